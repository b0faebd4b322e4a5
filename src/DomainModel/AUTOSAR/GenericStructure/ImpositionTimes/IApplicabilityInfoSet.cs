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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
  /// <summary>
  /// Interface of <see cref="ApplicabilityInfoSet" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IApplicabilityInfoSet : IARElement
  {
    /// <summary>
    /// Gets the ApplicabilityInfos role.
    /// </summary>
    ICreateableListDescriptor<IApplicabilityInfo> ApplicabilityInfos { get; }

    /// <summary>
    /// Gets the AppliedStandards role.
    /// </summary>
    ICreateableListDescriptor<IAppliedStandard> AppliedStandards { get; }

    /// <summary>
    /// Gets the UsedImpositionTimeDefinitionGroupRef role.
    /// </summary>
    IARPropertyDescriptor<IImpositionTimeDefinitionGroup> UsedImpositionTimeDefinitionGroupRef { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="ApplicabilityInfoSet" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ApplicabilityInfoSetStatic
  {
    /// <summary>
    /// The static descriptor of the ApplicabilityInfos role.
    /// </summary>
    public static IListDescriptorStatic ApplicabilityInfos = new ListDescriptorStatic("ApplicabilityInfos");

    /// <summary>
    /// The static descriptor of the AppliedStandards role.
    /// </summary>
    public static IListDescriptorStatic AppliedStandards = new ListDescriptorStatic("AppliedStandards");

    /// <summary>
    /// The static descriptor of the UsedImpositionTimeDefinitionGroupRef role.
    /// </summary>
    public static IPropertyDescriptorStatic UsedImpositionTimeDefinitionGroupRef = new PropertyDescriptorStatic("UsedImpositionTimeDefinitionGroupRef");
  }
}
