/*
 * Models an element whose text content is held as Arg and whose optional SI attribute is held as
 * Si. It is persisted by the ORM and read from and written to XML. Each string is exposed only
 * through a lazily built descriptor that reads and writes the private field and checks its length.
 * Copies are made by CreateElementForCopy, which calls the copy constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Acme.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Acme.ZalmeRa.Entities.EntityFoundation.Core;
using Acme.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using Acme.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Acme.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace Acme.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery
{
	/// <summary>
	/// The specification does not specify if the xml.text content is mixed. Therefore it seems reasonable to place it into an element. This element is named &lt;MSR-QUERY-ARG&gt;
	/// 
	/// http://autosar.org/42#//ho/spmeta/_3/_-12f8d1:1154c531d4b:-7e99
	///  
	/// </summary>
	[Persistent]
	[ContextID(0x65, 0x64, 0xA5)]
	public class MsrQueryArg : ARObject, IMsrQueryArg
	{
		#region Attribute

		/// <summary>
		/// Parameterless constructor reserved for the ORM to materialize instances; other code uses
		/// the owner constructor.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected MsrQueryArg()
		{
		}

		public MsrQueryArg(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Reached through CreateElementForCopy, which passes the source, the new owner and the
		/// copy protocol on to the base.
		/// </summary>
		protected MsrQueryArg(MsrQueryArg source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region String elements

		#region Si
		string si;
		IPrimitiveDescriptor<string> siDescriptor = null;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				// The descriptor is built on first access and cached, so every later call returns
				// the same instance; its check accepts only strings shorter than
				// DBColumnSizeNormal.
				if (siDescriptor is null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
					// The lambdas cast the owner back to MsrQueryArg, so the descriptor reads and
					// writes the private field of whichever instance it is handed.
					siDescriptor = new PrimitiveDescriptor<string>("Si", this, (owner) => ((MsrQueryArg)owner).si, (owner, value) => ((MsrQueryArg)owner).si = value, checks, true, false);
				}
				return siDescriptor;
			}
		}
		#endregion

		#region Arg
		string arg;
		IPrimitiveDescriptor<string> argDescriptor = null;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Arg
		{
			get
			{
				if (argDescriptor is null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
					argDescriptor = new PrimitiveDescriptor<string>("Arg", this, (owner) => ((MsrQueryArg)owner).arg, (owner, value) => ((MsrQueryArg)owner).arg = value, checks, true, true);
				}
				return argDescriptor;
			}
		}
		#endregion

		#region Text
		string text;
		IPrimitiveDescriptor<string> textDescriptor = null;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Text
		{
			get
			{
				if (textDescriptor is null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
					textDescriptor = new PrimitiveDescriptor<string>("Text", this, (owner) => ((MsrQueryArg)owner).text, (owner, value) => ((MsrQueryArg)owner).text = value, checks, true, false);
				}
				return textDescriptor;
			}
		}
		#endregion

		#endregion

		#region ICloneableElement Members

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new MsrQueryArg(this, newOwner, copyProtocol);
		}

		#endregion

		#region (De)Serialization code

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// An empty element such as <MSR-QUERY-ARG/> has no content, so Arg keeps its current
			// value; otherwise the whole text content becomes Arg.
			if (!reader.IsEmptyElement)
				Arg.Set(reader.ReadContentAsString());
		}

		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);

			// Clearing Si first means a reused instance whose new source lacks SI ends with null
			// instead of the previous value.
			Si.Set(null);
			if (reader.MoveToAttribute(@"SI"))
				Si.Set(reader.Value);
		}

		protected override void ReadXmlAttributes(Dictionary<String, String> attributes)
		{
			base.ReadXmlAttributes(attributes);

			// Same reset as the reader overload, for attributes already collected into a
			// dictionary keyed by name.
			Si.Set(null);

			if (attributes.TryGetValue(@"SI", out var value))
				Si.Set(value);
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The content is taken straight from the field, bypassing the descriptor.
			writer.WriteString(arg);
		}

		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);

			// SI is omitted when null or empty, so an Si of "" writes no attribute and reads back
			// as null.
			if (!String.IsNullOrEmpty(si))
				writer.WriteAttributeString(@"SI", si);
		}

		#endregion
	}
}
