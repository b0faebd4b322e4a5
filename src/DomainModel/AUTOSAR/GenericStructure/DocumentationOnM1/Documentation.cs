using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using AdaptiveArtifactLocatorSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using AdaptiveSoftwareClusterDesignSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using AdaptiveSoftwareClusterSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using AliasNameAssignmentSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1
{
    [DataContract(IsReference = true)]
    [ContextID(0x65, 100, 0xdd)]
    public class Documentation : UploadableDesignElement, IDocumentation
    {
        [GeneratedCode("AR", "")]
        #pragma warning disable CS1591
        public Documentation(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }
        #pragma warning restore CS1591
        
        [GeneratedCode("AR", "")]
        private static string DefaultName => "Documentation";

        [GeneratedCode("AR", "")]
        public Documentation(string name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(name, owner) { }
        
        [GeneratedCode("AR", "")]
        protected Documentation(Documentation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.UploadableDesignElement)source, newOwner, copyProtocol) {
        }
        
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IDocumentationContext, DocumentationContext> contextsDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IDocumentationContext> Contexts
        {
            get
            {
                contextsDescriptor = contextsDescriptor ?? new CreateableListDescriptor<IDocumentationContext, DocumentationContext>();
                if (!contextsDescriptor.IsInitialized)
                {
                    contextsDescriptor.Initialize(this, ContextsStatic, () => new DocumentationContext(ElementNameHelper.CreateNewDefaultName(this, "Context"), this), true, 0, 255, false, null, null, null, null);
                }
                return contextsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContextsStatic => DocumentationStatic.Contexts = DocumentationStatic.Contexts ?? new ListDescriptorStatic("Contexts") ;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IPredefinedChapter, PredefinedChapter> documentationContentDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IPredefinedChapter> DocumentationContent
        {
            get
            {
                documentationContentDescriptor = documentationContentDescriptor ?? new CreateablePropertyDescriptor<IPredefinedChapter, PredefinedChapter>();
                if (!documentationContentDescriptor.IsInitialized)
                {
                    documentationContentDescriptor.Initialize(this, DocumentationContentStatic, () => new PredefinedChapter(this), true, false, null, null);
                }
                return documentationContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DocumentationContentStatic => DocumentationStatic.DocumentationContent = DocumentationStatic.DocumentationContent ?? new PropertyDescriptorStatic("DocumentationContent") ;

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Documentation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            ++atElement;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var element = node.Element(node.Name.Namespace + "CONTEXTS");
            if(element != null)
            {
                int index;

                // Prepare merge/remove:
                // * remember the index values from the elements currently stored in the AUTOSAR model  
                // * clear the elements' internal touched flag
                var referrables = ReferrablesDictionary
                    .InitializeReferrable((IListDescriptor<IDocumentationContext>)Contexts);

                int i =0;
                foreach (var e in element.Elements(element.Name.Namespace + "DOCUMENTATION-CONTEXT"))
                {
                    var key = e.Element(e.Name.Namespace + "SHORT-NAME").Value;
                    // check if entry is already in model
                    var obj = referrables.TryGetByKey(key, out index);
                    // check for new entry in model
                    if (null == obj)
                    {
                        obj = (DocumentationContext) Contexts.AddNew();
                        // add to referrable dictionary 
                        referrables.AddReferrable((IReferrable)obj);
                    }
                    obj.TouchedByXmlRead = true;
                    obj.ReadFromXml(e, ref atElement, protocol);
                    // sorting
                    if (false == Contexts.IsDefaultSorting)
                    {
                        // if an 'old' element was read: put it the right place
                        if(i != index)
                        {
                            if(Contexts.TryMove((IDocumentationContext) obj, i) == true)
                            {
                                // adapt the index/positions of the other entries
                                referrables.Move(index, i);
                            }
                        }
                    }
                    ++i;
                }
            }
            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(Contexts);
            }
            element = node.Element(node.Name.Namespace + "DOCUMENTATION-CONTENT");
            if(element != null)
            {
                if(DocumentationContent.Value == null)
                {
                    DocumentationContent.SetNew();
                }
                ((ARObject)DocumentationContent.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && DocumentationContent.Value != null)
            {
                DocumentationContent.Clear();
            }
         }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = null == autosarProjectFile || MainSplitCarrierRef.Value == autosarProjectFile || IsSplitable == false;
            
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (Contexts.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("CONTEXTS");
                foreach (var entry in Contexts)
                {
                    writer.WriteStartElement("DOCUMENTATION-CONTEXT");
                    entry.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (DocumentationContent.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DocumentationContent))))
            {
                writer.WriteStartElement("DOCUMENTATION-CONTENT");
                DocumentationContent.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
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
            if (splitKeyList.Contains(Contexts) == false)
            {
                Contexts.Clear();
            }
            if (splitKeyList.Contains(DocumentationContent) == false)
            {
                DocumentationContent.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return ((splitKeyList.Contains("CONTEXTS") == false && node.Element(node.Name.Namespace + "CONTEXTS") is XElement && node.Element(node.Name.Namespace + "CONTEXTS").IsEmpty == false) || (splitKeyList.Contains("DOCUMENTATION-CONTENT") == false && node.Element(node.Name.Namespace + "DOCUMENTATION-CONTENT") is XElement));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return ((splitKeyList.Contains(Contexts) == false && Contexts.Any()) || (splitKeyList.Contains(DocumentationContent) == false && DocumentationContent.Value != null));
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var text = string.Empty;
            var text2 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(text2))
            {
                text = text2;
            }
            text2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(text2))
            {
                text = text + "," + text2;
            }
            return text;
        }

        public override string SplitKey()
        {
            var text = string.Empty;
            if (!string.IsNullOrEmpty(ShortName.Value))
            {
                text = ShortName.Value;
            }
            var text2 = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(text2))
            {
                text = text + "," + text2;
            }
            return text;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> baseDescriptors = (System.Collections.Generic.HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                baseDescriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return baseDescriptors;
        }
    }
}
