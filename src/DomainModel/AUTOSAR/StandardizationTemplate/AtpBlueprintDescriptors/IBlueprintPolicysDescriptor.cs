using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors
{
  /// <summary>
  /// List descriptor of the BlueprintPolicys role, with one creation method per concrete policy type.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IBlueprintPolicysDescriptor : IListDescriptor<IBlueprintPolicy>
  {
    /// <summary>
    /// Adds a new <see cref="IBlueprintPolicyList" />.
    /// </summary>
    IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="IBlueprintPolicyList" />.
    /// </summary>
    ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="IBlueprintPolicyList" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewBlueprintPolicyList();

    /// <summary>
    /// Adds a new <see cref="IBlueprintPolicyNotModifiable" />.
    /// </summary>
    IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="IBlueprintPolicyNotModifiable" />.
    /// </summary>
    ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="IBlueprintPolicyNotModifiable" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable();

    /// <summary>
    /// Adds a new <see cref="IBlueprintPolicySingle" />.
    /// </summary>
    IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="IBlueprintPolicySingle" />.
    /// </summary>
    ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="IBlueprintPolicySingle" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewBlueprintPolicySingle();
  }
}
