using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    [ContextID(101, 100, 161)]
    public partial class AnyInstanceRef
    {
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARListDescriptor<AnyInstanceRefSubtypes.IContextElementRef> contextElementRefDescriptor ;
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef> targetRefDescriptor ;
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false)] private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor ;
        [GeneratedCode("AR", "")] public AnyInstanceRef( torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner ) : base( owner ) {}
        [GeneratedCode("AR", "")] protected AnyInstanceRef( AnyInstanceRef source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol ) : base( source, newOwner, copyProtocol ) {}
        [GeneratedCode("AR", "")] public IARListDescriptor<AnyInstanceRefSubtypes.IContextElementRef> ContextElementRef
        {
            get
            {
                contextElementRefDescriptor = contextElementRefDescriptor ?? new ARListDescriptor<AnyInstanceRefSubtypes.IContextElementRef>();
                if (!contextElementRefDescriptor.IsInitialized)
                {
                    contextElementRefDescriptor.Initialize(this, ContextElementRefStatic, true, 0, 255, true, false, false, null, null, null, null);
                    ContextElementRefCustomDescriptor(contextElementRefDescriptor);
                }
                return contextElementRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")] public static IListDescriptorStatic ContextElementRefStatic => AnyInstanceRefStatic.ContextElementRef ?? (AnyInstanceRefStatic.ContextElementRef =  new ListDescriptorStatic("ContextElementRef"));
        private void ContextElementRefCustomDescriptor ( ARListDescriptor <AnyInstanceRefSubtypes.IContextElementRef> descriptor ) { descriptor.IsDefaultSorting = false; }
        [GeneratedCode("AR", "")] public IARPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef> TargetRef
        {
            get
            {
                targetRefDescriptor = targetRefDescriptor ?? new ARPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef>();
                if (!targetRefDescriptor.IsInitialized)
                {
                    targetRefDescriptor.Initialize(this, TargetRefStatic, true, true, false, false, null, null);
                }
                return targetRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")] public static IPropertyDescriptorStatic TargetRefStatic => AnyInstanceRefStatic.TargetRef ?? (AnyInstanceRefStatic.TargetRef =  new PropertyDescriptorStatic("TargetRef"));
        [GeneratedCode("AR", "")] public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint((BaseElement)this), true, false, null, null);
                }
                return variationPointDescriptor;
            }
        }
        [GeneratedCode("AR", "")] public static IPropertyDescriptorStatic VariationPointStatic => AnyInstanceRefStatic.VariationPoint ?? (AnyInstanceRefStatic.VariationPoint =  new PropertyDescriptorStatic("VariationPoint"));
        [GeneratedCode("AR", "")] public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy( torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol ) { return new AnyInstanceRef(this, newOwner, copyProtocol);}

        public override void ReadFromXml( XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true )
        {
            clearNonSplits = protocol.HandleMainSplitCarrier( node, this );

            base.ReadFromXml( node, ref atElement, protocol, clearNonSplits );

            if ( clearNonSplits )
            {
                ContextElementRef.Clear();
            }
            XElement localMemberNode;
            foreach ( XElement objectNode in node.Elements( node.Name.Namespace + "CONTEXT-ELEMENT-REF" ) )
            {
                string dest, baseName;
                uint? index;
                string blueprintValue;
                ContextElementRef.Add(XmlReaderHelper.ReadObjectReferenceContent(objectNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            if ( ( localMemberNode = node.Element( node.Name.Namespace + "TARGET-REF" ) ) != null )
            {
                string dest, baseName;
                uint? index;
                string blueprintValue;
                TargetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(localMemberNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if ( clearNonSplits && TargetRef.Value != null ) { TargetRef.Clear( ); }
            if ( ( localMemberNode = node.Element( node.Name.Namespace + "VARIATION-POINT" ) ) != null )
            {
                if ( VariationPoint.Value == null )
                {
                    VariationPoint.SetNew( false );
                }
                var arObject = (ARObject)VariationPoint.Value;
                arObject.ReadFromXml(localMemberNode, ref atElement, protocol);
            }
            else if ( clearNonSplits && VariationPoint.Value != null ) { VariationPoint.Clear( ); }

        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();

            FillSplitKeyList(splitKeyList);

            base.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList );

            if (ContextElementRef.AUTOSARReferences.Any())
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ContextElementRef))
                {
                    foreach (ObjectReferenceState reference in ContextElementRef.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "CONTEXT-ELEMENT-REF");
                        }
                    }
                }
            }
            if ( !string.IsNullOrEmpty(TargetRef.AUTOSARReference.ExportInformation.Path) )
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, TargetRef.AUTOSARReference, "TARGET-REF");
                }
            }
            if ( VariationPoint.Value != null )
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor ;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor ;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor ;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), TransientField] private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor ;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), TransientField] private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor ;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public static IListDescriptorStatic AutosarProjectFileRefsStatic => AnyInstanceRefStatic.AutosarProjectFileRefs ?? (AnyInstanceRefStatic.AutosarProjectFileRefs =  new ListDescriptorStatic("AutosarProjectFileRefs"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                }
                return activeSplitCarrierRefDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => AnyInstanceRefStatic.ActiveSplitCarrierRef ?? (AnyInstanceRefStatic.ActiveSplitCarrierRef =  new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => AnyInstanceRefStatic.MainSplitCarrierRef ?? (AnyInstanceRefStatic.MainSplitCarrierRef =  new PropertyDescriptorStatic("MainSplitCarrierRef"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return readableSplitKeyDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => AnyInstanceRefStatic.ReadableSplitKey ?? (AnyInstanceRefStatic.ReadableSplitKey =  new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment =  new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs( ) { return AutosarProjectFileRefs.Any() || !IsSplitable ? (IEnumerable<IAutosarProjectFile>) AutosarProjectFileRefs : (IEnumerable<IAutosarProjectFile>) base.GetAutosarProjectFileRefs( ) ; }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public bool HasUniqueAutosarProjectFile( ) { return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public bool BelongsToAutosarProjectFile( IAutosarProjectFile file ) { return (GetAutosarProjectFileRefs()).Contains(file); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public void MoveToAutosarProjectFile( IAutosarProjectFile source , IAutosarProjectFile target ) { Splittables.MoveToAutosarProjectFile((ISplitCarrier) this, source, target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public ElementCheckResult CanMoveToAutosarProjectFile( IAutosarProjectFile source , IAutosarProjectFile target ) { return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier) this, source, target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public void MoveToThisAutosarProjectFileOnly( IAutosarProjectFile target ) { Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier) this, target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public ElementCheckResult CanMoveToThisAutosarProjectFileOnly( IAutosarProjectFile target ) { return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public void AddSplitToAutosarProjectFile( IAutosarProjectFile target ) { Splittables.AddSplitToAutosarProjectFile((ISplitCarrier) this, target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public ElementCheckResult CanAddSplitToAutosarProjectFile( IAutosarProjectFile target ) { return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier) this, target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IAutosarProjectFile GetAutosarProjectFileForNewSplittable( ) { return Splittables.GetAutosarProjectFileForNewSplittable(this); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public void BareInternalSetAutosarProjectFileRef( IAutosarProjectFile target ) { AutosarProjectFileRefs.Add(target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public void BareInternalRemoveAutosarProjectFileRef( IAutosarProjectFile target ) { AutosarProjectFileRefs.Remove(target); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs( ) { return AutosarProjectFileRefs; }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] protected override void InitSplittableAutosarProjectFile( bool suppressEvent ) { if ( IsSplitable ) { Splittables.InitSplitAutosarProjectFile(this, suppressEvent) ; } }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] protected override void DeleteElement( ) { foreach ( IAutosarProjectFile file in GetAutosarProjectFileRefs() ) { file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this); } base.DeleteElement() ; }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] protected override void InitializeAfterDeepCopy( ICopyProtocol copyProtocol ) { base.InitializeAfterDeepCopy(copyProtocol) ; AutosarProjectFileRefs.Clear(); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public override ElementCheckResult TrySetOwner( BaseElement value ) { if ( Owner != null && IsSplitable ) { Splittables.StoreForMove(this); } return base.TrySetOwner(value); }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] public override void InternalFireStructureChangedToAutosarProjectFiles() { if ( IsSplitable ) { Splittables.FireStructureChangedToAutosarProjectFiles(this); } }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ContextElementRef)) { this.ContextElementRef.Clear(); }
            if (!splitKeyList.Contains(TargetRef)) { this.TargetRef.Clear(); }
            if (!splitKeyList.Contains(VariationPoint)) { this.VariationPoint.Clear(); }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                   (!splitKeyList.Contains("CONTEXT-ELEMENT-REF") &&
                    node.Element(node.Name.Namespace + "CONTEXT-ELEMENT-REF") != null) ||
                   (!splitKeyList.Contains("TARGET-REF") &&
                    node.Element(node.Name.Namespace + "TARGET-REF") != null) ||
                   (!splitKeyList.Contains("VARIATION-POINT") && 
                    node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                   (!splitKeyList.Contains(ContextElementRef) && ContextElementRef.Any()) ||
                   (!splitKeyList.Contains(TargetRef) && TargetRef.Value != null) ||
                   (!splitKeyList.Contains(VariationPoint) && 
                    VariationPoint.Value != null);
        }

        public override bool IsSplitable => Owner != null && Owner is IRptContainer && ((BaseElement)Owner).IsSplitable;

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(VariationPoint);
        }

        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();

        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var ret =
                (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                ret.Add(VariationPoint.Value.ShortLabel);
            }

            return ret;
        }
    }
}
