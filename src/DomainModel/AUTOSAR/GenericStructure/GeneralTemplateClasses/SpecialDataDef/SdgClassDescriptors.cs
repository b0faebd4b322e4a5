using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.SdgClassDescriptors
{
  /// <summary>
  /// List descriptor of the Attributes role of an SdgClass, with one creation method per concrete attribute type.
  /// </summary>
  [GeneratedCode("AR", "")]
  public interface IAttributesDescriptor : IListDescriptor<ISdgAttribute>
  {
    /// <summary>
    /// Adds a new <see cref="ISdgAggregationWithVariation" />.
    /// </summary>
    ISdgAggregationWithVariation AddNewSdgAggregationWithVariation(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="ISdgAggregationWithVariation" />.
    /// </summary>
    ElementCheckResult TryAddNewSdgAggregationWithVariation(out ISdgAggregationWithVariation value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="ISdgAggregationWithVariation" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewSdgAggregationWithVariation();

    /// <summary>
    /// Adds a new <see cref="ISdgForeignReference" />.
    /// </summary>
    ISdgForeignReference AddNewSdgForeignReference(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="ISdgForeignReference" />.
    /// </summary>
    ElementCheckResult TryAddNewSdgForeignReference(out ISdgForeignReference value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="ISdgForeignReference" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewSdgForeignReference();

    /// <summary>
    /// Adds a new <see cref="ISdgForeignReferenceWithVariation" />.
    /// </summary>
    ISdgForeignReferenceWithVariation AddNewSdgForeignReferenceWithVariation(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="ISdgForeignReferenceWithVariation" />.
    /// </summary>
    ElementCheckResult TryAddNewSdgForeignReferenceWithVariation(out ISdgForeignReferenceWithVariation value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="ISdgForeignReferenceWithVariation" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewSdgForeignReferenceWithVariation();

    /// <summary>
    /// Adds a new <see cref="ISdgPrimitiveAttribute" />.
    /// </summary>
    ISdgPrimitiveAttribute AddNewSdgPrimitiveAttribute(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="ISdgPrimitiveAttribute" />.
    /// </summary>
    ElementCheckResult TryAddNewSdgPrimitiveAttribute(out ISdgPrimitiveAttribute value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="ISdgPrimitiveAttribute" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewSdgPrimitiveAttribute();

    /// <summary>
    /// Adds a new <see cref="ISdgPrimitiveAttributeWithVariation" />.
    /// </summary>
    ISdgPrimitiveAttributeWithVariation AddNewSdgPrimitiveAttributeWithVariation(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="ISdgPrimitiveAttributeWithVariation" />.
    /// </summary>
    ElementCheckResult TryAddNewSdgPrimitiveAttributeWithVariation(out ISdgPrimitiveAttributeWithVariation value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="ISdgPrimitiveAttributeWithVariation" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewSdgPrimitiveAttributeWithVariation();

    /// <summary>
    /// Adds a new <see cref="ISdgReference" />.
    /// </summary>
    ISdgReference AddNewSdgReference(bool configure = false);

    /// <summary>
    /// Tries to add a new <see cref="ISdgReference" />.
    /// </summary>
    ElementCheckResult TryAddNewSdgReference(out ISdgReference value, bool configure = false);

    /// <summary>
    /// Checks whether a new <see cref="ISdgReference" /> may be added.
    /// </summary>
    ElementCheckResult CheckAddNewSdgReference();
  }
}
