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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles
{
  /// <summary>
  /// Interface of <see cref="LifeCyclePeriod" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface ILifeCyclePeriod : IARObject
  {
    /// <summary>
    /// Gets the Date role.
    /// </summary>
    IPrimitiveDescriptor<DateTime?> Date { get; }

    /// <summary>
    /// Gets the ArReleaseVersion role.
    /// </summary>
    IPrimitiveDescriptor<string> ArReleaseVersion { get; }

    /// <summary>
    /// Gets the ProductRelease role.
    /// </summary>
    IPrimitiveDescriptor<string> ProductRelease { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="LifeCyclePeriod" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LifeCyclePeriodStatic
  {
    /// <summary>
    /// The static descriptor of the Date role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Date = new PrimitiveDescriptorStatic("Date");

    /// <summary>
    /// The static descriptor of the ArReleaseVersion role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ArReleaseVersion = new PrimitiveDescriptorStatic("ArReleaseVersion");

    /// <summary>
    /// The static descriptor of the ProductRelease role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ProductRelease = new PrimitiveDescriptorStatic("ProductRelease");
  }
}
