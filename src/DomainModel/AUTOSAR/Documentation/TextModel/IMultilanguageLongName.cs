using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR MultilanguageLongName
  /// </summary>
  public partial interface IMultilanguageLongName : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the L4-role.
    /// </summary>
    ICreateableListDescriptor<ILLongName> L4 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IMultilanguageLongName" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MultilanguageLongNameStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMultilanguageLongName.L4" />-role.
    /// </summary>
    public static IListDescriptorStatic L4;
  }
}
