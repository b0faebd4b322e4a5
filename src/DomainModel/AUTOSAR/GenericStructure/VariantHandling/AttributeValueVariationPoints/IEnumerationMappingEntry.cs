using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
  /// <summary>
  /// Interface for the class AUTOSAR EnumerationMappingEntry
  /// </summary>
  public partial interface IEnumerationMappingEntry : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the NumericalValue-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> NumericalValue { get; }

    /// <summary>
    /// Gets the descriptor of the EnumeratorValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> EnumeratorValue { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IEnumerationMappingEntry" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class EnumerationMappingEntryStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IEnumerationMappingEntry.NumericalValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic NumericalValue;

    /// <summary>
    /// Static descriptor of the <see cref="IEnumerationMappingEntry.EnumeratorValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic EnumeratorValue;
  }
}
