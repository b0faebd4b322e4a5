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
  /// Interface of <see cref="LifeCycleInfoSet" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface ILifeCycleInfoSet : IARElement
  {
    /// <summary>
    /// Gets the DefaultLcStateRef role.
    /// </summary>
    IARPropertyDescriptor<ILifeCycleState> DefaultLcStateRef { get; }

    /// <summary>
    /// Gets the DefaultPeriodBegin role.
    /// </summary>
    ICreateablePropertyDescriptor<ILifeCyclePeriod> DefaultPeriodBegin { get; }

    /// <summary>
    /// Gets the DefaultPeriodEnd role.
    /// </summary>
    ICreateablePropertyDescriptor<ILifeCyclePeriod> DefaultPeriodEnd { get; }

    /// <summary>
    /// Gets the LifeCycleInfos role.
    /// </summary>
    ICreateableListDescriptor<ILifeCycleInfo> LifeCycleInfos { get; }

    /// <summary>
    /// Gets the UsedLifeCycleStateDefinitionGroupRef role.
    /// </summary>
    IARPropertyDescriptor<ILifeCycleStateDefinitionGroup> UsedLifeCycleStateDefinitionGroupRef { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="LifeCycleInfoSet" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LifeCycleInfoSetStatic
  {
    /// <summary>
    /// The static descriptor of the DefaultLcStateRef role.
    /// </summary>
    public static IPropertyDescriptorStatic DefaultLcStateRef = new PropertyDescriptorStatic("DefaultLcStateRef");

    /// <summary>
    /// The static descriptor of the DefaultPeriodBegin role.
    /// </summary>
    public static IPropertyDescriptorStatic DefaultPeriodBegin = new PropertyDescriptorStatic("DefaultPeriodBegin");

    /// <summary>
    /// The static descriptor of the DefaultPeriodEnd role.
    /// </summary>
    public static IPropertyDescriptorStatic DefaultPeriodEnd = new PropertyDescriptorStatic("DefaultPeriodEnd");

    /// <summary>
    /// The static descriptor of the LifeCycleInfos role.
    /// </summary>
    public static IListDescriptorStatic LifeCycleInfos = new ListDescriptorStatic("LifeCycleInfos");

    /// <summary>
    /// The static descriptor of the UsedLifeCycleStateDefinitionGroupRef role.
    /// </summary>
    public static IPropertyDescriptorStatic UsedLifeCycleStateDefinitionGroupRef = new PropertyDescriptorStatic("UsedLifeCycleStateDefinitionGroupRef");
  }
}
