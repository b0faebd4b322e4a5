using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
  /// <summary>
  /// Interface for the class AUTOSAR: the root element of an ARXML model.
  /// </summary>
  public partial interface IAutosar : IARObject
  {
    /// <summary>
    /// True for a root holding a plain AUTOSAR model.
    /// </summary>
    bool IsAUTOSAR { get; }

    /// <summary>
    /// The top level packages.
    /// </summary>
    ICreateableListDescriptor<IARPackage> ArPackages { get; }

    /// <summary>
    /// The ARXML files the model is stored in.
    /// </summary>
    ICreateableListDescriptor<IAutosarProjectFile> AutosarProjectFiles { get; }

    /// <summary>
    /// The file that takes new splits when no other file is chosen.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> DefaultAutosarProjectFile { get; }

    /// <summary>
    /// The file new splits go to, overriding any other choice.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> PreferredAutosarProjectFileRef { get; }

    /// <summary>
    /// The file new splits go to when their carriers name none.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

    /// <summary>
    /// Returns the file that a new top level split is stored in.
    /// </summary>
    IAutosarProjectFile GetAutosarProjectFileForNewSplittable();
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IAutosar" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AutosarStatic
  {
    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IAutosar.ArPackages" />-role.
    /// </summary>
    public static IListDescriptorStatic ArPackages;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IAutosar.AutosarProjectFiles" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFiles;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IAutosar.DefaultAutosarProjectFile" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic DefaultAutosarProjectFile;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IAutosar.PreferredAutosarProjectFileRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic PreferredAutosarProjectFileRef;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="IAutosar.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;
  }
}
