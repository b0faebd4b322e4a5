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
  /// Interface of <see cref="ApplicabilityInfo" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IApplicabilityInfo : IARObject
  {
    /// <summary>
    /// Gets the ItRef role.
    /// </summary>
    IARPropertyDescriptor<IImpositionTime> ItRef { get; }

    /// <summary>
    /// Gets the Remark role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Remark { get; }

    /// <summary>
    /// Gets the StdRefs role.
    /// </summary>
    IARListDescriptor<IAppliedStandard> StdRefs { get; }

    /// <summary>
    /// Gets the TraceRef role.
    /// </summary>
    IARPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef> TraceRef { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="ApplicabilityInfo" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ApplicabilityInfoStatic
  {
    /// <summary>
    /// The static descriptor of the ItRef role.
    /// </summary>
    public static IPropertyDescriptorStatic ItRef = new PropertyDescriptorStatic("ItRef");

    /// <summary>
    /// The static descriptor of the Remark role.
    /// </summary>
    public static IPropertyDescriptorStatic Remark = new PropertyDescriptorStatic("Remark");

    /// <summary>
    /// The static descriptor of the StdRefs role.
    /// </summary>
    public static IListDescriptorStatic StdRefs = new ListDescriptorStatic("StdRefs");

    /// <summary>
    /// The static descriptor of the TraceRef role.
    /// </summary>
    public static IPropertyDescriptorStatic TraceRef = new PropertyDescriptorStatic("TraceRef");
  }
}
