using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// <para>This meta-class describes a post-build variant criterion: its value selects the post-build variant; the referenced compu method gives the values their meaning.
    /// Tags: atp.Splitkey=shortName,variationPoint.shortLabel</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 216)]
    public class PostBuildVariantCriterion : ARElement, IPostBuildVariantCriterion
    {
        /// <summary>
        /// The compu method that gives the values of the criterion their meaning.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<ICompuMethod> compuMethodRefDescriptor;

        /// <summary>
        /// XML constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public PostBuildVariantCriterion(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// The default name of the elements of this type.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "PostBuildVariantCriterion"; }
        }

        /// <summary>
        /// Constructor that takes the name of this instance as attribute.
        /// </summary>
        /// <param name="name">The short name of this element</param>
        /// <param name="owner">Owner of this</param>
        [GeneratedCode("AR", "")]
        public PostBuildVariantCriterion(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Internal constructor to clone elements of this type.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected PostBuildVariantCriterion(PostBuildVariantCriterion source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The compu method that gives the values of the criterion their meaning.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ICompuMethod> CompuMethodRef
        {
            get
            {
                this.compuMethodRefDescriptor = this.compuMethodRefDescriptor ?? new ARPropertyDescriptor<ICompuMethod>();

                if (!this.compuMethodRefDescriptor.IsInitialized)
                {
                    this.compuMethodRefDescriptor.Initialize(this, CompuMethodRefStatic, true, true, false, false);
                }

                return this.compuMethodRefDescriptor;
            }
        }

        /// <summary>
        /// Static descriptor of <see cref="CompuMethodRef" />.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CompuMethodRefStatic
        {
            get
            {
                return PostBuildVariantCriterionStatic.CompuMethodRef ?? (PostBuildVariantCriterionStatic.CompuMethodRef = new PropertyDescriptorStatic("CompuMethodRef"));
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
            return new PostBuildVariantCriterion(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this element from an XML node.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement compuMethodRefNode;
            if ((compuMethodRefNode = node.Element(node.Name.Namespace + "COMPU-METHOD-REF")) != null)
            {
                CompuMethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(compuMethodRefNode, out var dest, out var baseName, out var index, out var blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && CompuMethodRef.Value != null)
            {
                CompuMethodRef.Clear();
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

            if (!string.IsNullOrEmpty(this.CompuMethodRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList.Contains(this.CompuMethodRef)))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.CompuMethodRef.AUTOSARReference, "COMPU-METHOD-REF");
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

            if (!splitKeyList.Contains(this.CompuMethodRef))
            {
                this.CompuMethodRef.Clear();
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

            return !splitKeyList.Contains("COMPU-METHOD-REF") && node.Element(node.Name.Namespace + "COMPU-METHOD-REF") != null;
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

            return !splitKeyList.Contains(this.CompuMethodRef) && this.CompuMethodRef.Value != null;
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
