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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
  /// <summary>
  /// Interface of <see cref="BlueprintPolicyModifiable" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBlueprintPolicyModifiable : IBlueprintPolicy
  {
    /// <summary>
    /// Gets the BlueprintDerivationGuide role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> BlueprintDerivationGuide { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BlueprintPolicyModifiable" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BlueprintPolicyModifiableStatic
  {
    /// <summary>
    /// The static descriptor of the BlueprintDerivationGuide role.
    /// </summary>
    public static IPropertyDescriptorStatic BlueprintDerivationGuide = new PropertyDescriptorStatic("BlueprintDerivationGuide");
  }
}
