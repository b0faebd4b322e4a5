/*
 * Models an element that owns an ordered list of SdgClass children. The list descriptor is created
 * lazily and shares one static descriptor across all instances. ReadFromXml merges
 * SDG-CLASSES/SDG-CLASS entries into existing children by SHORT-NAME, restores XML order and can
 * drop children the read did not touch. WriteToXml emits the list only when this element writes
 * its non-split part. The split key is the short name plus an optional variation-point short
 * label, built the same way from XML (ParseSplitKey) and from the model (SplitKey), so the two can
 * be compared.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
    
    /// <summary>
    /// IsReference=true makes data-contract serialization keep object identity, so an instance
    /// reachable twice is written once and referenced afterwards.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 991)]
    public class SdgDef : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, ISdgDef
    {
        
        /// <summary>
        /// This field stays null until the SdgClasses getter first runs and creates and initializes
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private CreateableListDescriptor<ISdgClass, SdgClass> sdgClassesDescriptor;
        
        /// <summary>
        /// The name comes from ElementNameHelper, based on DefaultName and the owner, and then goes
        /// to the named constructor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public SdgDef(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, SdgDef.DefaultName), owner)
        {
        }
        
        /// <summary>
        /// This is the base text handed to ElementNameHelper.CreateNewDefaultName when no name is
        /// given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SdgDef";
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public SdgDef(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// CreateElementForCopy calls this constructor. The base constructor carries the inherited
        /// state over under the given copy protocol.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected SdgDef(SdgDef source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<ISdgClass> SdgClasses
        {
            get
            {
                // The descriptor is built on first access and then reused for the life of the
                // instance.
                this.sdgClassesDescriptor = this.sdgClassesDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ISdgClass, SdgClass>();
                // The IsInitialized guard runs Initialize only once, so the owner, the shared
                // static descriptor and the child factory are bound a single time.
                if (!this.sdgClassesDescriptor.IsInitialized)
                {
                    // The factory lambda creates each new SdgClass owned by this element. Its
                    // default name is derived from "SdgClasse" through the same helper the
                    // constructor uses.
                    this.sdgClassesDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.SdgDef.SdgClassesStatic, () => new SdgClass(ElementNameHelper.CreateNewDefaultName(this, "SdgClasse"), this), true, 0, 255, false, null, null, null, null);
                }
                return this.sdgClassesDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic SdgClassesStatic
        {
            get
            {
                // SdgDefStatic.SdgClasses holds one descriptor shared by every SdgDef. It is
                // created with the name "SdgClasses" on first use and reused afterwards.
                IListDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.SdgDefStatic.SdgClasses;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("SdgClasses");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.SdgDefStatic.SdgClasses = result;
                }
                return result;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy machinery calls this factory and gets a new SdgDef built through the
            // protected copy constructor.
            return new SdgDef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the attributes from the attribute list of an XML node.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="atElement">Current XML element position.</param>
        /// <param name="protocol">The XML read protocol.</param>
        /// <param name="clearNonSplits">Flag that shows whether the non-split parts have to be deleted.</param>
        public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's answer overrides the caller's clearNonSplits. Whether untouched
            // children are deleted at the end therefore depends on the split-carrier check for
            // this node.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            
            // atElement counts the XML elements read. This element is counted before its base
            // content and children.
            atElement++;

            // The base class reads the inherited content, such as the short name, before the child
            // list is handled.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XElement element;
            // SDG-CLASSES is optional. When it is missing, no child is marked as touched, so the
            // cleanup below removes every existing child if clearNonSplits is set.
            if ((element = node.Element(node.Name.Namespace + "SDG-CLASSES")) != null)
            {
                // This is a lookup over the existing children keyed by short name. Re-reading a
                // file then updates those objects instead of adding duplicates.
                var referrables = ReferrablesDictionary.InitializeReferrable(((IListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.ISdgClass>)this.SdgClasses));
                // atOrderPosition is the index of the current SDG-CLASS in XML order.
                int atOrderPosition = 0;
            
                foreach (XElement subElement in element.Elements(element.Name.Namespace + "SDG-CLASS"))
                {
                    // Each SDG-CLASS must carry a SHORT-NAME. Element returns null when it is
                    // missing, and reading Value then throws NullReferenceException.
                    string key = subElement.Element(subElement.Name.Namespace + "SHORT-NAME").Value;
                    int atSortedPosition;
                    // atSortedPosition receives the matched child's position inside the lookup.
                    var referrable = (ARObject)referrables.TryGetByKey(key, out atSortedPosition);
                    if (referrable == null)
                    {
                        // When no child has this short name, a new one is added and its Uuid is
                        // cleared. Registering it in the lookup means a second SDG-CLASS with the
                        // same short name reads into this same object.
                        referrable = ((ARObject)this.SdgClasses.AddNew(false));
                        ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)(referrable)).Uuid.Set(null);
                        referrables.AddReferrable(((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)(referrable)));
                    }
                    // The flag marks the child as still present in the file, so the cleanup step
                    // keeps it.
                    referrable.TouchedByXmlRead = true;

                    // The child reads its own content with clearNonSplits set to true.
                    referrable.ReadFromXml(subElement, ref atElement, protocol, true);
                
                    // Children are reordered only for lists that do not use default sorting.
                    // Example: the children are A(0) and B(1) and the XML lists B first. B then
                    // has atOrderPosition 0 and atSortedPosition 1, so B is moved to index 0.
                    if ((!((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.ISdgClass>)(this.SdgClasses)).IsDefaultSorting && (atOrderPosition != atSortedPosition)))
                    {
                        if (((bool)(((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.ISdgClass>)(this.SdgClasses)).TryMove(((SdgClass)referrable), atOrderPosition))))
                        {
                            // The lookup is updated only when the list move succeeded, so both
                            // stay in the same order.
                            referrables.Move(atSortedPosition, atOrderPosition);
                        }
                    }
                    atOrderPosition++;
                }
            }
            if (clearNonSplits)
            {
                // Children whose TouchedByXmlRead flag was not set by this read are handled here,
                // when this node carries the non-split part.
                XmlReaderHelper.DeleteUntouched(this.SdgClasses, true);
            }
        }

        /// <summary>
        /// Writes the attributes to the XmlWriter.
        /// </summary>
        /// <param name="writer">The XML writer</param>
        /// <param name="autosarProjectFile">File for split carrier comparison</param>
        /// <param name="writeNonSplits">Flag that specifies if the non-split parts should be written</param>
        /// <param name="splitKeyList">List of split keys</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // The incoming writeNonSplits is ignored. It is true when there is no project file,
            // when this element's main split carrier is that file, or when the element cannot be
            // split.
            writeNonSplits = autosarProjectFile == null
                           || ((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>)this.MainSplitCarrierRef).Value == autosarProjectFile
                           || !IsSplitable;

            // The incoming key list is replaced by a fresh one that holds the ShortName and
            // VariationPoint descriptors, and that list goes to the base writer.
            splitKeyList = new System.Collections.Generic.HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        
            // The non-short-circuit & evaluates both sides. An empty list writes no SDG-CLASSES
            // element at all.
            if ((((IListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef.ISdgClass>)(this.SdgClasses)).Count > 0) & writeNonSplits)
            {
                writer.WriteStartElement("SDG-CLASSES");
                foreach (var item in this.SdgClasses)
                {
                    writer.WriteStartElement("SDG-CLASS");
                    // Each child is written inside its own SDG-CLASS wrapper with the same
                    // writeNonSplits flag and no split key list.
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }        
        }
  
        /// <summary>
        /// These two descriptors form the split key, matching the parts used by SplitKey and
        /// ParseSplitKey.
        /// </summary>
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

#region Approved block "NonSplitPropertiesHandling" for "AR" formatted code
        /// <summary>
        /// The child list is cleared unless the given set holds its descriptor. FillSplitKeyList
        /// never adds SdgClasses, so a set built there always leads to clearing.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.SdgClasses))
            {
                this.SdgClasses.Clear();
            }       
        }

        /// <summary>
        /// This variant works on raw XML. It returns true when the base finds non-split content or
        /// when a non-empty SDG-CLASSES is present and not listed as a split key. A self-closing
        /// SDG-CLASSES counts as no content.
        /// </summary>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("SDG-CLASSES"))
            {
                XElement element;
                if ((element = node.Element(node.Name.Namespace + "SDG-CLASSES")) != null)
                {
                    return !element.IsEmpty;
                }
            }

            return false;
        }

        /// <summary>
        /// This variant works on the model. It returns true when the child list is not a split key
        /// and holds at least one child.
        /// </summary>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.SdgClasses) && (this.SdgClasses.Any()))
            {
                 return true;
            }

            return false;
        }
#endregion // Approved block "NonSplitPropertiesHandling"
        #region Approved block "SplitHandling" for "AR" formatted code
        
        /// <summary>
        /// The key is the SHORT-NAME text, followed by "," and the VARIATION-POINT's SHORT-LABEL
        /// when that is present and non-empty. Example: SHORT-NAME "Defs" with SHORT-LABEL "V1"
        /// gives "Defs,V1". Without a variation point the key is "Defs". With only a label it is
        /// ",V1".
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {                        
            string key = string.Empty;

            XElement element = node.Element(node.Name.Namespace + "SHORT-NAME");
            string value = element?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                key += value;
            }

            XElement parentElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (parentElement != null)
            {
                // SHORT-LABEL is looked up in the namespace of the outer node.
                element = parentElement.Element(node.Name.Namespace + "SHORT-LABEL");

                value = element?.Value;
                if (!string.IsNullOrEmpty(value))
                {
                    key += "," + value;
                }
            }
        
            return key;
        }

        /// <summary>
        /// The key is built in the same format as ParseSplitKey, from the model's values, so keys
        /// from the file and from objects match.
        /// </summary>
        public override string SplitKey()
        {
            string key = string.Empty;

            string value;
            if (!string.IsNullOrEmpty(value = this.ShortName.Value))
            {
                key += value;
            }

            // A missing variation point or label gives null, and nothing is appended.
            value = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(value))
            {
                key += "," + value;
            }
            return key;
        }
        #endregion // Approved block "SplitHandling"

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            // After the base cleanup, the variation point also drops its own non-split properties,
            // if one is set.
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The cast requires the base to return a HashSet. Any other type throws
            // InvalidCastException.
            var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                // The variation point's ShortLabel descriptor is added because that label is part
                // of SplitKey, so changes to it are reported as split-key changes.
                list.Add(this.VariationPoint.Value.ShortLabel);
            }

            return list;
        }
    }
}
