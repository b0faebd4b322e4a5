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
  /// Interface of <see cref="LifeCycleStateDefinitionGroup" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface ILifeCycleStateDefinitionGroup : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the LcStates role.
    /// </summary>
    ICreateableListDescriptor<ILifeCycleState> LcStates { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="LifeCycleStateDefinitionGroup" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LifeCycleStateDefinitionGroupStatic
  {
    /// <summary>
    /// The static descriptor of the LcStates role.
    /// </summary>
    public static IListDescriptorStatic LcStates = new ListDescriptorStatic("LcStates");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
