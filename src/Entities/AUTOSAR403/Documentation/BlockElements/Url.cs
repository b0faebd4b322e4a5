using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq.Expressions;

using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.ImplementationStructure.TimingAnalysis;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Dost;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Soda;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	/// <summary>
	///<para lang="de">
	/// Query des Urls im Dokument. Beispiel: http://www.autosar.org.
	///</para>
	///<para lang="en">
	/// Query of the url in the document. Example: http://www.autosar.org.
	///</para>
	/// </summary> 
    [ContextIDAttribute(101, 100, 136)]
    [Persistent]
    public class Url
        : ARObject, IUrl
	{
	    #region OpenAccess
#pragma warning disable 162
		/// <summary>
		/// Only for the ORM when it loads stored elements; code should construct a Url with an
		/// owner instead.
		/// </summary>
		[Obsolete("Only ORM purposes")]
        protected Url()
		{
		}
#pragma warning restore 162
		#endregion
		#region constructors
		/// <summary>Constructor for <see cref="Url" />.</summary>
		public Url(BaseElement owner)
			: base(owner)
		{
		}
		/// <summary>Copy constructor, which optionally allows to specify a new owner.</summary>
        protected Url(Url source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion
		#region properties
		/// <summary>Type of the url reference.</summary>
		/// <exception cref="InvalidValueException">Thrown if the new value does not pass validity checks and the value setters are called directly on the element (without the descriptor's <see cref="IValueDescriptor{T}.Set">Set</see> method).</exception>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> MimeType
		{
			get
			{
				// The descriptor is built lazily on first access and then cached, so every later
				// call returns the same instance for this element.
				if (mimeTypeDescriptor == null)
				{
				    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
				    // The three string fields share the same DBColumnSizeNormal limit on length.
				    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
				    mimeTypeDescriptor = new PrimitiveDescriptor<string>(
						nameof(MimeType),
						this,
						(owner) => ((Url)owner).mimeType,
						(owner, value) => ((Url)owner).mimeType = value,
                        checks,
						true,
						false);
				}
				return mimeTypeDescriptor;
			}
		}
		private string mimeType;
		private IPrimitiveDescriptor<string> mimeTypeDescriptor = null;
		/// <exception cref="InvalidValueException">Thrown if the new value does not pass validity checks and the value setters are called directly on the element (without the descriptor's <see cref="IValueDescriptor{T}.Set">Set</see> method).</exception>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Value
		{
			get
			{
				// Built lazily and cached, like the media type descriptor.
				if (valueDescriptor == null)
				{
				    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
				    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
				    valueDescriptor = new PrimitiveDescriptor<string>(
						nameof(Value),
						this,
						(owner) => ((Url)owner).value,
						(owner, value) => ((Url)owner).value = value,
                        checks,
						true,
						true);
				}
				return valueDescriptor;
			}
		}
		private string value;
		private IPrimitiveDescriptor<string> valueDescriptor = null;
        /// <exception cref="InvalidValueException">Thrown if the new value does not pass validity checks and the value setters are called directly on the element (without the descriptor's <see cref="IValueDescriptor{T}.Set">Set</see> method).</exception>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Text
		{
			get
			{
				// Built lazily and cached, like the media type descriptor.
				if (textDescriptor == null)
				{
				    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
				    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
				    textDescriptor = new PrimitiveDescriptor<string>(
						nameof(Text),
						this,
						(owner) => ((Url)owner).text,
						(owner, value) => ((Url)owner).text = value,
                        checks,
						true,
						false);
				}
				return textDescriptor;
			}
		}
		private string text;
		private IPrimitiveDescriptor<string> textDescriptor = null;
		#endregion
		#region ICloneableEntity Members
		/// <summary>Creates a copy of this element for copy purposes. The main purpose of this method is to copy the correct type.</summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy is created as a Url so that it keeps the concrete type rather than a base
			// type.
			return new Url(this, newOwner, copyProtocol);
		}
		#endregion
		#region reading and writing
		/// <summary>
		/// Reads the content of the xml element after it has been determined that this object should be read.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Base reading runs first so the header and attributes are handled before the element
			// content is consumed as the address.
			base.ReadFromXml(reader, header);
			// For an empty element the address is not set at all, so it keeps whatever value it
			// had before rather than becoming an empty string.
			if (!reader.IsEmptyElement)
			{
				// Setting through the descriptor runs the length check, so an address that is too
				// long is rejected while reading, not later when it is stored.
				Value.Set(reader.ReadContentAsString());
			}
		}
		/// <summary>Initializes an object with the element's XML attributes from a dictionary.</summary>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			base.ReadXmlAttributes(attributes);
			// Clear the media type first so that an element without the attribute does not keep a
			// value from an earlier read.
			MimeType.Set(null);
			string mimeTypeXmlValue;
			if (attributes.TryGetValue("MIME-TYPE", out mimeTypeXmlValue))
			{
				MimeType.Set(mimeTypeXmlValue);
			}
		}
		/// <summary>Reads the element's XML attributes from the XML stream.</summary>
		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);
			// Cleared for the same reason as in the dictionary overload, so both ways of reading
			// attributes give the same result when MIME-TYPE is absent.
			MimeType.Set(null);
			if (reader.MoveToAttribute("MIME-TYPE"))
			{
				MimeType.Set(reader.Value);
			}
		}
		/// <summary>
		/// Writes the content of the element to a given XML stream.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The address is written as the element's text content, to match how ReadFromXml reads
			// it back.
			writer.WriteString(value);
		}
		/// <summary>
		/// Writes all attributes from an element to a given XML stream.
		/// </summary>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			// A null or empty media type is left out entirely, so an empty string written here
			// reads back as null.
			if (!String.IsNullOrEmpty(mimeType))
			{
				writer.WriteAttributeString("MIME-TYPE", mimeType);
			}
		}
		#endregion
	}
}
