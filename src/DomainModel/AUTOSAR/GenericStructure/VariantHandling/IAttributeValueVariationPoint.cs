using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR AttributeValueVariationPoint
  /// </summary>
  public partial interface IAttributeValueVariationPoint : ISwSystemconstDependentFormula
  {
    /// <summary>
    /// Gets the descriptor of the BindingTime-role.
    /// </summary>
    IPrimitiveDescriptor<BindingTimeEnum> BindingTime { get; }

    /// <summary>
    /// Gets the descriptor of the BlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> BlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the Sd-role.
    /// </summary>
    IPrimitiveDescriptor<string> Sd { get; }

    /// <summary>
    /// Gets the descriptor of the ShortLabel-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabel { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IAttributeValueVariationPoint" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AttributeValueVariationPointStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IAttributeValueVariationPoint.BindingTime" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic BindingTime;

    /// <summary>
    /// Static descriptor of the <see cref="IAttributeValueVariationPoint.BlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic BlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="IAttributeValueVariationPoint.Sd" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Sd;

    /// <summary>
    /// Static descriptor of the <see cref="IAttributeValueVariationPoint.ShortLabel" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabel;
  }
}
