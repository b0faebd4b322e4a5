using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintGenerator
{
  /// <summary>
  /// Interface of <see cref="BlueprintGenerator" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBlueprintGenerator : IARObject
  {
    /// <summary>
    /// Gets the ExpressionBlueprintValue role.
    /// </summary>
    IPrimitiveDescriptor<string> ExpressionBlueprintValue { get; }

    /// <summary>
    /// Gets the Introduction role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Introduction { get; }

    /// <summary>
    /// Gets the Expression role.
    /// </summary>
    IPrimitiveDescriptor<string> Expression { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BlueprintGenerator" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BlueprintGeneratorStatic
  {
    /// <summary>
    /// The static descriptor of the ExpressionBlueprintValue role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ExpressionBlueprintValue = new PrimitiveDescriptorStatic("ExpressionBlueprintValue");

    /// <summary>
    /// The static descriptor of the Introduction role.
    /// </summary>
    public static IPropertyDescriptorStatic Introduction = new PropertyDescriptorStatic("Introduction");

    /// <summary>
    /// The static descriptor of the Expression role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Expression = new PrimitiveDescriptorStatic("Expression");
  }
}
