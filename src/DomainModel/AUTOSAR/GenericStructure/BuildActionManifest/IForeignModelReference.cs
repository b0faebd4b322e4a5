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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
  /// <summary>
  /// Interface of <see cref="ForeignModelReference" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IForeignModelReference : IARObject
  {
    /// <summary>
    /// Gets the Base_ role.
    /// </summary>
    IPrimitiveDescriptor<string> Base_ { get; }

    /// <summary>
    /// Gets the Dest role.
    /// </summary>
    IPrimitiveDescriptor<string> Dest { get; }

    /// <summary>
    /// Gets the Value role.
    /// </summary>
    IPrimitiveDescriptor<string> Value { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="ForeignModelReference" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ForeignModelReferenceStatic
  {
    /// <summary>
    /// The static descriptor of the Base_ role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Base_ = new PrimitiveDescriptorStatic("Base_");

    /// <summary>
    /// The static descriptor of the Dest role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Dest = new PrimitiveDescriptorStatic("Dest");

    /// <summary>
    /// The static descriptor of the Value role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Value = new PrimitiveDescriptorStatic("Value");
  }
}
