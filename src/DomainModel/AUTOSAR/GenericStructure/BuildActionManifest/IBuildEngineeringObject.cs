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
  /// Interface of <see cref="BuildEngineeringObject" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IBuildEngineeringObject : IEngineeringObject
  {
    /// <summary>
    /// Gets the FileType role.
    /// </summary>
    IPrimitiveDescriptor<string> FileType { get; }

    /// <summary>
    /// Gets the IntendedFilename role.
    /// </summary>
    IPrimitiveDescriptor<string> IntendedFilename { get; }

    /// <summary>
    /// Gets the ParentCategory role.
    /// </summary>
    IPrimitiveDescriptor<string> ParentCategory { get; }

    /// <summary>
    /// Gets the ParentShortLabel role.
    /// </summary>
    IPrimitiveDescriptor<string> ParentShortLabel { get; }

    /// <summary>
    /// Gets the ShortLabelPattern role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabelPattern { get; }

    /// <summary>
    /// Gets the FileTypePattern role.
    /// </summary>
    IPrimitiveDescriptor<string> FileTypePattern { get; }
  }

  /// <summary>
  /// Static property descriptors of <see cref="BuildEngineeringObject" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class BuildEngineeringObjectStatic
  {
    /// <summary>
    /// The static descriptor of the FileType role.
    /// </summary>
    public static IPrimitiveDescriptorStatic FileType = new PrimitiveDescriptorStatic("FileType");

    /// <summary>
    /// The static descriptor of the IntendedFilename role.
    /// </summary>
    public static IPrimitiveDescriptorStatic IntendedFilename = new PrimitiveDescriptorStatic("IntendedFilename");

    /// <summary>
    /// The static descriptor of the ParentCategory role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ParentCategory = new PrimitiveDescriptorStatic("ParentCategory");

    /// <summary>
    /// The static descriptor of the ParentShortLabel role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ParentShortLabel = new PrimitiveDescriptorStatic("ParentShortLabel");

    /// <summary>
    /// The static descriptor of the ShortLabelPattern role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabelPattern = new PrimitiveDescriptorStatic("ShortLabelPattern");

    /// <summary>
    /// The static descriptor of the FileTypePattern role.
    /// </summary>
    public static IPrimitiveDescriptorStatic FileTypePattern = new PrimitiveDescriptorStatic("FileTypePattern");
  }
}
