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
  /// Interface of <see cref="BlueprintPolicyList" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBlueprintPolicyList : IBlueprintPolicyModifiable
  {
    /// <summary>
    /// Gets the MaxNumberOfElements role.
    /// </summary>
    ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements { get; }

    /// <summary>
    /// Gets the MinNumberOfElements role.
    /// </summary>
    ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MinNumberOfElements { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BlueprintPolicyList" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BlueprintPolicyListStatic
  {
    /// <summary>
    /// The static descriptor of the MaxNumberOfElements role.
    /// </summary>
    public static IPropertyDescriptorStatic MaxNumberOfElements = new PropertyDescriptorStatic("MaxNumberOfElements");

    /// <summary>
    /// The static descriptor of the MinNumberOfElements role.
    /// </summary>
    public static IPropertyDescriptorStatic MinNumberOfElements = new PropertyDescriptorStatic("MinNumberOfElements");
  }
}
