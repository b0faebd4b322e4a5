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
  /// Interface of <see cref="LifeCycleInfo" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface ILifeCycleInfo : IARObject
  {
    /// <summary>
    /// Gets the LcObjectRef role.
    /// </summary>
    IARPropertyDescriptor<LifeCycleInfoSubtypes.ILcObjectRef> LcObjectRef { get; }

    /// <summary>
    /// Gets the LcStateRef role.
    /// </summary>
    IARPropertyDescriptor<ILifeCycleState> LcStateRef { get; }

    /// <summary>
    /// Gets the PeriodBegin role.
    /// </summary>
    ICreateablePropertyDescriptor<ILifeCyclePeriod> PeriodBegin { get; }

    /// <summary>
    /// Gets the PeriodEnd role.
    /// </summary>
    ICreateablePropertyDescriptor<ILifeCyclePeriod> PeriodEnd { get; }

    /// <summary>
    /// Gets the Remark role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Remark { get; }

    /// <summary>
    /// Gets the UseInsteadRefs role.
    /// </summary>
    IARListDescriptor<LifeCycleInfoSubtypes.IUseInsteadRefs> UseInsteadRefs { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="LifeCycleInfo" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LifeCycleInfoStatic
  {
    /// <summary>
    /// The static descriptor of the LcObjectRef role.
    /// </summary>
    public static IPropertyDescriptorStatic LcObjectRef = new PropertyDescriptorStatic("LcObjectRef");

    /// <summary>
    /// The static descriptor of the LcStateRef role.
    /// </summary>
    public static IPropertyDescriptorStatic LcStateRef = new PropertyDescriptorStatic("LcStateRef");

    /// <summary>
    /// The static descriptor of the PeriodBegin role.
    /// </summary>
    public static IPropertyDescriptorStatic PeriodBegin = new PropertyDescriptorStatic("PeriodBegin");

    /// <summary>
    /// The static descriptor of the PeriodEnd role.
    /// </summary>
    public static IPropertyDescriptorStatic PeriodEnd = new PropertyDescriptorStatic("PeriodEnd");

    /// <summary>
    /// The static descriptor of the Remark role.
    /// </summary>
    public static IPropertyDescriptorStatic Remark = new PropertyDescriptorStatic("Remark");

    /// <summary>
    /// The static descriptor of the UseInsteadRefs role.
    /// </summary>
    public static IListDescriptorStatic UseInsteadRefs = new ListDescriptorStatic("UseInsteadRefs");
  }
}
