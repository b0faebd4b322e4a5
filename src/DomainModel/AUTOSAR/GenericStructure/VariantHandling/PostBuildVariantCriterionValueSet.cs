using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// <para>This meta-class represents the possibility to give post-build variant criterion values a systematic structure.
    /// Tags: atp.Status=candidate atp.Splitkey=shortName,variationPoint.shortLabel</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 224)]
    public class PostBuildVariantCriterionValueSet : ARElement, IPostBuildVariantCriterionValueSet
    {
        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IPostBuildVariantCriterionValue, PostBuildVariantCriterionValue> postBuildVariantCriterionValuesDescriptor;

        /// <summary>
        /// XML constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public PostBuildVariantCriterionValueSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// The default name of the elements of this type.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "PostBuildVariantCriterionValueSet"; }
        }

        /// <summary>
        /// Constructor that takes the name of this instance as attribute.
        /// </summary>
        /// <param name="name">The short name of this element</param>
        /// <param name="owner">Owner of this</param>
        [GeneratedCode("AR", "")]
        public PostBuildVariantCriterionValueSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Internal constructor to clone elements of this type.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected PostBuildVariantCriterionValueSet(PostBuildVariantCriterionValueSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IPostBuildVariantCriterionValue> PostBuildVariantCriterionValues
        {
            get
            {
                this.postBuildVariantCriterionValuesDescriptor = this.postBuildVariantCriterionValuesDescriptor ?? new CreateableListDescriptor<IPostBuildVariantCriterionValue, PostBuildVariantCriterionValue>();

                if (!this.postBuildVariantCriterionValuesDescriptor.IsInitialized)
                {
                    this.postBuildVariantCriterionValuesDescriptor.Initialize(this, PostBuildVariantCriterionValuesStatic, () => new PostBuildVariantCriterionValue(this), true, 0, 255, false);
                }

                return this.postBuildVariantCriterionValuesDescriptor;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PostBuildVariantCriterionValuesStatic
        {
            get
            {
                return PostBuildVariantCriterionValueSetStatic.PostBuildVariantCriterionValues ?? (PostBuildVariantCriterionValueSetStatic.PostBuildVariantCriterionValues = new ListDescriptorStatic("PostBuildVariantCriterionValues"));
            }
        }

        /// <summary>
        /// Creates an instance of the current model element type that, 
        /// when put into the new owner, does not result in a name conflict.
        /// </summary>
        /// <param name="newOwner">The new owner that should get the created element of the current model element type.</param>
        /// <returns>An instance of the current model element type that is named and initialized as good as possible for the new owner.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PostBuildVariantCriterionValueSet(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this element from an XML node.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int atSubList = 0;

            XElement postBuildVariantCriterionValuesContainer;
            if ((postBuildVariantCriterionValuesContainer = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CRITERION-VALUES")) != null)
            {
                atSubList = clearNonSplits ? 0 : PostBuildVariantCriterionValues.Count;

                foreach (XElement xelement in postBuildVariantCriterionValuesContainer.Elements(postBuildVariantCriterionValuesContainer.Name.Namespace + "POST-BUILD-VARIANT-CRITERION-VALUE"))
                {
                    if (PostBuildVariantCriterionValues.Count == atSubList)
                    {
                        ((ARObject)PostBuildVariantCriterionValues.AddNew()).ReadFromXml(xelement, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)PostBuildVariantCriterionValues.ElementAt(atSubList)).ReadFromXml(xelement, ref atElement, protocol, true);
                    }

                    atSubList++;
                }
            }

            while (clearNonSplits && PostBuildVariantCriterionValues.Count > atSubList)
            {
                PostBuildVariantCriterionValues.Last().Delete();
            }
        }

        /// <summary>
        /// Serializes this element type into XML node.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if ((this.PostBuildVariantCriterionValues.Count > 0) & writeNonSplits)
            {
                writer.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUES");

                foreach (IPostBuildVariantCriterionValue postBuildVariantCriterionValue in this.PostBuildVariantCriterionValues)
                {
                    writer.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE");
                    postBuildVariantCriterionValue.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The method is used internally to fill the key list of this instance depending on relevant properties.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// The method is used internally to delete all non-splitable properties depending on the key list.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.PostBuildVariantCriterionValues))
            {
                this.PostBuildVariantCriterionValues.Clear();
            }
        }

        /// <summary>
        /// The method is used internally to check if this instance contains non-split-able properties depending on the XML node and the key list.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("POST-BUILD-VARIANT-CRITERION-VALUES"))
            {
                XElement postBuildVariantCriterionValuesContainer;
                if ((postBuildVariantCriterionValuesContainer = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CRITERION-VALUES")) != null)
                {
                    return !postBuildVariantCriterionValuesContainer.IsEmpty;
                }
            }

            return false;
        }

        /// <summary>
        /// The method is used internally to check if this instance contains non-split-able properties depending on the key list.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.PostBuildVariantCriterionValues) && this.PostBuildVariantCriterionValues.Any();
        }

        /// <summary>
        /// The method is used internally to split an XML node and get the key (string) of this node.
        /// </summary>
        /// <param name="node">The node which should get splitted.</param>
        /// <returns>The key (string) of this node.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            string partOfKey;

            if (!string.IsNullOrEmpty(partOfKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
            {
                key = partOfKey; 
            }

            if (!string.IsNullOrEmpty(partOfKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                key += "," + partOfKey; 
            }
            return key;
        }

        /// <summary>
        /// The method returns the key (string) of this element.
        /// </summary>
        /// <returns>The key (string) of this element.</returns>
        public override string SplitKey()
        {
            string key = string.Empty;
            string partOfKey;

            if (!string.IsNullOrEmpty(partOfKey = this.ShortName.Value))
            {
                key = partOfKey;
            }

            if (!string.IsNullOrEmpty(partOfKey = this.VariationPoint.Value?.ShortLabel.Value))
            {
                key += "," + partOfKey;
            }
            return key;
        }

        /// <summary>
        /// The method is used internally to delete all non-splitable properties of specific properties.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }


        /// <summary>
        /// The method is used internally to get all descriptors depending on key read notification.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
    }
}
