namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData {
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    #endregion

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 219)]
    public class SdgContents : ARObject, ISdgContents {
        #region Definitions
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 2)]
        private MixedContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARListDescriptor<SdgContentsSubtypes.ISdxRef> sdxRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IReferrableRefConditional, ReferrableRefConditional> sdxfDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISd, Sd> sdDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISdg, Sdg> sdgDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISdf, Sdf> sdfDescriptor;
        #endregion

        #region Constructors
        [GeneratedCode("AR", "")]
        public SdgContents(BaseElement owner) : base(owner) {
        }

        [GeneratedCode("AR", "")]
        protected SdgContents(SdgContents source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {
        }
        #endregion

        #region Properties
        [GeneratedCode("AR", "")]
        public IMixedContentDescriptor MixedContent {
            get {
                this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedContentDescriptor();
                if (!this.mixedContentDescriptor.IsInitialized) {
                    this.mixedContentDescriptor.Initialize(this, MixedContentStatic, true, default, 255, default, default, default, default);
                }
                return this.mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic {
            get {
                IMixedContentDescriptorStatic result = SdgContentsStatic.MixedContent;
                if (result is null) {
                    result = new MixedContentDescriptorStatic("MixedContent");
                    SdgContentsStatic.MixedContent = result;
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<SdgContentsSubtypes.ISdxRef> SdxRef {
            get {
                this.sdxRefDescriptor = this.sdxRefDescriptor ?? new ARListDescriptor<SdgContentsSubtypes.ISdxRef>();
                if (!this.sdxRefDescriptor.IsInitialized) {
                    this.sdxRefDescriptor.Initialize(this, SdxRefStatic, true, default, 255, default, default, default, () => MixedContent, default, default, default);
                }
                return this.sdxRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdxRefStatic {
            get {
                IListDescriptorStatic result = SdgContentsStatic.SdxRef;
                if (result is null) {
                    result = new ListDescriptorStatic("SdxRef");
                    SdgContentsStatic.SdxRef = result;
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IReferrableRefConditional> Sdxf {
            get {
                this.sdxfDescriptor = this.sdxfDescriptor ?? new CreateableListDescriptor<IReferrableRefConditional, ReferrableRefConditional>();
                if (!this.sdxfDescriptor.IsInitialized) {
                    this.sdxfDescriptor.Initialize(this, SdxfStatic, () => new ReferrableRefConditional(this), true, default, 255, default, () => MixedContent, default, default, default);
                }
                return this.sdxfDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdxfStatic {
            get {
                IListDescriptorStatic result = SdgContentsStatic.Sdxf;
                if (result is null) {
                    result = new ListDescriptorStatic("Sdxf");
                    SdgContentsStatic.Sdxf = result;
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISd> Sd {
            get {
                this.sdDescriptor = this.sdDescriptor ?? new CreateableListDescriptor<ISd, Sd>();
                if (!this.sdDescriptor.IsInitialized) {
                    this.sdDescriptor.Initialize(this, SdStatic, () => new Sd(this), true, default, 255, default, () => MixedContent, default, default, default);
                }
                return this.sdDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdStatic {
            get {
                IListDescriptorStatic result = SdgContentsStatic.Sd;
                if (result is null) {
                    result = new ListDescriptorStatic("Sd");
                    SdgContentsStatic.Sd = result;
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISdg> Sdg {
            get {
                this.sdgDescriptor = this.sdgDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
                if (!this.sdgDescriptor.IsInitialized) {
                    this.sdgDescriptor.Initialize(this, SdgStatic, () => new Sdg(this), true, default, 255, default, () => MixedContent, default, default, default);
                }
                return this.sdgDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdgStatic {
            get {
                IListDescriptorStatic result = SdgContentsStatic.Sdg;
                if (result is null) {
                    result = new ListDescriptorStatic("Sdg");
                    SdgContentsStatic.Sdg = result;
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISdf> Sdf {
            get {
                this.sdfDescriptor = this.sdfDescriptor ?? new CreateableListDescriptor<ISdf, Sdf>();
                if (!this.sdfDescriptor.IsInitialized) {
                    this.sdfDescriptor.Initialize(this, SdfStatic, () => new Sdf(this), true, default, 255, default, () => MixedContent, default, default, default);
                }
                return this.sdfDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdfStatic {
            get {
                IListDescriptorStatic result = SdgContentsStatic.Sdf;
                if (result is null) {
                    result = new ListDescriptorStatic("Sdf");
                    SdgContentsStatic.Sdf = result;
                }

                return result;
            }
        }
        #endregion

        #region Methods
        #region EntityFoundation methods
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new SdgContents(this, newOwner, copyProtocol);
        }
        #endregion

        #region Xml reader/writer methods
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits) {
                ((IListDescriptor<SdgContentsSubtypes.ISdxRef>)this.SdxRef).Clear();
                ((IListDescriptor<IReferrableRefConditional>)this.Sdxf).Clear();
                ((IListDescriptor<ISd>)this.Sd).Clear();
                ((IListDescriptor<ISdg>)this.Sdg).Clear();
                ((IListDescriptor<ISdf>)this.Sdf).Clear();
            }
            foreach (XNode dataChildNode in node.Nodes()) {
                var childElement = dataChildNode as XElement;
                if (childElement == null) {
                    continue;
                }
                
                switch (childElement.Name.LocalName) {
                    case "SDX-REF":
                        SdxRef.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
                        break;
                    case "SDXF":
                        ((ARObject)this.Sdxf.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "SD":
                        ((ARObject)this.Sd.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "SDG":
                        ((ARObject)this.Sdg.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                    case "SDF":
                        ((ARObject)this.Sdf.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol);
                        break;
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            if ((this.MixedContent is not null) && writeNonSplits) {
                foreach (MixedContentElement mixedChildElement in this.MixedContent.MixedContentElements) {
                    if (mixedChildElement.ArAttribute != "MixedContent") {
                        writer.WriteStartElement(mixedChildElement.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(mixedChildElement, writer);
                    if (mixedChildElement.ArAttribute != "MixedContent") {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        #endregion

        #region Split methods
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.MixedContent)) {
                ((IListDescriptor)this.MixedContent).Clear();
            }
            if (!splitKeyList.Contains(this.SdxRef)) {
                ((IListDescriptor<SdgContentsSubtypes.ISdxRef>)this.SdxRef).Clear();
            }
            if (!splitKeyList.Contains(this.Sdxf)) {
                ((IListDescriptor<IReferrableRefConditional>)this.Sdxf).Clear();
            }
            if (!splitKeyList.Contains(this.Sd)) {
                ((IListDescriptor<ISd>)this.Sd).Clear();
            }
            if (!splitKeyList.Contains(this.Sdg)) {
                ((IListDescriptor<ISdg>)this.Sdg).Clear();
            }
            if (!splitKeyList.Contains(this.Sdf)) {
                ((IListDescriptor<ISdf>)this.Sdf).Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }

            XElement xElement;
            
            if (!splitKeyList.Contains("SDX-REF")) {
                xElement = node.Element(node.Name.Namespace + "SDX-REF");
                if (xElement != null && !xElement.IsEmpty) {
                    return true;
                }
            }
            
            if (!splitKeyList.Contains("SDXF")) {
                xElement = node.Element(node.Name.Namespace + "SDXF");
                if (xElement != null && !xElement.IsEmpty) {
                    return true;
                }
            }
            
            if (!splitKeyList.Contains("SD")) {
                xElement = node.Element(node.Name.Namespace + "SD");
                if (xElement != null && !xElement.IsEmpty) {
                    return true;
                }
            }
            
            if (!splitKeyList.Contains("SDG")) {
                xElement = node.Element(node.Name.Namespace + "SDG");
                if (xElement != null && !xElement.IsEmpty) {
                    return true;
                }
            }
            
            if (!splitKeyList.Contains("SDF")) {
                xElement = node.Element(node.Name.Namespace + "SDF");
                if (xElement != null) {
                    return !xElement.IsEmpty;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            
            if (!splitKeyList.Contains(this.MixedContent) && (0 < this.MixedContent.Count()))  {
                return true;
            }
            
            if (!splitKeyList.Contains(this.SdxRef) && (0 < this.SdxRef.Count()))  {
                return true;
            }
            
            if (!splitKeyList.Contains(this.Sdxf) && (0 < this.Sdxf.Count()))  {
                return true;
            }
            
            if (!splitKeyList.Contains(this.Sd) && (0 < this.Sd.Count()))  {
                return true;
            }
            
            if (!splitKeyList.Contains(this.Sdg) && (0 < this.Sdg.Count()))  {
                return true;
            }
            
            if (!splitKeyList.Contains(this.Sdf) && (0 < this.Sdf.Count()))  {
                return true;
            }

            return false;
        }
        #endregion
        #endregion
    }
}
