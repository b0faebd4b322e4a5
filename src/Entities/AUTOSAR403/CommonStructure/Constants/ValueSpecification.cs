using System;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// <para>This is the Class for representing a ValueSpecification within ASAM System Description.</para>
    /// </summary>
    /// <remarks>From AUTOSAR 4.0.3</remarks>
    [ContextIDAttribute(101, 100, 156)]
    [PersistentAttribute]
    public abstract class ValueSpecification
        : ARObject,
            IValueSpecification
    {
        #region Fields
        /// <summary>
        /// <para>Identifier (Name) used as a part of an object URL. Look into the specification to find out the correct syntax for the element.</para>
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private String shortLabel;

        private IPrimitiveDescriptor<String> shortLabelDescriptor = null;

        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor = null;
        #endregion

        #region Create Default Descriptors
        /// <summary>
        /// <para>This method returns a string representation of the value specification.</para>
        /// </summary>
        /// <returns>Returns a string representation of the Value Specification.</returns>
        /// <remarks>
        /// <para>Calculated Value.</para>
        /// <para>Only contains the literal value, not the data type or unit.</para>
        /// <para>Please use GetShortString for re-using existing strings.</para>
        /// </remarks>
        /// <example>
        /// The following example shows how to create a String literal and evaluate its value.
        /// <code language="C#">
        /// String stringLiteral = csPlatform.ValueSpecificationBuilder1.AddStringLiteral(csPlatform.ImplementationDataTypes.StringLiteralString).ContainingValue;
        /// Console.WriteLine("ReadableString: {0}", stringLiteral);
        /// </code>
        /// <code language="VB">
        /// Dim stringLiteral As String = csPlatform.ValueSpecificationBuilder1.AddStringLiteral(csPlatform.ImplementationDataTypes.StringLiteralString).ContainingValue
        /// Console.WriteLine("ReadableString: {0}", stringLiteral)
        /// </code>
        /// </example>
        public abstract new String ReadableString();

        /// <summary>
        /// Returns ReadableString by default; subclasses may override it to give a different form
        /// for constants.
        /// </summary>
        public virtual String ReadableConstantString()
        {
            return ReadableString();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// <para>Initializes a new instance of - ValueSpecification.</para>
        /// </summary>
        /// <remarks>
        /// <para>This constructor should not be used.</para>
        /// <para>Used by some internal mechanisms.</para>
        /// </remarks>
        [Obsolete("Only ORM purposes")]
        protected ValueSpecification()
        {
        }

        /// <summary>
        /// <para>Initializes a new instance of - ValueSpecification.</para>
        /// </summary>
        /// <param name="owner">The initial owner.</param>
        /// <exception cref="FoundationApiException">Could not create object of type: {0}.</exception>
        public ValueSpecification(BaseElement owner)
           : base(owner)
        {
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="ValueSpecification"/> class.</para>
        /// </summary>
        /// <param name="source">The source to copy.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">Action protocol of while copying procedures.</param>
        protected ValueSpecification(ValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// <para>Creates a new attribute: shortLabel</para>
        /// <para>Identifier (Name) used as a part of an object URL. Look into the specification to find out the correct syntax for the element.</para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> ShortLabel
        {
            get
            {
                // The descriptor is built lazily once per instance and then cached; it reads and
                // writes the backing field through accessors, so the value is never copied.
                if (shortLabelDescriptor == null)
                {
                    var shortLabelChecks = new PrimitiveDescriptor<String>.Checks();
                    // The pattern allows an empty value and otherwise needs a leading letter, with
                    // no double underscores and at most one trailing underscore: "a_b1" and "x_"
                    // match, "_a" and "a__b" do not.
                    shortLabelChecks.AddCheckSet((owner, value) => value.StringConfirmsPattern(@"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    // The length limit matches the NVarChar(128) column mapping on the field.
                    shortLabelChecks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(128));
                    var shortLabelDesc = new PrimitiveDescriptor<String>("ShortLabel", this, owner => ((ValueSpecification) owner).shortLabel, (owner, value) => ((ValueSpecification) owner).shortLabel = (value), shortLabelChecks, true);
                    shortLabelDescriptor = shortLabelDesc;
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// <para>Creates a new attribute: variationPoint</para>
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    var variationPointChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // The factory delegate creates a new VariationPoint owned by this
                    // specification when SetNew is called.
                    var variationPointDesc = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((ValueSpecification) owner).variationPoint, (owner, value) => ((ValueSpecification) owner).variationPoint = (value), owner => new VariationPoint((ValueSpecification) owner), variationPointChecks, true);
                    variationPointDescriptor = variationPointDesc;
                }
                return variationPointDescriptor;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// <para>Reads an element from XML and saves the property values in this Object.</para>
        /// </summary>
        /// <param name="reader">Connection to source XML.</param>
        /// <param name="header">Properties of the current element.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Clear the label first so a reused instance doesn't keep the old value when the
            // element has no SHORT-LABEL child; the read below then only overwrites it when the
            // element is present.
            ShortLabel.Set(null);
            // Children are matched in schema order: SHORT-LABEL must come before VARIATION-POINT,
            // because each check only looks at the reader's current element.
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // An empty element without attributes carries no text, so it is skipped and the
                // label stays null; an empty element with attributes still goes through
                // ReadElementContentAsString, which yields an empty string.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    ShortLabel.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    reader.SkipOutToNext();
                }
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and filled in place; one is only created
                // when none is set yet.
                var structuredElement = (ARObject)VariationPoint.Value;
                if (structuredElement == null)
                {
                    structuredElement = (ARObject) VariationPoint.SetNew();
                }
                structuredElement.ReadFromXml(reader);
                // After the child has read its content, move past the VARIATION-POINT end tag so
                // the caller continues at the next sibling.
                reader.SkipOutToNext();
            }
            else
            {
                // With no VARIATION-POINT in the XML, any variation point from earlier state is
                // removed, so after reading, the object matches the document.
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// <para>Writes the content of this Entity to an XML writer.</para>
        /// </summary>
        /// <param name="writer">An XmlWriter stream to which you want to save.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // A null or empty label writes no element, so an empty label read from XML does not
            // come back on writing; the write order matches the order expected when reading.
            if (!string.IsNullOrEmpty(shortLabel))
            {
                writer.WriteElementString("SHORT-LABEL", shortLabel);
            }

            if (variationPoint != null)
            {
                // The wrapper element is written here and the variation point writes only its
                // inner content, which mirrors ReadFromXml, where the child reads from inside this
                // element.
                writer.WriteStartElement("VARIATION-POINT");
                variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
