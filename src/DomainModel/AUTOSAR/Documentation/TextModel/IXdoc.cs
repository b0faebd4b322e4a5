using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR Xdoc
  /// </summary>
  public partial interface IXdoc : ISingleLanguageReferrable
  {
    /// <summary>
    /// Gets the descriptor of the Number-role.
    /// </summary>
    IPrimitiveDescriptor<string> Number { get; }

    /// <summary>
    /// Gets the descriptor of the State-role.
    /// </summary>
    IPrimitiveDescriptor<string> State { get; }

    /// <summary>
    /// Gets the descriptor of the Date-role.
    /// </summary>
    IPrimitiveDescriptor<System.Nullable<System.DateTime>> Date { get; }

    /// <summary>
    /// Gets the descriptor of the Publisher-role.
    /// </summary>
    IPrimitiveDescriptor<string> Publisher { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IXdoc" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class XdocStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IXdoc.Number" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Number;

    /// <summary>
    /// Static descriptor of the <see cref="IXdoc.State" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic State;

    /// <summary>
    /// Static descriptor of the <see cref="IXdoc.Date" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Date;

    /// <summary>
    /// Static descriptor of the <see cref="IXdoc.Publisher" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Publisher;

    /// <summary>
    /// Static descriptor of the <see cref="IXdoc.Url" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Url;

    /// <summary>
    /// Static descriptor of the <see cref="IXdoc.Position" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Position;
  }
}
