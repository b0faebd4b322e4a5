using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Globalization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 993)]
  public class NotAvailableValueSpecification : ValueSpecification, INotAvailableValueSpecification, IValueSpecification, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ISplitCarrier, ISplittable
  {
    #pragma warning disable 414
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<uint?> defaultPatternDescriptor;
    #pragma warning restore 414

    #pragma warning disable 414
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    #pragma warning restore 414
    #pragma warning disable 414
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    #pragma warning restore 414
    #pragma warning disable 414
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    #pragma warning restore 414
    #pragma warning disable 414
    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    #pragma warning restore 414
    #pragma warning disable 414
    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
    #pragma warning restore 414
    

    public override string ReadableString()
    {
      return "~" + (object) this.ElementType + "~";
    }

    public override bool ValueEqualsImpl(IValueSpecification toCompare)
    {
      return false;
    }

    public override bool IsPhysical()
    {
      return true;
    }

    // Constructors
    [GeneratedCode("AR", "")]
    public NotAvailableValueSpecification(BaseElement owner) : 
      base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected NotAvailableValueSpecification(NotAvailableValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
      base((ValueSpecification) source, newOwner, copyProtocol)
    {
    }

    // DefaultPattern property
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> DefaultPattern
    {
      get
      {
        this.defaultPatternDescriptor = this.defaultPatternDescriptor ?? new PrimitiveDescriptor<uint?>();
        if (!this.defaultPatternDescriptor.IsInitialized)
          this.defaultPatternDescriptor.Initialize(this, NotAvailableValueSpecification.DefaultPatternStatic, true, false, null);
        return this.defaultPatternDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic DefaultPatternStatic => NotAvailableValueSpecificationStatic.DefaultPattern ?? (NotAvailableValueSpecificationStatic.DefaultPattern = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("DefaultPattern"));

    // Create instance for copy
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return (BaseElement) new NotAvailableValueSpecification(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(
      XElement node,
      ref uint atElement,
      XmlReadProtocol protocol,
      bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement xelement;
      if ((xelement = node.Element(node.Name.Namespace + "DEFAULT-PATTERN")) != null)
        this.DefaultPattern.Set(xelement.ReadCustomUInt((IBaseElement) this));
      else if (clearNonSplits)
        this.DefaultPattern.Set(new uint?());
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || ((IPropertyDescriptor<IAutosarProjectFile>) this.MainSplitCarrierRef).Value == autosarProjectFile || !this.IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.DefaultPattern.Value.HasValue & writeNonSplits)
        writer.WriteElementString("DEFAULT-PATTERN", this.DefaultPattern.Value.Value.ToString((IFormatProvider) NumberFormatInfo.InvariantInfo));
    }

    // All AutosarProjectFiles that this class belongs to
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
        if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
          this.autosarProjectFileRefsDescriptor.Initialize(this, NotAvailableValueSpecification.AutosarProjectFileRefsStatic, true, null, null, null);
        return this.autosarProjectFileRefsDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic => NotAvailableValueSpecificationStatic.AutosarProjectFileRefs ?? (NotAvailableValueSpecificationStatic.AutosarProjectFileRefs = (IListDescriptorStatic) new ListDescriptorStatic("AutosarProjectFileRefs"));

    // The active AutosarProjectFile, where the SplitableElement will be saved
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
          this.activeSplitCarrierRefDescriptor.Initialize(this, NotAvailableValueSpecification.ActiveSplitCarrierRefStatic, false, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(this.CheckSetActiveSplitCarrierRef));
        return this.activeSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => NotAvailableValueSpecificationStatic.ActiveSplitCarrierRef ?? (NotAvailableValueSpecificationStatic.ActiveSplitCarrierRef = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

    // The main AutosarProjectFile of the SplitableElement
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
          this.mainSplitCarrierRefDescriptor.Initialize(this, NotAvailableValueSpecification.MainSplitCarrierRefStatic, false, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(this.CheckSetMainSplitCarrierRef));
        return this.mainSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => NotAvailableValueSpecificationStatic.MainSplitCarrierRef ?? (NotAvailableValueSpecificationStatic.MainSplitCarrierRef = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("MainSplitCarrierRef"));

    // The identification via the SplitKey in a readable string
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
    {
      get
      {
        this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
        if (!this.readableSplitKeyDescriptor.IsInitialized)
          this.readableSplitKeyDescriptor.Initialize(this, NotAvailableValueSpecification.ReadableSplitKeyStatic, new Func<string>(this.InternalReadableSplitKey), false, new Func<IEnumerable<IBaseDescriptor>>(this.InternalReadableSplitKeyNotificationDescriptors));
        return this.readableSplitKeyDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => NotAvailableValueSpecificationStatic.ReadableSplitKey ?? (NotAvailableValueSpecificationStatic.ReadableSplitKey = (IReadOnlyPropertyDescriptorStatic) new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

    // Indicates, if the referenced SplitableElement is assigned to exactly one AutosarProjectFile
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, new Func<bool>(() => this.HasUniqueAutosarProjectFile()), false, null);
        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = (IReadOnlyPropertyDescriptorStatic) new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs.Any<IAutosarProjectFile>() || !this.IsSplitable ? (IEnumerable<IAutosarProjectFile>) this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains<IAutosarProjectFile>(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile((ISplitCarrier) this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(
      IAutosarProjectFile source,
      IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier) this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier) this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable) this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile((ISplitCarrier) this, target, (ISplittable) null, new Guid());
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier) this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      ((IListDescriptor<IAutosarProjectFile>) this.AutosarProjectFileRefs).Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return (IEnumerable<IAutosarProjectFile>) this.AutosarProjectFileRefs;
    }

    // Init splittable in a new AutosarProjectFile
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (!this.IsSplitable)
        return;
      Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (IAutosarProjectFile autosarProjectFileRef in this.GetAutosarProjectFileRefs())
        autosarProjectFileRef.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, (IBaseElement) this);
      base.DeleteElement();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      ((IListDescriptor<IAutosarProjectFile>) this.AutosarProjectFileRefs).Clear();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (this.Owner != null && this.IsSplitable)
        Splittables.StoreForMove((ISplitCarrier) this);
      return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (!this.IsSplitable)
        return;
      Splittables.FireStructureChangedToAutosarProjectFiles(this);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (splitKeyList.Contains((IBaseDescriptor) this.DefaultPattern))
        return;
      this.DefaultPattern.Set(new uint?());
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      return base.HasNonSplits(node, splitKeyList) || !splitKeyList.Contains("DEFAULT-PATTERN") && node.Element(node.Name.Namespace + "DEFAULT-PATTERN") != null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList) || !splitKeyList.Contains((IBaseDescriptor) this.DefaultPattern) && this.DefaultPattern.Value.HasValue;
    }

    public override bool IsSplitable
    {
      get
      {
        if (this.Owner != null && (this.Owner is IArrayValueSpecification || this.Owner is IRecordValueSpecification || this.Owner is IConstantSpecification))
          return ((BaseElement) this.Owner).IsSplitable;
        return false;
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add((IBaseDescriptor) this.VariationPoint);
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
    }

    public override string SplitKey()
    {
      return ((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value?.ShortLabel.Value;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject) ((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value != null)
        descriptors.Add((IBaseDescriptor) ((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value.ShortLabel);
      return (IEnumerable<IBaseDescriptor>) descriptors;
    }
  }
}
