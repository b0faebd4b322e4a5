using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery;
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery
{
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using Telerik.OpenAccess.FetchOptimization;
	
	
	[ContextID(101, 100, 164)]
	[Persistent]
	public class MsrQueryProps : ARObject, IMsrQueryProps
	{
		/// <summary>
		/// These fields back the descriptors. The descriptor fields are built lazily on first
		/// access, and after that the same instance is returned.
		/// </summary>
		private string msrQueryName;
		private IPrimitiveDescriptor<String> msrQueryNameDescriptor;
		private ICreateableListDescriptor<IMsrQueryArg> msrQueryArgDescriptor;
		private string comment;
		private IPrimitiveDescriptor<String> commentDescriptor;
		private IList<MsrQueryArg> msrQueryArg = new List<MsrQueryArg>();

		/// <summary>
		/// The default constructor. It is needed by the ORM. Do not use it.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected MsrQueryProps()
		{ }
		
		/// <summary>
		/// The normal constructor
		/// </summary>
		/// <param name="owner">The owner of this element</param>
		public MsrQueryProps(BaseElement owner)
			: base(owner)
		{
		}

		

		/// <summary>
		/// The copy constructor
		/// </summary>
		/// <param name="source">The source element</param>
		/// <param name="newOwner">The new owner</param>
		/// <param name="copyProtocol">The copy protocol</param>
		protected MsrQueryProps(MsrQueryProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#region Descriptors
		#region MsrQueryName
		/// <summary>
		/// Gets the descriptor which is used to edit the value 'MsrQueryName'.
		/// </summary>
		/// <value>The descriptor.</value>
		[UncheckedGetter]
		public IPrimitiveDescriptor<String> MsrQueryName
		{
			get
			{
				if (msrQueryNameDescriptor == null)
				{
					var MsrQueryName_checks = new PrimitiveDescriptor<String>.Checks();
					// The name is checked against DBColumnSizeNormal, so a value that would not
					// fit the database column is reported before it is stored.
					MsrQueryName_checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					// The descriptor reaches the field through the owner argument rather than
					// through this, so the same getter and setter work for whichever instance is
					// passed in.
					var MsrQueryName_descriptor = new PrimitiveDescriptor<String>("MsrQueryName", this, owner => ((MsrQueryProps)owner).msrQueryName, (owner, value) => ((MsrQueryProps)owner).msrQueryName = value, MsrQueryName_checks, true, true);
					msrQueryNameDescriptor = MsrQueryName_descriptor;
				}
				return msrQueryNameDescriptor;
			}
		}
		#endregion
		#region MsrQueryArg
		/// <summary>
		/// Gets the descriptor which is used to edit the value 'MsrQueryArg'.
		/// </summary>
		/// <value>The descriptor.</value>
		public ICreateableListDescriptor<IMsrQueryArg> MsrQueryArg
		{
			get
			{
				if (msrQueryArgDescriptor == null)
				{
					// The last two arguments appear to bound the list size at 0 to 255 entries.
					var MsrQueryArg_checks = new CreateableListDescriptor<IMsrQueryArg, MsrQueryArg>.Checks();
					var MsrQueryArg_descriptor = new CreateableListDescriptor<IMsrQueryArg, MsrQueryArg>("MsrQueryArg", this, owner => ((MsrQueryProps)owner).msrQueryArg, owner => new MsrQueryArg((BaseElement)(MsrQueryProps )owner), MsrQueryArg_checks, true, null, 0, 255);
					msrQueryArgDescriptor = MsrQueryArg_descriptor;
				}
				return msrQueryArgDescriptor;
			}
		}
		#endregion
		#region Comment
		/// <summary>
		/// Gets the descriptor which is used to edit the value 'Comment'.
		/// </summary>
		/// <value>The descriptor.</value>
		[UncheckedGetter]
		public IPrimitiveDescriptor<String> Comment
		{
			get
			{
				if (commentDescriptor == null)
				{
					var Comment_checks = new PrimitiveDescriptor<String>.Checks();
					Comment_checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					// Apart from the property name and the field it reaches, this differs from the
					// name descriptor only in its last flag.
					var Comment_descriptor = new PrimitiveDescriptor<String>("Comment", this, owner => ((MsrQueryProps)owner).comment, (owner, value) => ((MsrQueryProps)owner).comment = value, Comment_checks, true, false);
					commentDescriptor = Comment_descriptor;
				}
				return commentDescriptor;
			}
		}
		#endregion
		#endregion
		#region Implementation of IBaseElement
		/// <summary>
		/// Creates the element that becomes the copy of this element.
		/// </summary>
		/// <param name="newOwner">The owner for the new element.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns></returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new MsrQueryProps(this, newOwner, copyProtocol);
		}
		#endregion
		#region Xml
		/// <summary>
		/// Reads the content for this element from XML.
		/// </summary>
		/// <param name="reader">The XML reader.</param>
		/// <param name="header">The header with the element creation attributes.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			//fields of ARObject class group
			base.ReadFromXml(reader, header);

			//fields and group(s) of this class group are read recursively from XML
			//MsrQueryName
			MsrQueryName.Set(null);
			// The element is optional: if the next element is not MSR-QUERY-NAME, the name stays
			// null and the reader is left where it is, so the argument and comment checks that
			// follow still see the next element.
			if (reader.IsStartElement("MSR-QUERY-NAME", reader.NamespaceURI))
			{
				// An empty element without attributes is skipped instead of read, so the name
				// stays null rather than becoming an empty string. An empty element that has
				// attributes is still read as content.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					MsrQueryName.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			//MsrQueryArg
			MsrQueryArg.Clear();
			// Arguments are read in document order and each one is appended through the
			// descriptor. Their order in the list follows the XML, and the writer keeps that
			// order.
			while (reader.IsStartElement("MSR-QUERY-ARG", reader.NamespaceURI))
			{
				// AddNew creates the argument owned by this element through the factory given to
				// the descriptor, so it is registered before its content is read.
				var instance = (ARObject)MsrQueryArg.AddNew();
				instance.ReadFromXml(reader);
				// After each argument has read its own content, the reader moves past the
				// argument's end tag so the next loop check sees the following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			//Comment
			Comment.Set(null);
			if (reader.IsStartElement("COMMENT", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					Comment.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}

		/// <summary>
		/// Writes the content of this element to XML.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			//fields of ARObject class group
			base.WriteToXml(writer);

			//fields and group(s) of this class group are written recursively
			//MsrQueryName
			if (!string.IsNullOrEmpty(msrQueryName))
				writer.WriteElementString("MSR-QUERY-NAME", msrQueryName);
			//MsrQueryArg
			if (MsrQueryArg.Count > 0)
			{
				// The writer uses the same element order as the reader (name, arguments, comment).
				// ReadFromXml only recognises the elements in that order, so changing it here
				// would make written files read back incompletely.
				foreach (MsrQueryArg item in MsrQueryArg)
				{
					writer.WriteStartElement("MSR-QUERY-ARG");
					item.WriteToXml(writer);
					writer.WriteEndElement();
				}
			}
			//Comment
			if (!string.IsNullOrEmpty(comment))
				writer.WriteElementString("COMMENT", comment);
		}

		#endregion
	}
}
