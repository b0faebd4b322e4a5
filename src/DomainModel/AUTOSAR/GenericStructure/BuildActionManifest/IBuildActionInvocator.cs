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
  /// Interface of <see cref="BuildActionInvocator" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildActionInvocator : IARObject
  {
    /// <summary>
    /// Gets the CommandBlueprintValue role.
    /// </summary>
    IPrimitiveDescriptor<string> CommandBlueprintValue { get; }

    /// <summary>
    /// Gets the Command role.
    /// </summary>
    IPrimitiveDescriptor<string> Command { get; }

    /// <summary>
    /// Gets the Sdgs role.
    /// </summary>
    ICreateableListDescriptor<ISdg> Sdgs { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildActionInvocator" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildActionInvocatorStatic
  {
    /// <summary>
    /// The static descriptor of the CommandBlueprintValue role.
    /// </summary>
    public static IPrimitiveDescriptorStatic CommandBlueprintValue = new PrimitiveDescriptorStatic("CommandBlueprintValue");

    /// <summary>
    /// The static descriptor of the Command role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Command = new PrimitiveDescriptorStatic("Command");

    /// <summary>
    /// The static descriptor of the Sdgs role.
    /// </summary>
    public static IListDescriptorStatic Sdgs = new ListDescriptorStatic("Sdgs");
  }
}
