using System;
using System.Linq;
using System.Xml;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.AUTOSAR403.AnnotationFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralStructure.Groupables;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core.Collections;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Interfaces.DomainModelSpecific;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>This abstract class MixedContentForPlainText.</summary>
    [ContextIDAttribute(101, 100, 229)]
    public abstract class MixedContentForPlainText : WhitespaceControlled, IMixedContentForPlainText
    {
        #region parameters from model
        #region XmlReaderParameters
        #endregion
        #region XmlWriterParameters
        #endregion
        #endregion

        #region constructors and cloning
	/// <summary>
	/// Parameterless constructor reserved for the ORM, mirroring the one in WhitespaceControlled.
	/// It leaves the object without an owner, and the Obsolete attribute flags any call from
	/// application code. Derived text types rely on this chain being present so the ORM can
	/// materialize them.
	/// </summary>
	[Obsolete("Only ORM purposes")]
        protected MixedContentForPlainText()
        {
            // EMPTY!
        } 

        /// <summary> Constructor which sets the owner. </summary>
        /// <param name="owner">Owner of the object.</param>
        public MixedContentForPlainText(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary> Cloning Constructor. </summary>
        /// <param name="source">Source object for values.</param>
        /// <param name="newOwner">The new owner for the clone</param>
        /// <param name="copyProtocol">The operation which initializes the new object.</param>
        protected MixedContentForPlainText(MixedContentForPlainText source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region reader and writer

        /// <summary> Reads this object's parameters or subelements from XML. </summary>
        /// <exception cref="System.Xml.XmlException">XML data from the reader is invalid.</exception>
        /// <param name="reader">The XmlReader from what the object should be deserialized.</param>
        /// <param name="header">The header of the identifiable being read.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Delegates entirely to the base reader, because this level adds no attributes or
            // child elements of its own. Anything a derived class reads must come after this call,
            // so the inherited content is consumed from the reader first.
            base.ReadFromXml(reader, header);
        }

        /// <summary>
        /// Writes the attributes and children of the element to the writer.
        /// </summary>
        /// <param name="writer">the XmlWriter</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Delegates entirely to the base writer, because this level contributes nothing extra
            // to the XML. Derived writers that add content should call this first so the inherited
            // attributes are written before any child elements.
            base.WriteToXml(writer);
        }
        #endregion

        #region methods from AttributeGroup: MixedContentForPlainText.attlist

        #endregion

        #region element
		
        #endregion



        /// <summary>
        /// Builds the ORM mapping for this abstract type. It is internal, so only code in the same
        /// assembly can register it.
        /// </summary>
        internal static MappingConfiguration MixedContentForPlainTextMapping()
        {
            // An empty configuration declares no columns or relations for this type, leaving the
            // stored shape to the base and derived types.
            MappingConfiguration<MixedContentForPlainText> mapping = new MappingConfiguration<MixedContentForPlainText>();
            return mapping;
        }
    }
}
