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
  /// Interface of <see cref="ImpositionTimeDefinitionGroup" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IImpositionTimeDefinitionGroup : IARElement, IAtpBlueprint, IAtpBlueprintable
  {
    /// <summary>
    /// Gets the ImpositionTimes role.
    /// </summary>
    ICreateableListDescriptor<IImpositionTime> ImpositionTimes { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="ImpositionTimeDefinitionGroup" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ImpositionTimeDefinitionGroupStatic
  {
    /// <summary>
    /// The static descriptor of the ImpositionTimes role.
    /// </summary>
    public static IListDescriptorStatic ImpositionTimes = new ListDescriptorStatic("ImpositionTimes");

    /// <summary>
    /// The static descriptor of the BlueprintPolicys role.
    /// </summary>
    public static IListDescriptorStatic BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
  }
}
