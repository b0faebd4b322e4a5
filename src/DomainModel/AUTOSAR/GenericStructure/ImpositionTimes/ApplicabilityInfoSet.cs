using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Collections;
using System.CodeDom.Compiler;
using System.Windows;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using Xml = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using EntityDescriptors = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
    /// <summary>
    /// A grouping of ApplicabilityInfo.
    /// </summary>
    [ContextID(101,100,1000)]
    [DataContract(IsReference = true)]
    public class ApplicabilityInfoSet : ARElement, IApplicabilityInfoSet
    {
        /// <summary>
        /// The Descriptor for the Apr1797151010-AUTOSAR scoped ApplicabilityInfos of this subclass. Holds the objects of type torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes.ApplicabilityInfo.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false,IsRequired=false)]
        private CreateableListDescriptor<IApplicabilityInfo, ApplicabilityInfo> applicabilityInfosDescriptor;
        
        /// <summary>
        /// The Descriptor for the AppliedStandards of this subclass. Holds the objects of type torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes.AppliedStandard.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false,IsRequired=false)]
        private CreateableListDescriptor<IAppliedStandard, AppliedStandard> appliedStandardsDescriptor;
        
        /// <summary>
        /// The Descriptor for the UsedImpositionTimeDefinitionGroupRef of this subclass.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false,IsRequired=false,Order=2147483644)]
        private ARPropertyDescriptor<IImpositionTimeDefinitionGroup> usedImpositionTimeDefinitionGroupRefDescriptor;
        
        /// <summary>
        /// Default public constructor of this class. Inits all fields to their default values.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ApplicabilityInfoSet(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Default name -> ApplicabilityInfoSet
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ApplicabilityInfoSet";
            }
        }
        
        /// <summary>
        /// Creates an instance of the type torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes.ApplicabilityInfoSet class with a given name and parent.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ApplicabilityInfoSet(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor of this class.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected ApplicabilityInfoSet(ApplicabilityInfoSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        ///  -  Section num: 2.1.1.43/1 
        ///  - In AUTOSAR: A grouping of ApplicabilityInfo. - (, admin-data) - (atpStructureElement), (Referrable, Identifiable.introduction, Identifiable.desc, Identifiable.category, Identifiable.adminData, Identifiable.identifiable.global-unique.id, Identifiable.identifiable.uuid, Identifiable.identifiable.global-unique.domain, Identifiable.identifiable.global-unique.version), 
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IApplicabilityInfo> ApplicabilityInfos
        {
            get
            {
                if ((applicabilityInfosDescriptor == null))
                {
                    applicabilityInfosDescriptor = new CreateableListDescriptor<IApplicabilityInfo, ApplicabilityInfo>();
                }
                if ((applicabilityInfosDescriptor.IsInitialized == false))
                {
                    applicabilityInfosDescriptor.Initialize(this, ApplicabilityInfosStatic, () => { return new ApplicabilityInfo(this); }, true, 0, 255);
                }
                return applicabilityInfosDescriptor;
            }
        }
        
        /// <summary>
        ///  -  Section num: 2.1.1.43/1 
        ///  - In AUTOSAR: A grouping of ApplicabilityInfo. - (, admin-data) - (atpStructureElement), (Referrable, Identifiable.introduction, Identifiable.desc, Identifiable.category, Identifiable.adminData, Identifiable.identifiable.global-unique.id, Identifiable.identifiable.global-unique.domain, Identifiable.identifiable.global-unique.version), 
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ApplicabilityInfosStatic
        {
            get
            {
                IListDescriptorStatic result = ApplicabilityInfoSetStatic.ApplicabilityInfos;
                if ((result == null))
                {
                    result = new ListDescriptorStatic("ApplicabilityInfos");
                    ApplicabilityInfoSetStatic.ApplicabilityInfos = result;
                }
                return result;
            }
        }
        
        /// <summary>
        ///  -  Section num: 2.1.1.43/1 
        ///  - In AUTOSAR: The standards that define the impostion times. EXAMPLE: ISO 8601 - (, admin-data) - (atpStructureElement), (Referrable, Identifiable.introduction, Identifiable.desc, Identifiable.category, Identifiable.adminData, Identifiable.identifiable.global-unique.id, Identifiable.identifiable.global-unique.domain, Identifiable.identifiable.global-unique.version), 
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAppliedStandard> AppliedStandards
        {
            get
            {
                if ((appliedStandardsDescriptor == null))
                {
                    appliedStandardsDescriptor = new CreateableListDescriptor<IAppliedStandard, AppliedStandard>();
                }
                if ((appliedStandardsDescriptor.IsInitialized == false))
                {
                    appliedStandardsDescriptor.Initialize(this, AppliedStandardsStatic, () => { return new AppliedStandard(ElementNameHelper.CreateNewDefaultName(this, "AppliedStandard", null), this); }, true, 0, 255);
                }
                return appliedStandardsDescriptor;
            }
        }
        
        /// <summary>
        ///  -  Section num: 2.1.1.43/1 
        ///  - In AUTOSAR: The standards that define the impostion times. EXAMPLE: ISO 8601 - (, admin-data) - (atpStructureElement), (Referrable, Identifiable.introduction, Identifiable.desc, Identifiable.category, Identifiable.adminData, Identifiable.identifiable.global-unique.id, Identifiable.identifiable.global-unique.domain, Identifiable.identifiable.global-unique.version), 
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AppliedStandardsStatic
        {
            get
            {
                IListDescriptorStatic result = ApplicabilityInfoSetStatic.AppliedStandards;
                if ((result == null))
                {
                    result = new ListDescriptorStatic("AppliedStandards");
                    ApplicabilityInfoSetStatic.AppliedStandards = result;
                }
                return result;
            }
        }
        
        /// <summary>
        ///  -  Section num: 2.1.1.43/1 
        ///  - In AUTOSAR: Reference to the used set of imposition time definitions. - (, admin-data) - (atpStructureElement, atpSplitable, atpProvided), (ApplicabilityInfoSet.variationPoint.shortLabel, ApplicabilityInfoSet.usedImpositionTimeDefinitionGroupRef.targetSplitGroup.name, Identifiable.identifiable.global-unique.id, Identifiable.identifiable.global-unique.version), <11>; <11>; Referrable.shortName; xs:NCName; None; None; None; None; None; None,Identifiable.desc; Identifiable.desc; Identifiable.desc; None; None; None; None; None; None,Identifiable.identifiable.global-unique.domain; Identifiable.identifiable.global-unique.domain; Identifiable.identifiable.global-unique.domain; None; None; None; None; None; None
        ///  - Stereotypes: atpProvided 
        ///  - Constraints:  1. lowerMultiplicityAsDefined: 0  2. upperMultiplicityAsDefined: 1
        ///             
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IImpositionTimeDefinitionGroup> UsedImpositionTimeDefinitionGroupRef
        {
            get
            {
                if ((usedImpositionTimeDefinitionGroupRefDescriptor == null))
                {
                    usedImpositionTimeDefinitionGroupRefDescriptor = new ARPropertyDescriptor<IImpositionTimeDefinitionGroup>();
                }
                if ((usedImpositionTimeDefinitionGroupRefDescriptor.IsInitialized == false))
                {
                    usedImpositionTimeDefinitionGroupRefDescriptor.Initialize(this, UsedImpositionTimeDefinitionGroupRefStatic, true, true, false, false, null, null);
                }
                return usedImpositionTimeDefinitionGroupRefDescriptor;
            }
        }
        
        /// <summary>
        ///  -  Section num: 2.1.1.43/1 
        ///  - In AUTOSAR: Reference to the used set of imposition time definitions. - (, admin-data) - (atpStructureElement, atpSplitable, atpProvided), (ApplicabilityInfoSet.variationPoint.shortLabel, ApplicabilityInfoSet.usedImpositionTimeDefinitionGroupRef.targetSplitGroup.name, Identifiable.identifiable.global-unique.id, Identifiable.identifiable.global-unique.version), <11>; <11>; Referrable.shortName; xs:NCName; None; None; None; None; None; None,Identifiable.desc; Identifiable.desc; Identifiable.desc; None; None; None; None; None; None,Identifiable.identifiable.global-unique.domain; Identifiable.identifiable.global-unique.domain; Identifiable.identifiable.global-unique.domain; None; None; None; None; None; None
        ///  - Stereotypes: atpProvided 
        ///  - Constraints:  1. lowerMultiplicityAsDefined: 0  2. upperMultiplicityAsDefined: 1
        ///             
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UsedImpositionTimeDefinitionGroupRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = ApplicabilityInfoSetStatic.UsedImpositionTimeDefinitionGroupRef;
                if ((result == null))
                {
                    result = new PropertyDescriptorStatic("UsedImpositionTimeDefinitionGroupRef");
                    ApplicabilityInfoSetStatic.UsedImpositionTimeDefinitionGroupRef = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Actually creates an element of this class. This method is used by several fundamental mechanics in the DomainModel, like the copy mechanism.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicabilityInfoSet(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the object from an xml file node.
        /// </summary>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // parse all element sets
            int ApplicabilityInfosCount = 0;
            System.Xml.Linq.XElement ApplicabilityInfosNode = node.Element(node.Name.Namespace+"APPLICABILITY-INFOS");
            if ((ApplicabilityInfosNode != null))
            {
                ApplicabilityInfosCount = (clearNonSplits ? 0 : ApplicabilityInfos.Count);
                foreach (System.Xml.Linq.XElement childNode in ApplicabilityInfosNode.Elements(ApplicabilityInfosNode.Name.Namespace+"APPLICABILITY-INFO"))
                {
                    if ((ApplicabilityInfos.Count == ApplicabilityInfosCount))
                    {
                        ((ARObject)(ApplicabilityInfos.AddNew(false))).ReadFromXml(childNode, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)(ApplicabilityInfos.ElementAt(ApplicabilityInfosCount))).ReadFromXml(childNode, ref atElement, protocol, true);
                    }
                    ApplicabilityInfosCount++;
                }
            }
            while ((clearNonSplits && (ApplicabilityInfos.Count > ApplicabilityInfosCount)))
            {
                ((IBaseElement)(ApplicabilityInfos.Last())).Delete();
            }
            if (((node.Element(node.Name.Namespace+"APPLIED-STANDARDS")) != null))
            {
                Xml.ReferrablesDictionary AppliedStandardsDict;
                AppliedStandardsDict = Xml.ReferrablesDictionary.InitializeReferrable(AppliedStandards);
                int index = 0;
                int AppliedStandardsChildIdx;
                foreach (System.Xml.Linq.XElement childNode in node.Element(node.Name.Namespace+"APPLIED-STANDARDS").Elements(node.Element(node.Name.Namespace+"APPLIED-STANDARDS").Name.Namespace+"APPLIED-STANDARD"))
                {
                    ARObject AppliedStandardsChild = AppliedStandardsDict.TryGetByKey(childNode.Element(childNode.Name.Namespace+"SHORT-NAME")?.Value, out AppliedStandardsChildIdx);
                    if ((AppliedStandardsChild == null))
                    {
                        AppliedStandardsChild = ((ARObject)(AppliedStandards.AddNew(false)));
                        ((Identifiable)(AppliedStandardsChild)).Uuid.Set(null);
                        AppliedStandardsDict.AddReferrable(((IReferrable)(AppliedStandardsChild)));
                    }
                    AppliedStandardsChild.TouchedByXmlRead = true;
                    AppliedStandardsChild.ReadFromXml(childNode, ref atElement, protocol, true);
                    if ((AppliedStandards.IsDefaultSorting == false))
                    {
                        if (((index != AppliedStandardsChildIdx) 
                                    && (AppliedStandards.TryMove(((AppliedStandard)(AppliedStandardsChild)), index) == true)))
                        {
                            AppliedStandardsDict.Move(AppliedStandardsChildIdx, index);
                        }
                    }
                    index = (index + 1);
                }
            }
            if ((clearNonSplits == true))
            {
                Xml.XmlReaderHelper.DeleteUntouched(AppliedStandards, true);
            }
            if (((node.Element(node.Name.Namespace+"USED-IMPOSITION-TIME-DEFINITION-GROUP-REF")) != null))
            {
                string dest;
                string baseName;
                System.Nullable<uint> index;
                string blueprintValue;
                string UsedImpositionTimeDefinitionGroupRefValue = Xml.XmlReaderHelper.ReadObjectReferenceContent(node.Element(node.Name.Namespace+"USED-IMPOSITION-TIME-DEFINITION-GROUP-REF"), out dest, out baseName, out index, out blueprintValue);
                UsedImpositionTimeDefinitionGroupRef.Set(UsedImpositionTimeDefinitionGroupRefValue, dest, baseName, index, blueprintValue);
            }
            else
            {
                if (((clearNonSplits == true) 
                            && (UsedImpositionTimeDefinitionGroupRef.Value != null)))
                {
                    UsedImpositionTimeDefinitionGroupRef.Clear();
                }
            }
        }
        
        /// <summary>
        /// Writes the object in its xml representation to a stream.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null) 
                        || ((MainSplitCarrierRef.Value == autosarProjectFile) 
                        || (this.IsSplitable == false)));
            splitKeyList = new HashSet<EntityDescriptors.IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // write all element sets
            if (((ApplicabilityInfos.Count > 0) 
                        && (writeNonSplits == true)))
            {
                writer.WriteStartElement("APPLICABILITY-INFOS");
                foreach (IApplicabilityInfo childElement in ApplicabilityInfos)
                {
                    writer.WriteStartElement("APPLICABILITY-INFO");
                    ((ARObject)(childElement)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (((AppliedStandards.Count > 0) 
                        && (writeNonSplits == true)))
            {
                writer.WriteStartElement("APPLIED-STANDARDS");
                foreach (IAppliedStandard childElement in AppliedStandards)
                {
                    writer.WriteStartElement("APPLIED-STANDARD");
                    ((ARObject)(childElement)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((string.IsNullOrEmpty(UsedImpositionTimeDefinitionGroupRef.AUTOSARReference.ExportInformation.Path) == false))
            {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(UsedImpositionTimeDefinitionGroupRef) == true))))
                {
                    Xml.XmlReaderHelper.WriteObjectReference(writer, UsedImpositionTimeDefinitionGroupRef.AUTOSARReference, "USED-IMPOSITION-TIME-DEFINITION-GROUP-REF");
                }
            }
        }
        
        /// <summary>
        /// Used to fill the splitKeyList with all descriptors that are used for the SplitKey generation.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }
        
        /// <summary>
        /// Used to delete all non split properties of this object based on the given splitKeyList.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.ApplicabilityInfos) == false))
            {
                ApplicabilityInfos.Clear();
            }
            if ((splitKeyList.Contains(this.AppliedStandards) == false))
            {
                AppliedStandards.Clear();
            }
            if ((splitKeyList.Contains(this.UsedImpositionTimeDefinitionGroupRef) == false))
            {
                UsedImpositionTimeDefinitionGroupRef.Clear();
            }
        }
        
        /// <summary>
        /// Used to check if this object has non splits by the given splitKeyList.
        /// </summary>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (((splitKeyList.Contains("APPLICABILITY-INFOS") == false) 
                        && ((node.Element(node.Name.Namespace+"APPLICABILITY-INFOS") != null) 
                        && (node.Element(node.Name.Namespace+"APPLICABILITY-INFOS").IsEmpty == false))))
            {
                return true;
            }
            if (((splitKeyList.Contains("APPLIED-STANDARDS") == false) 
                        && ((node.Element(node.Name.Namespace+"APPLIED-STANDARDS") != null) 
                        && (node.Element(node.Name.Namespace+"APPLIED-STANDARDS").IsEmpty == false))))
            {
                return true;
            }
            if (((splitKeyList.Contains("USED-IMPOSITION-TIME-DEFINITION-GROUP-REF") == false) 
                        && (node.Element(node.Name.Namespace+"USED-IMPOSITION-TIME-DEFINITION-GROUP-REF") != null)))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Used to check if this object has non splits by the given splitKeyList.
        /// </summary>
        protected override bool HasNonSplits(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((((splitKeyList.Contains(this.ApplicabilityInfos) == false) 
                        && ApplicabilityInfos.Any()) 
                        || (((splitKeyList.Contains(this.AppliedStandards) == false) 
                        && AppliedStandards.Any()) 
                        || ((splitKeyList.Contains(this.UsedImpositionTimeDefinitionGroupRef) == false) 
                        && (UsedImpositionTimeDefinitionGroupRef.Value != null)))))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        ///  Can be used to parse the split key from a given xml node.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            string splitKeyString = string.Empty;
            string splitKeyTmp;
            splitKeyTmp = node.Element(node.Name.Namespace+"SHORT-NAME")?.Value;
            if ((string.IsNullOrEmpty(splitKeyTmp) == false))
            {
                splitKeyString = splitKeyTmp;
            }
            splitKeyTmp = node.Element(node.Name.Namespace+"VARIATION-POINT")?.Element(node.Name.Namespace+"SHORT-LABEL")?.Value;
            if ((string.IsNullOrEmpty(splitKeyTmp) == false))
            {
                splitKeyString = (splitKeyString + ("," + splitKeyTmp));
            }
            return splitKeyString;
        }
        
        /// <summary>
        ///  Can be used to get the split key of this instance.
        /// </summary>
        public override string SplitKey()
        {
            string splitKeyString = string.Empty;
            string splitKeyTmp;
            splitKeyTmp = ShortName.Value;
            if ((string.IsNullOrEmpty(splitKeyTmp) == false))
            {
                splitKeyString = splitKeyTmp;
            }
            splitKeyTmp = VariationPoint.Value?.ShortLabel.Value;
            if ((string.IsNullOrEmpty(splitKeyTmp) == false))
            {
                splitKeyString = (splitKeyString + ("," + splitKeyTmp));
            }
            return splitKeyString;
        }
        
        /// <summary>
        ///  Can be overriden in MSRSW derived files to handle splits and variations of complex objects.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }
        
        /// <summary>
        /// Can be overriden to supply additional notification triggers for the select split key action.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<EntityDescriptors.IBaseDescriptor> result = ((HashSet<EntityDescriptors.IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors()));
            if ((VariationPoint.Value != null))
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }
            return result;
        }
    }
}
