using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR SwSystemconstantValueSet
  /// </summary>
  public partial interface ISwSystemconstantValueSet : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the SwSystemconstantValues-role.
    /// </summary>
    ICreateableListDescriptor<ISwSystemconstValue> SwSystemconstantValues { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISwSystemconstantValueSet" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SwSystemconstantValueSetStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISwSystemconstantValueSet.SwSystemconstantValues" />-role.
    /// </summary>
    public static IListDescriptorStatic SwSystemconstantValues;
  }
}
