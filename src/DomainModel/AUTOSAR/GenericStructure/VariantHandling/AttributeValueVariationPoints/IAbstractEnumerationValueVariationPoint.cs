using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
  /// <summary>
  /// Interface for the class AUTOSAR AbstractEnumerationValueVariationPoint
  /// </summary>
  public partial interface IAbstractEnumerationValueVariationPoint : IAttributeValueVariationPoint
  {
    /// <summary>
    /// Gets the descriptor of the Base_-role.
    /// </summary>
    IPrimitiveDescriptor<string> Base_ { get; }

    /// <summary>
    /// Gets the descriptor of the EnumTable-role.
    /// </summary>
    IPrimitiveDescriptor<string> EnumTable { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IAbstractEnumerationValueVariationPoint" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AbstractEnumerationValueVariationPointStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IAbstractEnumerationValueVariationPoint.Base_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Base_;

    /// <summary>
    /// Static descriptor of the <see cref="IAbstractEnumerationValueVariationPoint.EnumTable" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic EnumTable;
  }
}
