using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR GeneralParameter
  /// </summary>
  public partial interface IGeneralParameter : IIdentifiable
  {
    /// <summary>
    /// Gets the descriptor of the PrmChar-role.
    /// </summary>
    ICreateableListDescriptor<IPrmChar> PrmChar { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IGeneralParameter" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class GeneralParameterStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IGeneralParameter.PrmChar" />-role.
    /// </summary>
    public static IListDescriptorStatic PrmChar;
  }
}
