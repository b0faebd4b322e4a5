namespace torneTec.ZalmeRa.Core
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

  /// <summary>
  /// Kind of link a message parameter carries.
  /// </summary>
  public enum LinkType
  {
    /// <summary>Plain text.</summary>
    None = 0,

    /// <summary>A link to a model element.</summary>
    Entity = 1,
  }

  /// <summary>
  /// Severity of a message.
  /// </summary>
  public enum Severity
  {
    /// <summary>Information.</summary>
    Information = 0,

    /// <summary>Warning.</summary>
    Warning = 1,

    /// <summary>Error.</summary>
    Error = 2,
  }

  /// <summary>
  /// Format of the dialog that shows a message.
  /// </summary>
  public enum DialogFormat
  {
    /// <summary>Normal dialog.</summary>
    Normal = 0,

    /// <summary>Advanced dialog.</summary>
    Advanced = 1,
  }

  /// <summary>
  /// A message identified by its area and numbers, with its parameters and child messages. The text
  /// belongs to the message catalogue of the program; the message itself carries only the keys and
  /// the parameters.
  /// </summary>
  public class RawMessage
  {
    private readonly List<MessageHelper.ParameterLinkItem> parameters = new List<MessageHelper.ParameterLinkItem>();

    private readonly List<RawMessage> children = new List<RawMessage>();

    private RawMessage(string area, int mainModul, int subModul, int id, Severity severity, DialogFormat dialogFormat)
    {
      Area = area;
      MainModul = mainModul;
      SubModul = subModul;
      Id = id;
      Severity = severity;
      DialogFormat = dialogFormat;
    }

    /// <summary>
    /// Raised for every submitted message.
    /// </summary>
    public static event EventHandler<RawMessage> Submitted;

    /// <summary>Gets the area of the message.</summary>
    public string Area { get; }

    /// <summary>Gets the main module number.</summary>
    public int MainModul { get; }

    /// <summary>Gets the sub module number.</summary>
    public int SubModul { get; }

    /// <summary>Gets the message number.</summary>
    public int Id { get; }

    /// <summary>Gets the severity.</summary>
    public Severity Severity { get; }

    /// <summary>Gets the dialog format.</summary>
    public DialogFormat DialogFormat { get; }

    /// <summary>Gets the parameters in the order they were added.</summary>
    public IReadOnlyList<MessageHelper.ParameterLinkItem> Parameters => parameters;

    /// <summary>Gets the child messages.</summary>
    public IReadOnlyList<RawMessage> Children => children;

    /// <summary>
    /// Creates a message.
    /// </summary>
    public static RawMessage CreateMessage(string area, int mainModul, int subModul, int id, Severity severity, DialogFormat dialogFormat = DialogFormat.Normal)
    {
      return new RawMessage(area, mainModul, subModul, id, severity, dialogFormat);
    }

    /// <summary>
    /// Adds a text parameter.
    /// </summary>
    public RawMessage AddParameter(LinkType linkType, string text)
    {
      return AddParameter(MessageHelper.ParameterLinkItem.Create(linkType, text));
    }

    /// <summary>
    /// Adds a parameter that links an element, shown with the given text.
    /// </summary>
    public RawMessage AddParameter(LinkType linkType, IBaseElement element, string text)
    {
      return AddParameter(new MessageHelper.ParameterLinkItem(linkType, element, text));
    }

    /// <summary>
    /// Adds a parameter.
    /// </summary>
    public RawMessage AddParameter(MessageHelper.ParameterLinkItem parameter)
    {
      parameters.Add(parameter);
      return this;
    }

    /// <summary>
    /// Adds a child message.
    /// </summary>
    public RawMessage AddChild(RawMessage child)
    {
      if (child != null)
      {
        children.Add(child);
      }

      return this;
    }

    /// <summary>
    /// Hands the message to the subscribers of <see cref="Submitted"/>.
    /// </summary>
    public void Submit()
    {
      Submitted?.Invoke(null, this);
    }

    /// <summary>
    /// Returns the keys and the parameters of the message.
    /// </summary>
    public override string ToString()
    {
      return string.Format("{0} {1}-{2}-{3} {4}: {5}", Area, MainModul, SubModul, Id, Severity,
        string.Join(", ", parameters.Select(p => p.Text)));
    }
  }

  /// <summary>
  /// Helpers for message parameters.
  /// </summary>
  public static class MessageHelper
  {
    /// <summary>
    /// A message parameter: a text, optionally linked to an element.
    /// </summary>
    public class ParameterLinkItem
    {
      internal ParameterLinkItem(LinkType linkType, IBaseElement target, string text)
      {
        LinkType = linkType;
        Target = target;
        Text = text;
      }

      /// <summary>Gets the link type.</summary>
      public LinkType LinkType { get; }

      /// <summary>Gets the linked element, if any.</summary>
      public IBaseElement Target { get; }

      /// <summary>Gets the text shown.</summary>
      public string Text { get; }

      /// <summary>
      /// Creates a parameter from a value; an element is linked and shown by its name.
      /// </summary>
      public static ParameterLinkItem Create(LinkType linkType, object value)
      {
        if (value is IBaseElement element)
        {
          ElementNameHelper.GetMessageInfos(element, out string name, out _);
          return new ParameterLinkItem(linkType, element, name);
        }

        return new ParameterLinkItem(linkType, null, value?.ToString());
      }
    }
  }
}
