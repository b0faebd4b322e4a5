using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgDef
  /// </summary>
  public partial interface ISdgDef : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the SdgClasses-role.
    /// </summary>
    ICreateableListDescriptor<ISdgClass> SdgClasses { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgDef" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgDefStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgDef.SdgClasses" />-role.
    /// </summary>
    public static IListDescriptorStatic SdgClasses;
  }
}
