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
  /// Interface of <see cref="AppliedStandard" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAppliedStandard : IIdentifiable
  {
    /// <summary>
    /// Gets the AppliesTo role.
    /// </summary>
    IPrimitiveDescriptor<StandardNameEnum> AppliesTo { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="AppliedStandard" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AppliedStandardStatic
  {
    /// <summary>
    /// The static descriptor of the AppliesTo role.
    /// </summary>
    public static IPrimitiveDescriptorStatic AppliesTo = new PrimitiveDescriptorStatic("AppliesTo");
  }
}
