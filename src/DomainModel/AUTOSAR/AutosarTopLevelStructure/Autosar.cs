using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
  /// <summary>
  /// The AUTOSAR root element of a model: owns the top level packages and the ARXML files the model is stored in.
  /// </summary>
  [DataContract(IsReference = true)]
  public class Autosar : ARObject, IAutosar
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IARPackage, ARPackage> arPackagesDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IAutosarProjectFile, AutosarProjectFile> autosarProjectFilesDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private ORPropertyDescriptor<IAutosarProjectFile> defaultAutosarProjectFileDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private ORPropertyDescriptor<IAutosarProjectFile> preferredAutosarProjectFileRefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AR", "")]
    public Autosar(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected Autosar(Autosar source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IARPackage> ArPackages
    {
      get
      {
        this.arPackagesDescriptor = this.arPackagesDescriptor ?? new CreateableListDescriptor<IARPackage, ARPackage>();
        if (!this.arPackagesDescriptor.IsInitialized)
        {
          this.arPackagesDescriptor.Initialize(this, ArPackagesStatic, () => new ARPackage(this), true, 0, 255, false, null, null, null, null);
        }
        return this.arPackagesDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic ArPackagesStatic
    {
      get
      {
        return AutosarStatic.ArPackages = AutosarStatic.ArPackages ?? new ListDescriptorStatic("ArPackages");
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IAutosarProjectFile> AutosarProjectFiles
    {
      get
      {
        this.autosarProjectFilesDescriptor = this.autosarProjectFilesDescriptor ?? new CreateableListDescriptor<IAutosarProjectFile, AutosarProjectFile>();
        if (!this.autosarProjectFilesDescriptor.IsInitialized)
        {
          this.autosarProjectFilesDescriptor.Initialize(this, AutosarProjectFilesStatic, () => new AutosarProjectFile(this), true, 0, 255, false, null, null, null, null);
        }
        return this.autosarProjectFilesDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic AutosarProjectFilesStatic
    {
      get
      {
        return AutosarStatic.AutosarProjectFiles = AutosarStatic.AutosarProjectFiles ?? new ListDescriptorStatic("AutosarProjectFiles");
      }
    }

    [GeneratedCode("AR", "")]
    public IORPropertyDescriptor<IAutosarProjectFile> DefaultAutosarProjectFile
    {
      get
      {
        this.defaultAutosarProjectFileDescriptor = this.defaultAutosarProjectFileDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.defaultAutosarProjectFileDescriptor.IsInitialized)
        {
          this.defaultAutosarProjectFileDescriptor.Initialize(this, DefaultAutosarProjectFileStatic, false, false, null, CheckSetAutosarProjectFile);
        }
        return this.defaultAutosarProjectFileDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DefaultAutosarProjectFileStatic
    {
      get
      {
        return AutosarStatic.DefaultAutosarProjectFile = AutosarStatic.DefaultAutosarProjectFile ?? new PropertyDescriptorStatic("DefaultAutosarProjectFile");
      }
    }

    [GeneratedCode("AR", "")]
    public IORPropertyDescriptor<IAutosarProjectFile> PreferredAutosarProjectFileRef
    {
      get
      {
        this.preferredAutosarProjectFileRefDescriptor = this.preferredAutosarProjectFileRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.preferredAutosarProjectFileRefDescriptor.IsInitialized)
        {
          this.preferredAutosarProjectFileRefDescriptor.Initialize(this, PreferredAutosarProjectFileRefStatic, false, false, null, CheckSetAutosarProjectFile);
        }
        return this.preferredAutosarProjectFileRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic PreferredAutosarProjectFileRefStatic
    {
      get
      {
        return AutosarStatic.PreferredAutosarProjectFileRef = AutosarStatic.PreferredAutosarProjectFileRef ?? new PropertyDescriptorStatic("PreferredAutosarProjectFileRef");
      }
    }

    [GeneratedCode("AR", "")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
        {
          this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetAutosarProjectFile);
        }
        return this.activeSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        return AutosarStatic.ActiveSplitCarrierRef = AutosarStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
      }
    }

    /// <summary>
    /// A plain AUTOSAR model.
    /// </summary>
    public virtual bool IsAUTOSAR => true;

    /// <summary>
    /// The root is its own AUTOSAR root.
    /// </summary>
    public override IAutosar RootAutosar => this;

    /// <summary>
    /// The split key paths of the top level packages start here.
    /// </summary>
    public override string SplitKeyPathName => "/";

    /// <summary>
    /// The packages of the root are spread over its files.
    /// </summary>
    public override bool IsSplitable => true;

    /// <summary>
    /// The root belongs to all of its files.
    /// </summary>
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      return AutosarProjectFiles;
    }

    /// <summary>
    /// The preferred file, else the active file, else the default file.
    /// </summary>
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return PreferredAutosarProjectFileRef.Value ?? ActiveSplitCarrierRef.Value ?? DefaultAutosarProjectFile.Value;
    }

    /// <summary>
    /// Only files of this root can be chosen.
    /// </summary>
    private ElementCheckResult CheckSetAutosarProjectFile(IAutosarProjectFile file)
    {
      if (file != null && file.Owner != this)
      {
        return new ElementCheckResult(
          EntityFoundation.Messages.EntityFoundationMessages.AutosarProjectFilesReferenceOwnerErrorMessage,
          () => new Exceptions.EntityFoundationException(EntityFoundation.Messages.EntityFoundationMessages.AutosarProjectFilesReferenceOwnerErrorMessage()));
      }
      return ElementCheckResult.Empty;
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Autosar(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the top level packages of an AUTOSAR element.
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement listNode;
      if ((listNode = node.Element(node.Name.Namespace + "AR-PACKAGES")) != null)
      {
        ARPackage.ReadSplitCarriers("AUTOSAR", listNode, ref atElement, protocol, ArPackages, packageNode =>
          packageNode.Name.LocalName == "AR-PACKAGE" ? typeof(ARPackage) : null);
      }
    }

    /// <summary>
    /// Writes the content of the AUTOSAR element: the top level packages of the given file (all without file).
    /// </summary>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      ARPackage.WritePackages(writer, ArPackages.Where(item => autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile)).ToList(), autosarProjectFile, writeNonSplits);
    }
  }
}
