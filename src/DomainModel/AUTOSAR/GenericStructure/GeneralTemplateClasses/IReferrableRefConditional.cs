using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR ReferrableRefConditional
  /// </summary>
  public partial interface IReferrableRefConditional : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ReferrableRef-role.
    /// </summary>
    IARPropertyDescriptor<IReferrableRef> ReferrableRef { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IReferrableRefConditional" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ReferrableRefConditionalStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IReferrableRefConditional.ReferrableRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ReferrableRef;

    /// <summary>
    /// Static descriptor of the <see cref="IReferrableRefConditional.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;
  }
}
