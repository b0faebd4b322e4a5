using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryP2
  /// </summary>
  public partial interface IMsrQueryP2 : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MsrQueryProps-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryResultP2-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> MsrQueryResultP2 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryP2" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryP2Static
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP2.MsrQueryProps" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MsrQueryProps;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP2.MsrQueryResultP2" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MsrQueryResultP2;
  }
}
