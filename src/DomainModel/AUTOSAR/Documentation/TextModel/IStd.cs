using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR Std
  /// </summary>
  public partial interface IStd : ISingleLanguageReferrable
  {
    /// <summary>
    /// Gets the descriptor of the Subtitle-role.
    /// </summary>
    IPrimitiveDescriptor<string> Subtitle { get; }

    /// <summary>
    /// Gets the descriptor of the State-role.
    /// </summary>
    IPrimitiveDescriptor<string> State { get; }

    /// <summary>
    /// Gets the descriptor of the Date-role.
    /// </summary>
    IPrimitiveDescriptor<System.DateTime?> Date { get; }

    /// <summary>
    /// Gets the descriptor of the Url-role.
    /// </summary>
    ICreateablePropertyDescriptor<IUrl> Url { get; }

    /// <summary>
    /// Gets the descriptor of the Position-role.
    /// </summary>
    IPrimitiveDescriptor<string> Position { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IStd" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class StdStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IStd.Subtitle" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Subtitle;

    /// <summary>
    /// Static descriptor of the <see cref="IStd.State" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic State;

    /// <summary>
    /// Static descriptor of the <see cref="IStd.Date" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Date;

    /// <summary>
    /// Static descriptor of the <see cref="IStd.Url" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Url;

    /// <summary>
    /// Static descriptor of the <see cref="IStd.Position" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Position;
  }
}
