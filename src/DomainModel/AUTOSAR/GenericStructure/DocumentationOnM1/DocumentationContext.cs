using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 222)]
    public class DocumentationContext : MultilanguageReferrable, IDocumentationContext, IValueRef, ISdxRef, ILcObjectRef, IFirstElementRefs, ISecondElementRefs, IUseInsteadRefs, GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef
    {  
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef> featureIrefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef> identifiableRefDescriptor;
    
        [GeneratedCode("AR", "")]
        public DocumentationContext(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName
            (owner, DefaultName), owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        private static string DefaultName => "DocumentationContext";
    
        [GeneratedCode("AR", "")]
        public DocumentationContext(string name, BaseElement owner) : base(name, owner)
        {
        }
        
    
        [GeneratedCode("AR", "")]
        protected DocumentationContext(DocumentationContext source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {}
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IAnyInstanceRef> FeatureIref { 
            get {
                featureIrefDescriptor = featureIrefDescriptor ?? new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>(); 
                if (!featureIrefDescriptor.IsInitialized)
                {
                    featureIrefDescriptor.Initialize(this,FeatureIrefStatic,() => (new AnyInstanceRef(this)), true, false);
                }
                return featureIrefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FeatureIrefStatic => DocumentationContextStatic.FeatureIref ?? (DocumentationContextStatic.FeatureIref = new PropertyDescriptorStatic("FeatureIref")); 
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef> IdentifiableRef { 
            get {
                identifiableRefDescriptor = identifiableRefDescriptor ?? new ARPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>(); 
                if (!identifiableRefDescriptor.IsInitialized)
                {
                    identifiableRefDescriptor.Initialize(this,IdentifiableRefStatic,true, false, false, false);
                }
                return identifiableRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic IdentifiableRefStatic => DocumentationContextStatic.IdentifiableRef ?? (DocumentationContextStatic.IdentifiableRef = new PropertyDescriptorStatic("IdentifiableRef")); 
        
    
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DocumentationContext(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "FEATURE-IREF")) != null)
            {
                if (((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Value == null)
                {
                    FeatureIref.SetNew(false);
                }
                ((ARObject)((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Value).ReadFromXml(subNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && ((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Value != null)
            {
                ((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Clear();
            }
                    
            if ((subNode = node.Element(node.Name.Namespace + "IDENTIFIABLE-REF")) != null) 
            {
                IdentifiableRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(
                        subNode,
                        out var dest,
                        out var baseName,
                        out var index,
                        out var blueprintValue),
                    dest, 
                    baseName, 
                    index, 
                    blueprintValue);
                        
            }
            else if (clearNonSplits && ((IPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>)IdentifiableRef).Value != null)
            {
                ((IPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>)IdentifiableRef).Clear();
            }
              
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(FeatureIref)))
                {
                    writer.WriteStartElement("FEATURE-IREF");
                    ((IARObject)((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
                    
            if (!string.IsNullOrEmpty(IdentifiableRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(IdentifiableRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, IdentifiableRef.AUTOSARReference, "IDENTIFIABLE-REF");
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(FeatureIref)) { ((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Clear(); }
            if (!splitKeyList.Contains(IdentifiableRef)) { ((IPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>)IdentifiableRef).Clear(); }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
                    
            if (!splitKeyList.Contains("FEATURE-IREF") && node.Element(node.Name.Namespace + "FEATURE-IREF") != null) { return true; }
            if (!splitKeyList.Contains("IDENTIFIABLE-REF") && node.Element(node.Name.Namespace + "IDENTIFIABLE-REF") != null) { return true; } 
                    
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            
            if (!splitKeyList.Contains(FeatureIref) && ((IPropertyDescriptor<IAnyInstanceRef>)FeatureIref).Value != null) { return true; }
            if (!splitKeyList.Contains(IdentifiableRef) && ((IPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>)IdentifiableRef).Value != null) { return true; }
                    
            return false;
        }
    }
}
