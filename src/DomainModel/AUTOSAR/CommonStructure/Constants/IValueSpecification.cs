using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  /// <summary>
  /// Interface for the class AUTOSAR ValueSpecification
  /// </summary>
  public partial interface IValueSpecification : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ShortLabelBlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabelBlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the ShortLabelNamePattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabelNamePattern { get; }

    /// <summary>
    /// Gets the descriptor of the ShortLabel-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabel { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    /// <summary>
    /// Returns the resulting value: the referenced constant's value for a ConstantReference, else this.
    /// </summary>
    IValueSpecification GetResultingValue();
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IValueSpecification" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ValueSpecificationStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IValueSpecification.ShortLabelBlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="IValueSpecification.ShortLabelNamePattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

    /// <summary>
    /// Static descriptor of the <see cref="IValueSpecification.ShortLabel" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabel;

    /// <summary>
    /// Static descriptor of the <see cref="IValueSpecification.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;
  }
}
