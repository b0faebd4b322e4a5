#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.CodeDom.Compiler;
  using System.Linq;
using System.Collections.Specialized;
    
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 217)]
  public class Sdg : ARObject, ISdg {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> gidDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISdgCaption, SdgCaption> sdgCaptionDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISdgContents, SdgContents> sdgContentsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

    #region OR LIST PROPERTIES

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    #endregion OR LIST PROPERTIES

    #region OR PROPERTIES

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    #endregion OR PROPERTIES

    #region READONLY PROPERTIES

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<String> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<Boolean> uniqueAutosarProjectFileAssignmentDescriptor;

    #endregion READONLY PROPERTIES
    [GeneratedCode("AR", "")]
    public Sdg(BaseElement owner) : base(owner) {}
    
    [GeneratedCode("AR", "")]
    protected Sdg(Sdg source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {}
    
    #region PROPERTIES

    #region String
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Gid {
      get {
        gidDescriptor = gidDescriptor ?? new PrimitiveDescriptor<string>();
        if (!gidDescriptor.IsInitialized) {
          gidDescriptor.Initialize(this, GidStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"));
        }
        return gidDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic GidStatic { get { return SdgStatic.Gid ?? (SdgStatic.Gid = new PrimitiveDescriptorStatic("Gid")); } }
    #endregion
    
    #region SdgCaption
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISdgCaption> SdgCaption {
      get {
        sdgCaptionDescriptor = sdgCaptionDescriptor ?? new CreateablePropertyDescriptor<ISdgCaption, SdgCaption>();
        if (!sdgCaptionDescriptor.IsInitialized) {
          sdgCaptionDescriptor.Initialize(this, SdgCaptionStatic, (Func<SdgCaption>)(() => { return new SdgCaption(ElementNameHelper.CreateNewDefaultName(this, "SdgCaption"), this); }), true, false);
        }
        return sdgCaptionDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SdgCaptionStatic { get { return SdgStatic.SdgCaption ?? (SdgStatic.SdgCaption = new PropertyDescriptorStatic("SdgCaption")); } }
    #endregion
    
    #region SdgContents
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISdgContents> SdgContents {
      get {
        sdgContentsDescriptor = sdgContentsDescriptor ?? new CreateablePropertyDescriptor<ISdgContents, SdgContents>();
        if (!sdgContentsDescriptor.IsInitialized) {
          sdgContentsDescriptor.Initialize(this, SdgContentsStatic, (Func<SdgContents>)(() => { return new SdgContents(this); }), true, false);
        }
        return sdgContentsDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SdgContentsStatic { get { return SdgStatic.SdgContents ?? (SdgStatic.SdgContents = new PropertyDescriptorStatic("SdgContents")); } }
    #endregion
    
    #region VariationPoint
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint {
      get {
        variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
        if (!variationPointDescriptor.IsInitialized) {
          variationPointDescriptor.Initialize(this, VariationPointStatic, (Func<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>)(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this); }), true, false);
        }
        return variationPointDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic { get { return SdgStatic.VariationPoint ?? (SdgStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); } }
    #endregion

    #endregion PROPERTIES
    
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
        return new Sdg(this, newOwner, copyProtocol);
    }
    
    #region SERIALISATION
    public override void ReadFromXml (XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      base.ReadFromXml (node, ref atElement, protocol, clearNonSplits);
      XAttribute attribute;
      if ((attribute = node.Attribute("GID")) != null) {
        Gid.Set((string)attribute);
      } else if (clearNonSplits) {
        Gid.Set(default(string));
      }
      XElement subNode;
      if ((subNode = node.Element(node.Name.Namespace + "SDG-CAPTION")) != null) {
        if (SdgCaption.Value == null) {
          SdgCaption.SetNew(false);
        }
        ((ARObject)SdgCaption.Value).ReadFromXml (subNode, ref atElement, protocol, clearNonSplits: true);
      } else if (clearNonSplits && SdgCaption.Value != null) {
        SdgCaption.Clear();
      }
      if (node.IsEmpty) {
        if (clearNonSplits && SdgContents.Value != null) {
          SdgContents.Clear();
        }
      } else {
        if (SdgContents.Value == null) {
          SdgContents.SetNew(false);
        }
        ((ARObject)SdgContents.Value).ReadFromXml (node, ref atElement, protocol, clearNonSplits: true);
        SdgContents.Value.S.Set(default(string)); // calculated element
        SdgContents.Value.T.Set(default(DateTime?)); // calculated element
      }
      if ((subNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null) {
        if (VariationPoint.Value == null) {
          VariationPoint.SetNew(false);
        }
        ((ARObject)VariationPoint.Value).ReadFromXml (subNode, ref atElement, protocol, clearNonSplits: true);
      } else if (clearNonSplits && VariationPoint.Value != null) {
        VariationPoint.Clear();
      }
    }
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (SdgCaption.Value != null) {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SdgCaption))) {
          writer.WriteStartElement("SDG-CAPTION");
          SdgCaption.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (SdgContents.Value != null) {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SdgContents))) {
          SdgContents.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        }
      }
      if (VariationPoint.Value != null) {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))) {
          writer.WriteStartElement("VARIATION-POINT");
          VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }
    [GeneratedCode("ARXML", "")]
    protected override void WriteAttributesToXml(XmlWriter writer) {
      base.WriteAttributesToXml(writer);
      if (!String.IsNullOrEmpty(Gid.Value)) {
        writer.WriteAttributeString("GID", Gid.Value);
      }
    }
    #endregion

    #region OR LIST PROPERTIES

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public IORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs {
      get {
        autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!autosarProjectFileRefsDescriptor.IsInitialized) {
          autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
        }
        return autosarProjectFileRefsDescriptor;
      }
    }
    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic { get { return SdgStatic.AutosarProjectFileRefs ?? (SdgStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); } }

    #endregion OR LIST PROPERTIES

    #region OR PROPERTIES

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> ActiveSplitCarrierRef {
      get {
        activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!activeSplitCarrierRefDescriptor.IsInitialized) {
          activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
        }
        return activeSplitCarrierRefDescriptor;
      }
    }
    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic { get { return SdgStatic.ActiveSplitCarrierRef ?? (SdgStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); } }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef {
      get {
        mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!mainSplitCarrierRefDescriptor.IsInitialized) {
          mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
        }
        return mainSplitCarrierRefDescriptor;
      }
    }
    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic { get { return SdgStatic.MainSplitCarrierRef ?? (SdgStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); } }

    #endregion OR PROPERTIES

    #region READONLY PROPERTIES

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public IReadOnlyPropertyDescriptor<String> ReadableSplitKey {
      get {
        readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<String>();
        if (!readableSplitKeyDescriptor.IsInitialized) {
          readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
        }
        return readableSplitKeyDescriptor;
      }
    }
    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic { get { return SdgStatic.ReadableSplitKey ?? (SdgStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); } }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public IReadOnlyPropertyDescriptor<Boolean> UniqueAutosarProjectFileAssignment {
      get {
        uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<Boolean>();
        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) {
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
        }
        return uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }
    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic { get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); } }

    #endregion READONLY PROPERTIES

    #region OTHER PUBLIC STUFF

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs() {
      if (!AutosarProjectFileRefs.Any() && IsSplitable) {
        return base.GetAutosarProjectFileRefs();
      }
      return AutosarProjectFileRefs;
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public Boolean HasUniqueAutosarProjectFile() {
      return EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public Boolean BelongsToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file) {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public void MoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      return EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);;
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      return EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);;
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public void AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      return EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);;
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
      return EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier { get { return Owner is ISplitCarrier ? (ISplitCarrier) Owner : null; } }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) {
      AutosarProjectFileRefs.Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() {
      return this.AutosarProjectFileRefs;
    }

    #endregion OTHER PUBLIC STUFF

    #region OTHER INTERNAL STUFF

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
      if (IsSplitable) {
        EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    protected override void DeleteElement() {
      foreach (var file in GetAutosarProjectFileRefs()) {
        file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value) {
      if (Owner != null) {
        if (IsSplitable) {
          EntityFoundation.Core.Splittables.StoreForMove(this);
        }
      }
      return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator","1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles() {
      if (IsSplitable) {
        EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(Gid)) {
        Gid.Set(default(string));
      }
      if (!splitKeyList.Contains(SdgCaption)) {
        SdgCaption.Clear();
      }
      if (!splitKeyList.Contains(SdgContents)) {
        SdgContents.Clear();
      }
      if (!splitKeyList.Contains(VariationPoint)) {
        VariationPoint.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
      if (base.HasNonSplits(node, splitKeyList)) {
        return true;
      }
      if (!splitKeyList.Contains("GID") && node.Attribute("GID") != null) {
        return true;
      }
      if (!splitKeyList.Contains("SDG-CAPTION") && node.Element(node.Name.Namespace + "SDG-CAPTION") != null) {
        return true;
      }
      if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null) {
        return true;
      }
      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
      if (base.HasNonSplits(splitKeyList)) {
        return true;
      }
      if (!splitKeyList.Contains(Gid) && Gid.Value != null) {
        return true;
      }
      if (!splitKeyList.Contains(SdgCaption) && SdgCaption.Value != null) {
        return true;
      }
      if (!splitKeyList.Contains(SdgContents) && SdgContents.Value != null) {
        return true;
      }
      if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null) {
        return true;
      }
      return false;
    }

    public override bool IsSplitable {
      get {
        return this.Owner != null && this.Owner is torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IAdminData && ((BaseElement)(object)this.Owner).IsSplitable;
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
      splitKeyList.Add(VariationPoint);
    }

    public static string ParseSplitKey(ARObject owner, XElement node) {
      return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
    }

    public override string SplitKey() {
      return this.VariationPoint.Value?.ShortLabel.Value;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling() {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
      var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null) {
        result.Add(VariationPoint.Value.ShortLabel);
      }
      return result;
    }

    #endregion OTHER INTERNAL STUFF
  }
}
