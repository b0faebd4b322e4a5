using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgClass
  /// </summary>
  public partial interface ISdgClass : IIdentifiable
  {
    /// <summary>
    /// Gets the descriptor of the Attributes-role.
    /// </summary>
    SdgClassDescriptors.IAttributesDescriptor Attributes { get; }

    /// <summary>
    /// Gets the descriptor of the ExtendsMetaClass-role.
    /// </summary>
    IPrimitiveDescriptor<string> ExtendsMetaClass { get; }

    /// <summary>
    /// Gets the descriptor of the Caption-role.
    /// </summary>
    IPrimitiveDescriptor<bool?> Caption { get; }

    /// <summary>
    /// Gets the descriptor of the SdgConstraintRefs-role.
    /// </summary>
    IARListDescriptor<ITraceableText> SdgConstraintRefs { get; }

    /// <summary>
    /// Gets the descriptor of the Gid-role.
    /// </summary>
    IPrimitiveDescriptor<string> Gid { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgClass" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgClassStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgClass.ExtendsMetaClass" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ExtendsMetaClass;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgClass.Caption" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Caption;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgClass.Attributes" />-role.
    /// </summary>
    public static IListDescriptorStatic Attributes;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgClass.SdgConstraintRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic SdgConstraintRefs;

    /// <summary>
    /// Static descriptor of the <see cref="ISdgClass.Gid" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Gid;
  }
}
