using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EcuConfigurationHelper;
using System.Runtime.Serialization;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 220)]
    public class Collection : ARElement, ICollection, IBuildActionManifestFileDependent
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> elementRoleBlueprintValueDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> elementRoleNamePatternDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<AutoCollectEnum> autoCollectDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> collectionSemanticsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> elementRoleDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = (int.MaxValue - 3))]
        private ARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.IElementRefs> elementRefsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = (int.MaxValue - 3))]
        private ARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs> sourceElementRefsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IAnyInstanceRef, AnyInstanceRef> collectedInstanceIrefsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IAnyInstanceRef, AnyInstanceRef> sourceInstanceIrefsDescriptor;

        public void SetSourceFile(string path, string hash) => BuildActionManifestFileDependentForAdminData.SetSourceFile(this, path, hash);

        public bool GetSourceFile(out string path, out string hash) => BuildActionManifestFileDependentForAdminData.GetSourceFile(this, out path, out hash);
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public Collection(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Collection";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public Collection(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected Collection(Collection source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ElementRoleBlueprintValue
        {
            get
            {
                this.elementRoleBlueprintValueDescriptor = this.elementRoleBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.elementRoleBlueprintValueDescriptor.IsInitialized)
                {
                    this.elementRoleBlueprintValueDescriptor.Initialize(this, ElementRoleBlueprintValueStatic, true, false, null);
                }
                return this.elementRoleBlueprintValueDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ElementRoleBlueprintValueStatic
        {
            get
            {
                if ((CollectionStatic.ElementRoleBlueprintValue == null))
                {
                    CollectionStatic.ElementRoleBlueprintValue = new PrimitiveDescriptorStatic("ElementRoleBlueprintValue");
                }
                return CollectionStatic.ElementRoleBlueprintValue;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ElementRoleNamePattern
        {
            get
            {
                this.elementRoleNamePatternDescriptor = this.elementRoleNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.elementRoleNamePatternDescriptor.IsInitialized)
                {
                    this.elementRoleNamePatternDescriptor.Initialize(this, ElementRoleNamePatternStatic, true, false, null);
                }
                return this.elementRoleNamePatternDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ElementRoleNamePatternStatic
        {
            get
            {
                if ((CollectionStatic.ElementRoleNamePattern == null))
                {
                    CollectionStatic.ElementRoleNamePattern = new PrimitiveDescriptorStatic("ElementRoleNamePattern");
                }
                return CollectionStatic.ElementRoleNamePattern;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<AutoCollectEnum> AutoCollect
        {
            get
            {
                this.autoCollectDescriptor = this.autoCollectDescriptor ?? new PrimitiveDescriptor<AutoCollectEnum>();
                if (!this.autoCollectDescriptor.IsInitialized)
                {
                    this.autoCollectDescriptor.Initialize(this, AutoCollectStatic, true, false, null);
                }
                return this.autoCollectDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AutoCollectStatic
        {
            get
            {
                if ((CollectionStatic.AutoCollect == null))
                {
                    CollectionStatic.AutoCollect = new PrimitiveDescriptorStatic("AutoCollect");
                }
                return CollectionStatic.AutoCollect;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> CollectionSemantics
        {
            get
            {
                this.collectionSemanticsDescriptor = this.collectionSemanticsDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.collectionSemanticsDescriptor.IsInitialized)
                {
                    this.collectionSemanticsDescriptor.Initialize(this, CollectionSemanticsStatic, true, false, new Func<string, ElementCheckResult>(value => 
                        {
                            return ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?");
                        }));
                }
                return this.collectionSemanticsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CollectionSemanticsStatic
        {
            get
            {
                if ((CollectionStatic.CollectionSemantics == null))
                {
                    CollectionStatic.CollectionSemantics = new PrimitiveDescriptorStatic("CollectionSemantics");
                }
                return CollectionStatic.CollectionSemantics;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ElementRole
        {
            get
            {
                this.elementRoleDescriptor = this.elementRoleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.elementRoleDescriptor.IsInitialized)
                {
                    this.elementRoleDescriptor.Initialize(this, ElementRoleStatic, true, false, new Func<string, ElementCheckResult>(value => 
                        {
                            return ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength);
                        }));
                }
                return this.elementRoleDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ElementRoleStatic
        {
            get
            {
                if ((CollectionStatic.ElementRole == null))
                {
                    CollectionStatic.ElementRole = new PrimitiveDescriptorStatic("ElementRole");
                }
                return CollectionStatic.ElementRole;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.IElementRefs> ElementRefs
        {
            get
            {
                this.elementRefsDescriptor = this.elementRefsDescriptor ?? new ARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.IElementRefs>();
                if (!this.elementRefsDescriptor.IsInitialized)
                {
                    this.elementRefsDescriptor.Initialize(this, ElementRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                }
                return this.elementRefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ElementRefsStatic
        {
            get
            {
                if ((CollectionStatic.ElementRefs == null))
                {
                    CollectionStatic.ElementRefs = new ListDescriptorStatic("ElementRefs");
                }
                return CollectionStatic.ElementRefs;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs> SourceElementRefs
        {
            get
            {
                this.sourceElementRefsDescriptor = this.sourceElementRefsDescriptor ?? new ARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs>();
                if (!this.sourceElementRefsDescriptor.IsInitialized)
                {
                    this.sourceElementRefsDescriptor.Initialize(this, SourceElementRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                }
                return this.sourceElementRefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic SourceElementRefsStatic
        {
            get
            {
                if ((CollectionStatic.SourceElementRefs == null))
                {
                    CollectionStatic.SourceElementRefs = new ListDescriptorStatic("SourceElementRefs");
                }
                return CollectionStatic.SourceElementRefs;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAnyInstanceRef> CollectedInstanceIrefs
        {
            get
            {
                this.collectedInstanceIrefsDescriptor = this.collectedInstanceIrefsDescriptor ?? new CreateableListDescriptor<IAnyInstanceRef, AnyInstanceRef>();
                if (!this.collectedInstanceIrefsDescriptor.IsInitialized)
                {
                    this.collectedInstanceIrefsDescriptor.Initialize(this, CollectedInstanceIrefsStatic, () => 
                        {
                            return new AnyInstanceRef(this);
                        }, true, 0, 255, false, null, null, null, null);
                }
                return this.collectedInstanceIrefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic CollectedInstanceIrefsStatic
        {
            get
            {
                if ((CollectionStatic.CollectedInstanceIrefs == null))
                {
                    CollectionStatic.CollectedInstanceIrefs = new ListDescriptorStatic("CollectedInstanceIrefs");
                }
                return CollectionStatic.CollectedInstanceIrefs;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAnyInstanceRef> SourceInstanceIrefs
        {
            get
            {
                this.sourceInstanceIrefsDescriptor = this.sourceInstanceIrefsDescriptor ?? new CreateableListDescriptor<IAnyInstanceRef, AnyInstanceRef>();
                if (!this.sourceInstanceIrefsDescriptor.IsInitialized)
                {
                    this.sourceInstanceIrefsDescriptor.Initialize(this, SourceInstanceIrefsStatic, () => 
                        {
                            return new AnyInstanceRef(this);
                        }, true, 0, 255, false, null, null, null, null);
                }
                return this.sourceInstanceIrefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic SourceInstanceIrefsStatic
        {
            get
            {
                if ((CollectionStatic.SourceInstanceIrefs == null))
                {
                    CollectionStatic.SourceInstanceIrefs = new ListDescriptorStatic("SourceInstanceIrefs");
                }
                return CollectionStatic.SourceInstanceIrefs;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Collection(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
                this.ElementRoleBlueprintValue.Set((string)attribute);
            else if (clearNonSplits)
                this.ElementRoleBlueprintValue.Set((string)null);
            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
                this.ElementRoleNamePattern.Set((string)attribute);
            else if (clearNonSplits)
                this.ElementRoleNamePattern.Set((string)null);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "AUTO-COLLECT")) != null)
            {
                switch (element.Value)
                {
                    case "REF-ALL":
                        this.AutoCollect.Set(AutoCollectEnum.REF_ALL);
                        break;
                    case "REF-NON-STANDARD":
                        this.AutoCollect.Set(AutoCollectEnum.REF_NON_STANDARD);
                        break;
                    case "REF-NONE":
                        this.AutoCollect.Set(AutoCollectEnum.REF_NONE);
                        break;
                }
            }
            else if (clearNonSplits)
                this.AutoCollect.Set(AutoCollectEnum.undefined);
            if ((element = node.Element(node.Name.Namespace + "COLLECTION-SEMANTICS")) != null)
                this.CollectionSemantics.Set(element.Value == string.Empty ? null : element.Value);
            else if (clearNonSplits)
                this.CollectionSemantics.Set((string)null);
            if ((element = node.Element(node.Name.Namespace + "ELEMENT-ROLE")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                    this.ElementRoleBlueprintValue.Set((string)attribute);
                else if (clearNonSplits)
                    this.ElementRoleBlueprintValue.Set((string)null);
                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                    this.ElementRoleNamePattern.Set((string)attribute);
                else if (clearNonSplits)
                    this.ElementRoleNamePattern.Set((string)null);
                this.ElementRole.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
                this.ElementRole.Set((string)null);
            if (clearNonSplits)
                this.ElementRefs.Clear();
            if ((element = node.Element(node.Name.Namespace + "ELEMENT-REFS")) != null)
            {
                foreach (XElement src in element.Elements(element.Name.Namespace + "ELEMENT-REF"))
                {
                    string dest, baseName;
                    uint? index;
                    string blueprintValue;
                    this.ElementRefs.Add(src.ReadObjectReferenceContent(out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                }
            }
            if (clearNonSplits)
                this.SourceElementRefs.Clear();
            if ((element = node.Element(node.Name.Namespace + "SOURCE-ELEMENT-REFS")) != null)
            {
                foreach (XElement src in element.Elements(element.Name.Namespace + "SOURCE-ELEMENT-REF"))
                {
                    string dest, baseName;
                    uint? index;
                    string blueprintValue;
                    this.SourceElementRefs.Add(src.ReadObjectReferenceContent(out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                }
            }
            int count = 0;
            if ((element = node.Element(node.Name.Namespace + "COLLECTED-INSTANCE-IREFS")) != null)
            {
                count = clearNonSplits ? 0 : this.CollectedInstanceIrefs.Count;
                foreach (XElement currentChild in element.Elements(element.Name.Namespace + "COLLECTED-INSTANCE-IREF"))
                {
                    if (this.CollectedInstanceIrefs.Count == count)
                        ((ARObject)this.CollectedInstanceIrefs.AddNew(false)).ReadFromXml(currentChild, ref atElement, protocol, true);
                    else
                        ((ARObject)this.CollectedInstanceIrefs.ElementAt(count)).ReadFromXml(currentChild, ref atElement, protocol, true);
                    count++;
                }
            }
            while (clearNonSplits && this.CollectedInstanceIrefs.Count > count)
                this.CollectedInstanceIrefs.Last().Delete();
            count = 0;
            if ((element = node.Element(node.Name.Namespace + "SOURCE-INSTANCE-IREFS")) != null)
            {
                count = clearNonSplits ? 0 : this.SourceInstanceIrefs.Count;
                foreach (XElement currentChild in element.Elements(element.Name.Namespace + "SOURCE-INSTANCE-IREF"))
                {
                    if (this.SourceInstanceIrefs.Count == count)
                        ((ARObject)this.SourceInstanceIrefs.AddNew(false)).ReadFromXml(currentChild, ref atElement, protocol, true);
                    else
                        ((ARObject)this.SourceInstanceIrefs.ElementAt(count)).ReadFromXml(currentChild, ref atElement, protocol, true);
                    count++;
                }
            }
            while (clearNonSplits && this.SourceInstanceIrefs.Count > count)
                this.SourceInstanceIrefs.Last().Delete();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (AutoCollect.Value)
                {
                    case AutoCollectEnum.REF_ALL:
                        writer.WriteElementString("AUTO-COLLECT", "REF-ALL");
                        break;
                    case AutoCollectEnum.REF_NON_STANDARD:
                        writer.WriteElementString("AUTO-COLLECT", "REF-NON-STANDARD");
                        break;
                    case AutoCollectEnum.REF_NONE:
                        writer.WriteElementString("AUTO-COLLECT", "REF-NONE");
                        break;
                }
            }
            if (!string.IsNullOrEmpty(CollectionSemantics.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CollectionSemantics))))
                writer.WriteElementString("COLLECTION-SEMANTICS", CollectionSemantics.Value);
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ElementRole)))
            {
                if (!string.IsNullOrEmpty(ElementRoleBlueprintValue.Value) || !string.IsNullOrEmpty(ElementRoleNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(ElementRole, "[a-zA-Z][a-zA-Z0-9_]*", ElementRoleBlueprintValue, ElementRoleNamePattern))
                    {
                        writer.WriteStartElement("ELEMENT-ROLE");
                        if (!string.IsNullOrEmpty(ElementRoleBlueprintValue.Value))
                            writer.WriteAttributeString("BLUEPRINT-VALUE", ElementRoleBlueprintValue.Value);
                        if (!string.IsNullOrEmpty(ElementRoleNamePattern.Value))
                            writer.WriteAttributeString("NAME-PATTERN", ElementRoleNamePattern.Value);
                        writer.WriteString(ElementRole.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(ElementRole.Value))
                    writer.WriteElementString("ELEMENT-ROLE", ElementRole.Value);
            }
            if (ElementRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ElementRefs))))
            {
                writer.WriteStartElement("ELEMENT-REFS");
                foreach (EntityFoundation.Core.ObjectReferenceState reference in ElementRefs.AUTOSARReferences)
                {
                    var exportInformation = reference.ExportInformation;
                    if (!string.IsNullOrEmpty(exportInformation.Path))
                        XmlReaderHelper.WriteObjectReference(writer, reference, "ELEMENT-REF");
                }
                writer.WriteEndElement();
            }
            if (SourceElementRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SourceElementRefs))))
            {
                writer.WriteStartElement("SOURCE-ELEMENT-REFS");
                foreach (EntityFoundation.Core.ObjectReferenceState reference in SourceElementRefs.AUTOSARReferences)
                {
                    var exportInformation = reference.ExportInformation;
                    if (!string.IsNullOrEmpty(exportInformation.Path))
                        XmlReaderHelper.WriteObjectReference(writer, reference, "SOURCE-ELEMENT-REF");
                }
                writer.WriteEndElement();
            }
            if (CollectedInstanceIrefs.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("COLLECTED-INSTANCE-IREFS");
                foreach (IAnyInstanceRef item in CollectedInstanceIrefs)
                {
                    writer.WriteStartElement("COLLECTED-INSTANCE-IREF");
                    ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (SourceInstanceIrefs.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SOURCE-INSTANCE-IREFS");
                foreach (IAnyInstanceRef item in SourceInstanceIrefs)
                {
                    writer.WriteStartElement("SOURCE-INSTANCE-IREF");
                    ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(AutoCollect))
                AutoCollect.Set(AutoCollectEnum.undefined);
            if (!splitKeyList.Contains(CollectionSemantics))
                CollectionSemantics.Set((string)null);
            if (!splitKeyList.Contains(ElementRole))
                ElementRole.Set((string)null);
            if (!splitKeyList.Contains(ElementRefs))
                ElementRefs.Clear();
            if (!splitKeyList.Contains(SourceElementRefs))
                SourceElementRefs.Clear();
            if (!splitKeyList.Contains(CollectedInstanceIrefs))
                CollectedInstanceIrefs.Clear();
            if (!splitKeyList.Contains(SourceInstanceIrefs))
                SourceInstanceIrefs.Clear();
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            else if (splitKeyList.Contains("AUTO-COLLECT") || node.Element(node.Name.Namespace + "AUTO-COLLECT") == null)
            {
                if (splitKeyList.Contains("COLLECTION-SEMANTICS") || node.Element(node.Name.Namespace + "COLLECTION-SEMANTICS") == null)
                {
                    XElement split;
                    if (splitKeyList.Contains("ELEMENT-ROLE") || node.Element(node.Name.Namespace + "ELEMENT-ROLE") == null)
                    {
                        if (!(splitKeyList.Contains("ELEMENT-REFS") || (split = node.Element(node.Name.Namespace + "ELEMENT-REFS")) == null || split.IsEmpty))
                            return true;
                        else if (!(splitKeyList.Contains("SOURCE-ELEMENT-REFS") || (split = node.Element(node.Name.Namespace + "SOURCE-ELEMENT-REFS")) == null || split.IsEmpty))
                            return true;
                        else if (!(splitKeyList.Contains("COLLECTED-INSTANCE-IREFS") || (split = node.Element(node.Name.Namespace + "COLLECTED-INSTANCE-IREFS")) == null || split.IsEmpty))
                            return true;
                        else if (!(splitKeyList.Contains("SOURCE-INSTANCE-IREFS") || (split = node.Element(node.Name.Namespace + "SOURCE-INSTANCE-IREFS")) == null || split.IsEmpty))
                            return true;
                        return false;
                    }
                }
            }
            return true;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            else if (splitKeyList.Contains(AutoCollect) || (AutoCollect.Value == AutoCollectEnum.undefined))
            {
                if (splitKeyList.Contains(CollectionSemantics) || (CollectionSemantics.Value == null))
                {
                    if (splitKeyList.Contains(ElementRole) || (ElementRole.Value == null))
                    {
                        if (!(splitKeyList.Contains(ElementRefs) || !ElementRefs.Any()))
                            return true;
                        else if (!(splitKeyList.Contains(SourceElementRefs) || !SourceElementRefs.Any()))
                            return true;
                        else if (!(splitKeyList.Contains(CollectedInstanceIrefs) || !CollectedInstanceIrefs.Any()))
                            return true;
                        else if (!(splitKeyList.Contains(SourceInstanceIrefs) || !SourceInstanceIrefs.Any()))
                            return true;
                        return false;
                    }
                }
            }
            return true;
        }
        
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
                splitKey = shortName;
            var variationPointShortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(variationPointShortLabel))
                splitKey = splitKey + "," + variationPointShortLabel;
            return splitKey;
        }
        
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
                splitKey = shortName;
            var variationPointShortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(variationPointShortLabel))
                splitKey = splitKey + "," + variationPointShortLabel;
            return splitKey;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
                descriptors.Add(VariationPoint.Value.ShortLabel);
            return descriptors;
        }
    }
}
