using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest {
    /// <summary>
    /// Implementation of AUTOSAR BuildActionManifestRefConditional.
    ///  Variability of reference to BuildActionManifest.
    /// </summary>
    [ContextID(101, 100, 946)]
    [DataContract(IsReference = true)]
    public class BuildActionManifestRefConditional: ARObject, IBuildActionManifestRefConditional, ISplitCarrier, ISplittable{
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IBuildActionManifest> buildActionManifestRefDescriptor;
        
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        #region Constructor
        [GeneratedCode("AR", "")]
        public BuildActionManifestRefConditional(BaseElement owner) : 
                base(owner) {
        }

        [GeneratedCode("AR", "")]
        protected BuildActionManifestRefConditional(BuildActionManifestRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion
        
        /// <summary>
        /// Gets a property containing the value and all related properties of attribute BuildActionManifestRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBuildActionManifest> BuildActionManifestRef {
            get {
                this.buildActionManifestRefDescriptor = this.buildActionManifestRefDescriptor ?? new ARPropertyDescriptor<IBuildActionManifest>();
                if (this.buildActionManifestRefDescriptor.IsInitialized == false) {
                    this.buildActionManifestRefDescriptor.Initialize(this, BuildActionManifestRefStatic, true, true, false, false);
                }
                return this.buildActionManifestRefDescriptor;
            }
        }
        
        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property BuildActionManifestRef as the value can be read and set there directly.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic BuildActionManifestRefStatic {
            get {
                return BuildActionManifestRefConditionalStatic.BuildActionManifestRef ?? (BuildActionManifestRefConditionalStatic.BuildActionManifestRef = new PropertyDescriptorStatic("BuildActionManifestRef"));
            }
        }
        
        /// <summary>
        /// Gets a property containing the value and all related properties of element VariationPoint.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (this.variationPointDescriptor.IsInitialized == false) {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property VariationPoint as the value can be read and set there directly.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic {
            get {
                return BuildActionManifestRefConditionalStatic.VariationPoint ?? (BuildActionManifestRefConditionalStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new BuildActionManifestRefConditional(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "BUILD-ACTION-MANIFEST-REF")) != null) {
                string dest;
                string baseName;
                UInt32? index;
                string blueprintValue;
                this.BuildActionManifestRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && this.BuildActionManifestRef.Value != null) {
                this.BuildActionManifestRef.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null) {
                if (VariationPoint.Value == null) {
                    this.VariationPoint.SetNew(false);
                }
                ((ARObject)this.VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
                return;
            }
            else if (clearNonSplits && this.VariationPoint.Value != null) {
                this.VariationPoint.Clear();
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            writeNonSplits = (autosarProjectFile == null) || (this.MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.BuildActionManifestRef.AUTOSARReference.ExportInformation.Path)) {
                if ((writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(BuildActionManifestRef)))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.BuildActionManifestRef.AUTOSARReference, "BUILD-ACTION-MANIFEST-REF");
                }
            }
            if (this.VariationPoint.Value != null) {
                if ((writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))) {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #region AutosarProjectFile
        /// <summary>
        /// Gets a property containing the value and all related properties of element AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    
        /// <summary>
        /// Gets a property containing the value and all related properties of element AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
            get {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (this.autosarProjectFileRefsDescriptor.IsInitialized == false) {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        
        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property AutosarProjectFileRefs as the value can be read and set there directly.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic {
            get {
                return BuildActionManifestRefConditionalStatic.AutosarProjectFileRefs ?? (BuildActionManifestRefConditionalStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        
        /// <summary>
        /// Gets a property containing the value and all related properties of element ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    
        /// <summary>
        /// Gets a property containing the value and all related properties of element ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef {
            get {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (this.activeSplitCarrierRefDescriptor.IsInitialized == false) {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, p_item => CheckSetActiveSplitCarrierRef(p_item));
                }
                return this.activeSplitCarrierRefDescriptor;
            }
        }
        
        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property ActiveSplitCarrierRef as the value can be read and set there directly.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {
            get {
                return BuildActionManifestRefConditionalStatic.ActiveSplitCarrierRef ?? (BuildActionManifestRefConditionalStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        
        /// <summary>
        /// Gets a property containing the value and all related properties of element MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    
        /// <summary>
        /// Gets a property containing the value and all related properties of element MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
            get {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (this.mainSplitCarrierRefDescriptor.IsInitialized == false) {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, p_item => CheckSetMainSplitCarrierRef(p_item));
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        
        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property MainSplitCarrierRef as the value can be read and set there directly.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {
            get {
                return BuildActionManifestRefConditionalStatic.MainSplitCarrierRef ?? (BuildActionManifestRefConditionalStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        
        /// <summary>
        /// Gets a property containing the value and all readable related properties of element ReadableSplitKey.
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    
        /// <summary>
        /// Gets a property containing the value and all readable related properties of element ReadableSplitKey.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey {
            get {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (this.readableSplitKeyDescriptor.IsInitialized == false) {
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return this.readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property ReadableSplitKey as the value can be read directly.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return BuildActionManifestRefConditionalStatic.ReadableSplitKey ?? (BuildActionManifestRefConditionalStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        
        /// <summary>
        /// Gets a property containing the value and all readable related properties of element UniqueAutosarProjectFileAssignment.
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
    
        /// <summary>
        /// Gets a property containing the value and all readable related properties of element UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized == false) {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Property mainly used for GUI bindings. For code, instead of using this property it is preferred to use the property UniqueAutosarProjectFileAssignment as the value can be read directly.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        
        /// <summary>
        /// Gets the AutosarProjectFileRefs for collectable elements in order to support well defined AutosarProjectFileAssignment also for not splittable elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
            if ((this.AutosarProjectFileRefs.Any() == true) || (this.IsSplitable == false)) {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
            
        /// <summary>
        /// Users read only extension for UniqueAutosarProjectFileAssignment
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile() {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
            
        /// <summary>
        /// Check function if this element belongs to the specified Autosar Project File
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file) {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
            
        /// <summary>
        /// Change function to move this element from one ProjectFile to a specified other ProjectFile
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
            
        /// <summary>
        /// Check function if move this element from one ProjectFile to a specified other ProjectFile is permitted. 
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
            
        /// <summary>
        /// Change function to move this element to a specified ProjectFile only
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
            
        /// <summary>
        /// Check function if move this element to a specified ProjectFile only is permitted
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
            
        /// <summary>
        /// Change function to add an existing split of a mainsplit to a specified ProjectFile
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default);
        }
            
        /// <summary>
        /// Check function if add an existing split of a mainsplit to a specified ProjectFile is permitted
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
            
        /// <summary>
        /// Get AutosarProjectFile for a new split depending on element type
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
            
        /// <summary>
        /// Get the owner split carrier
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier {
            get {
                return this.Owner as ISplitCarrier;
            }
        }
            
        /// <summary>
        /// Bare internally set function to set a split carrier for the target AutosarProjectFileRefs
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        /// <summary>
        /// Bare internally remove function to remove a split carrier from the target AutosarProjectFileRefs
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        /// <summary>
        /// Get the splitcarriers for collectable elements in order to support well defined AutosarProjectFileAssignment also for not splittable elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() {
            return this.AutosarProjectFileRefs;
        }
        
        /// <summary>
        /// Inits the splittable AutosarProjectFile properties
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
            if (this.IsSplitable) {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        /// <summary>
        /// Overrides the delete method to handle the event for the deleted AutosarProjectFileRefs
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement() {
            foreach(IAutosarProjectFile toDelete in this.GetAutosarProjectFileRefs()) {
                toDelete.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        
        /// <summary>
        /// Override to clear ordered rereferences on CopyService.Copy
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        
        /// <summary>
        /// Override the TrySetOwner to prepare the element for move
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value) {
            if (this.Owner != null) {
                if (this.IsSplitable) {
                    Splittables.StoreForMove(this);
                }
            }
            return base.TrySetOwner(value);
        }
        
        /// <summary>
        /// Make available the internal fire structure changes to AutosarProjectFiles for move operation
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles() {
            if (this.IsSplitable) {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
        }
        #endregion
        
        #region Split stuff
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BuildActionManifestRef)) {
                this.BuildActionManifestRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint)) {
                this.VariationPoint.Clear();
            }
        }
        
        protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            return (!splitKeyList.Contains("BUILD-ACTION-MANIFEST-REF") && node.Element(node.Name.Namespace + "BUILD-ACTION-MANIFEST-REF") != null) || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }
        
        protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            return (!splitKeyList.Contains(BuildActionManifestRef) && this.BuildActionManifestRef.Value != null) || (!splitKeyList.Contains(VariationPoint) && this.VariationPoint.Value != null);
        }
        
        public override bool IsSplitable {
            get {
                return this.Owner != null && ((BaseElement)this.Owner).IsSplitable;
            }
        }
        
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
            splitKeyList.Add(BuildActionManifestRef);
            splitKeyList.Add(VariationPoint);
        }
        
        public static string ParseSplitKey(ARObject owner, XElement node) {
            string key = string.Empty;
            string id;
            if (!string.IsNullOrEmpty(id = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "BUILD-ACTION-MANIFEST-REF")))) {
                key = id;
            }
            if (!string.IsNullOrEmpty(id = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value)) {
                key += "," + id;
            }
            return key;
        }
        
        public override string SplitKey() {
            string key = string.Empty;
            string id;
            if (!string.IsNullOrEmpty(id = this.BuildActionManifestRef.AUTOSARReference.AbsolutePath())) {
                key = id;
            }
            if (!string.IsNullOrEmpty(id = this.VariationPoint.Value?.ShortLabel.Value)) {
                key += "," + id;
            }
            return key;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling() {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        
        /// <summary>
        /// Descriptors whose changes affect the readable split key.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
            var ret = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null) {
                ret.Add(VariationPoint.Value.ShortLabel);
            }
            return ret;
        }
        
        #endregion
    }
}
