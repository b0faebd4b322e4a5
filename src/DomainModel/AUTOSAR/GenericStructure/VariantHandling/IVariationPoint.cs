using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintGenerator;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR VariationPoint
  /// </summary>
  public partial interface IVariationPoint : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ShortLabel-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabel { get; }

    /// <summary>
    /// Gets the descriptor of the ShortLabelBlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabelBlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the ShortLabelNamePattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabelNamePattern { get; }

    /// <summary>
    /// Gets the descriptor of the Desc-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

    /// <summary>
    /// Gets the descriptor of the BlueprintCondition-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> BlueprintCondition { get; }

    /// <summary>
    /// Gets the descriptor of the FormalBlueprintGenerator-role.
    /// </summary>
    ICreateablePropertyDescriptor<IBlueprintGenerator> FormalBlueprintGenerator { get; }

    /// <summary>
    /// Gets the descriptor of the SwSyscond-role.
    /// </summary>
    ICreateablePropertyDescriptor<IConditionByFormula> SwSyscond { get; }

    /// <summary>
    /// Gets the descriptor of the PostBuildVariantConditions-role.
    /// </summary>
    ICreateableListDescriptor<IPostBuildVariantCondition> PostBuildVariantConditions { get; }

    /// <summary>
    /// Gets the descriptor of the Sdg-role.
    /// </summary>
    ICreateablePropertyDescriptor<ISdg> Sdg { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IVariationPoint" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class VariationPointStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.ShortLabel" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabel;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.ShortLabelBlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.ShortLabelNamePattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.Desc" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Desc;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.BlueprintCondition" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic BlueprintCondition;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.FormalBlueprintGenerator" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic FormalBlueprintGenerator;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.SwSyscond" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic SwSyscond;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.PostBuildVariantConditions" />-role.
    /// </summary>
    public static IListDescriptorStatic PostBuildVariantConditions;

    /// <summary>
    /// Static descriptor of the <see cref="IVariationPoint.Sdg" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Sdg;
  }
}
