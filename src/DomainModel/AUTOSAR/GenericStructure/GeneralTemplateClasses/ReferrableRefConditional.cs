/*
 * Models a conditional reference entry: an optional reference to a referrable element plus an
 * optional variation point that makes the entry conditional. Both properties are exposed as lazily
 * built descriptors tied to shared static descriptors, and every XML and split method reaches them
 * through these getters rather than through the fields. ReadFromXml fills them from the
 * REFERRABLE-REF and VARIATION-POINT child elements, and WriteToXml emits those same elements. The
 * split methods use the descriptors, or the tag names, as keys to decide which properties belong
 * to the current file. Each override calls its base first, so inherited content is handled before
 * this class's own properties.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using ReferrableRefConditionalSubtypes;

    /// <summary>
    /// Represents entity-class <see cref="IReferrableRefConditional"/>.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 962)]
    public class ReferrableRefConditional : ARObject, IReferrableRefConditional
    {
        #region Property management fields

        /// <summary>
        /// Metadata for property <see cref="ReferrableRef"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        private ARPropertyDescriptor<IReferrableRef> referrableRefDescriptor;

        /// <summary>
        /// Metadata for property <see cref="VariationPoint"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferrableRefConditional" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ReferrableRefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferrableRefConditional" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/>.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ReferrableRefConditional(ReferrableRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IReferrableRef> ReferrableRef
        {
            get
            {
                // The field is null on a fresh instance or may hold a descriptor that is not yet
                // bound. It is therefore created on first access, and later calls return the same
                // object, so it stays usable as a key in split lists.
                referrableRefDescriptor = referrableRefDescriptor ?? new ARPropertyDescriptor<IReferrableRef>();
                if (!referrableRefDescriptor.IsInitialized)
                {
                    // Binding runs only while IsInitialized is false, so repeated getter calls do
                    // not rebind the descriptor to this owner and the shared ReferrableRefStatic
                    // metadata.
                    referrableRefDescriptor.Initialize(this, ReferrableRefStatic, true, true, false);
                }
                return referrableRefDescriptor;
            }            
        }

        /// <summary>
        /// Gets the static descriptor for the <see cref="ReferrableRef"/> property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ReferrableRefStatic => ReferrableRefConditionalStatic.ReferrableRef ?? (ReferrableRefConditionalStatic.ReferrableRef = new PropertyDescriptorStatic("ReferrableRef"));

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // This uses the same lazy creation and one-time binding as ReferrableRef, except
                // that this descriptor also receives a factory.
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The factory builds a VariationPoint owned by this object; ReadFromXml relies
                    // on it through SetNew when the element appears and no value exists yet.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }
                return variationPointDescriptor;
            }            
        }

        /// <summary>
        /// Gets the static descriptor for the <see cref="VariationPoint"/> property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => ReferrableRefConditionalStatic.VariationPoint ?? (ReferrableRefConditionalStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        #endregion

        #region Clone methods

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The protected copy constructor builds the copy's base part from this instance, the
            // new owner and the copy protocol.
            return new ReferrableRefConditional(this, newOwner, copyProtocol);
        }

        #endregion

        #region Xml methods

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Base content is read first, and atElement is passed on by reference, so the position
            // counter keeps advancing through this element's children.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XElement element;
            // The child lookup uses the parent node's own namespace, so the tag is found whatever
            // namespace the document declares.
            if ((element = node.Element(node.Name.Namespace + "REFERRABLE-REF")) is object)
            {
                // The helper returns the reference target and outputs the destination type, base
                // name, optional index and blueprint value, which are all handed to Set together.
                ReferrableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && ReferrableRef.Value is object)
            {
                // A missing element clears the reference only when clearNonSplits is true; with
                // false, an existing reference is kept, as when merging a file that holds only
                // some properties.
                ReferrableRef.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) is object)
            {
                // An existing VariationPoint is reused and read into in place; only when none
                // exists is one created through the descriptor's factory.
                if (VariationPoint.Value is null) VariationPoint.SetNew(false);
                ((ARObject)(object)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value is object)
            {
                // As with the reference, a missing element removes the variation point only when
                // clearNonSplits is true.
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Base elements are written first, which places them before REFERRABLE-REF and
            // VARIATION-POINT in the output.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            // A reference whose export path is null or empty produces no element at all.
            if (!string.IsNullOrEmpty(ReferrableRef.AUTOSARReference.ExportInformation.Path))
            {
                // With writeNonSplits true, every property is written; otherwise only properties
                // whose descriptor is in splitKeyList are written, and a null list writes neither.
                if (writeNonSplits || (splitKeyList is object && splitKeyList.Contains(ReferrableRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ReferrableRef.AUTOSARReference, "REFERRABLE-REF");
                }
            }
            if (VariationPoint.Value is object)
            {
                if (writeNonSplits || (splitKeyList is object && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    // The nested variation point receives a null split list, so inside it only
                    // writeNonSplits decides what is written.
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion

        #region Split related methods

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // splitKeyList must not be null here, since Contains is called on it directly; each
            // descriptor not listed is cleared. Example: a list holding only ReferrableRef keeps
            // the reference and clears the variation point.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ReferrableRef))
            {
                ReferrableRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // The keys here are XML tag names. The method returns true as soon as the base reports
            // non-split content or an unlisted tag is present in the node. Example: with
            // splitKeyList {"REFERRABLE-REF"} and a VARIATION-POINT child, the result is true.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("REFERRABLE-REF") && node.Element(node.Name.Namespace + "REFERRABLE-REF") is object)
            {
                return true;
            }
            if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") is object)
            {
                return true;
            }
            return false;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // This applies the same test to the in-memory values, keyed by descriptors: a property
            // counts only when it is unlisted and holds a non-null value.
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(ReferrableRef) && ReferrableRef.Value is object)
            {
                return true;
            }
            if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value is object)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
