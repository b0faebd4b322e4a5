using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
  /// <summary>
  /// Interface of the AUTOSAR mixin AtpBlueprint: an element that may serve as a blueprint.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAtpBlueprint : IIdentifiable
  {
    /// <summary>
    /// Gets the BlueprintPolicys role.
    /// </summary>
    IBlueprintPolicysDescriptor BlueprintPolicys { get; }
  }

  /// <summary>
  /// Interface of the AUTOSAR mixin AtpBlueprintable: an element that may be derived from a blueprint.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IAtpBlueprintable : IReferrable
  {
  }
}
