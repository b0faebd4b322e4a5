/*
 * Holds the revision record of a document: three revision labels, a state, an issuer, an optional
 * date and a list of modification entries. Each scalar value sits in a private field and is
 * reached only through a descriptor that pairs a getter and setter with validation checks; the
 * descriptor is built on first access and cached. ReadFromXml fills the values from child elements
 * in a fixed order after the base content, and WriteToXml emits them in the same order, leaving
 * out empty values. Copies are made through CreateElementForCopy, which calls the protected copy
 * constructor.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ArGlobal;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Common.AbstractStructure.AdminData.Language;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Common.AbstractStructure.General.BaseStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Common.AbstractStructure.General.Identifiable;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Common.AbstractStructure.General.IdentifiableRefs;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Common.GlobalStructure.AdminData.SwSystemconst;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemModuleDeclarationTemplate.CommonStructure.Symbols;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemModuleDeclarationTemplate.CommonStructure.TypeDefs;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemModuleDeclarationTemplate.Declarations.Instance;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemModuleDeclarationTemplate.Declarations.PackageableElement;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemModuleDeclarationTemplate.Instance;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemTemplate.Fibex.Fibex4Can;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemTemplate.Fibex.Fibex4Lin;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemTemplate.Fibex.Fibex4Multiplatform;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemTemplate.Flexray.FlexrayCommunication;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemTemplate.Swc2DepInjExtractTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SystemTemplate.SystemMapping;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.AdminData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.GenericStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Mcd.Dcm.DataModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Mcd.Implementation.Basics;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.NvM.DataModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnCan.DataModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnCan.System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnEthernetGenericTcpUdp.DataModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnEthernetGenericTcpUdp.System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnFlexray.DataModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnFlexray.System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnLin.DataModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.XcpOnLin.System;
using CM=torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Mcd.Implementation.Basics;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.AdminData
{
	/// <summary>
	/// Persistent element class whose public surface is descriptors rather than plain values, so
	/// every read or write can go through the checks attached in each property getter.
	/// </summary>
	[ContextID(101, 100, 106)]
	[Telerik.OpenAccess.Persistent]
	public class DocRevision
		: ARObject, IDocRevision
	{
		/// <summary>
		/// Raw value behind RevisionLabel; the descriptor lambdas read and assign this field
		/// directly, so the field and descriptor must stay in step if either is renamed.
		/// </summary>
		private string revisionLabel;
		/// <summary>
		/// Stays null until RevisionLabel is first read, then holds the cached descriptor for the
		/// life of the object.
		/// </summary>
		private IPrimitiveDescriptor<string> revisionLabelDescriptor;
		
		private string revisionLabelP1;
		private IPrimitiveDescriptor<string> revisionLabelP1Descriptor;
		
		private string revisionLabelP2;
		private IPrimitiveDescriptor<string> revisionLabelP2Descriptor;
		
		private string state;
		private IPrimitiveDescriptor<string> stateDescriptor;
		
		private string issuedBy;
		private IPrimitiveDescriptor<string> issuedByDescriptor;
		
		/// <summary>
		/// Nullable so that a missing DATE element can be told apart from a real value; WriteToXml
		/// tests HasValue on this field.
		/// </summary>
		private DateTime? date;
		private IPrimitiveDescriptor<DateTime?> dateDescriptor;
		
		/// <summary>
		/// Starts as an empty list so the Modifications descriptor always has a list to wrap, even
		/// before anything is read or added.
		/// </summary>
		private IList<Modification> modifications = new List<Modification>();
		/// <summary>
		/// Built lazily by the Modifications getter, like the primitive descriptors.
		/// </summary>
		private ICreateableListDescriptor<IModification> modificationsDescriptor;
		
		/// <summary>
		/// Constructor to use for ORM purposes only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DocRevision()
			: base() // Necessary for ORM (even if already called in base constructors)
		{
		}
		
		/// <summary>
		/// Creates a new, empty revision attached to the given owner; all values start null and the
		/// modification list is empty.
		/// </summary>
		public DocRevision(
			BaseElement owner)
			: base(owner)
		{
		}
		
		/// <summary>
		/// Used only through CreateElementForCopy; no field is assigned here, so whatever copying
		/// takes place is left to the base constructor and the copy protocol.
		/// </summary>
		protected DocRevision(
			DocRevision source,
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		
		[UncheckedGetter()]
		public IPrimitiveDescriptor<string> RevisionLabel
		{
			get
			{
				// Lazy creation: the descriptor and its checks are built once and reused, so the
				// checks below are fixed after first access.
				if (this.revisionLabelDescriptor == null)
				{
					// Two checks are registered, a format pattern and a length limit; both receive
					// the value being checked.
					PrimitiveDescriptor<string>.Checks checkSet = new PrimitiveDescriptor<string>.Checks();
					// The pattern asks for three dot-separated numbers, optionally followed by
					// '.', '_' or ';' and any text, for example "4.0.3" or "4.0.3_draft"; the
					// whole group is itself optional.
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?")));
					
					// Limits the label to the DBColumnSizeNormal length used for the database
					// column.
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
					// The name passed here is the one the descriptor reports; the getter and
					// setter cast the owner back to DocRevision to reach the private field.
					PrimitiveDescriptor<string> revisionLabelDescriptorInstance = new PrimitiveDescriptor<string>(
						"RevisionLabel",
						this,
						/* Getter: */ (owner) => ((DocRevision)owner).revisionLabel,
						/* Setter: */ (owner, value) => ((DocRevision)owner).revisionLabel = value,
						checkSet,
						/* IsSerialized: */ true,
						/* ContainsDocumentation: */ false);
					this.revisionLabelDescriptor = revisionLabelDescriptorInstance;
				}
				return this.revisionLabelDescriptor;
			}
		}
		
		/// <summary>
		/// Same construction and the same two checks as RevisionLabel, applied to the first
		/// additional label.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<string> RevisionLabelP1
		{
			get
			{
				if (this.revisionLabelP1Descriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checkSet = new PrimitiveDescriptor<string>.Checks();
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?")));
					
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
					PrimitiveDescriptor<string> revisionLabelP1DescriptorInstance = new PrimitiveDescriptor<string>(
						"RevisionLabelP1",
						this,
						/* Getter: */ (owner) => ((DocRevision)owner).revisionLabelP1,
						/* Setter: */ (owner, value) => ((DocRevision)owner).revisionLabelP1 = value,
						checkSet,
						/* IsSerialized: */ true,
						/* ContainsDocumentation: */ false);
					this.revisionLabelP1Descriptor = revisionLabelP1DescriptorInstance;
				}
				return this.revisionLabelP1Descriptor;
			}
		}
		
		/// <summary>
		/// Same construction and checks as RevisionLabel, applied to the second additional label.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<string> RevisionLabelP2
		{
			get
			{
				if (this.revisionLabelP2Descriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checkSet = new PrimitiveDescriptor<string>.Checks();
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?")));
					
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
					PrimitiveDescriptor<string> revisionLabelP2DescriptorInstance = new PrimitiveDescriptor<string>(
						"RevisionLabelP2",
						this,
						/* Getter: */ (owner) => ((DocRevision)owner).revisionLabelP2,
						/* Setter: */ (owner, value) => ((DocRevision)owner).revisionLabelP2 = value,
						checkSet,
						/* IsSerialized: */ true,
						/* ContainsDocumentation: */ false);
					this.revisionLabelP2Descriptor = revisionLabelP2DescriptorInstance;
				}
				return this.revisionLabelP2Descriptor;
			}
		}
		
		/// <summary>
		/// Only the length check applies here; the state text has no format pattern.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<string> State
		{
			get
			{
				if (this.stateDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checkSet = new PrimitiveDescriptor<string>.Checks();
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
					PrimitiveDescriptor<string> stateDescriptorInstance = new PrimitiveDescriptor<string>(
						"State",
						this,
						/* Getter: */ (owner) => ((DocRevision)owner).state,
						/* Setter: */ (owner, value) => ((DocRevision)owner).state = value,
						checkSet,
						/* IsSerialized: */ true,
						/* ContainsDocumentation: */ false);
					this.stateDescriptor = stateDescriptorInstance;
				}
				return this.stateDescriptor;
			}
		}
		
		/// <summary>
		/// Like State, only the length limit is checked for the issuer text.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<string> IssuedBy
		{
			get
			{
				if (this.issuedByDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checkSet = new PrimitiveDescriptor<string>.Checks();
					checkSet.AddCheckSet(((owner, value) => 
							ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal)));
					PrimitiveDescriptor<string> issuedByDescriptorInstance = new PrimitiveDescriptor<string>(
						"IssuedBy",
						this,
						/* Getter: */ (owner) => ((DocRevision)owner).issuedBy,
						/* Setter: */ (owner, value) => ((DocRevision)owner).issuedBy = value,
						checkSet,
						/* IsSerialized: */ true,
						/* ContainsDocumentation: */ false);
					this.issuedByDescriptor = issuedByDescriptorInstance;
				}
				return this.issuedByDescriptor;
			}
		}
		
		/// <summary>
		/// Dates get an empty check set and, unlike the other values, are flagged as containing
		/// documentation.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<DateTime?> Date
		{
			get
			{
				if (this.dateDescriptor == null)
				{
					PrimitiveDescriptor<DateTime?>.Checks checkSet = new PrimitiveDescriptor<DateTime?>.Checks();
					PrimitiveDescriptor<DateTime?> dateDescriptorInstance = new PrimitiveDescriptor<DateTime?>(
						"Date",
						this,
						/* Getter: */ (owner) => ((DocRevision)owner).date,
						/* Setter: */ (owner, value) => ((DocRevision)owner).date = value,
						checkSet,
						/* IsSerialized: */ true,
						/* ContainsDocumentation: */ true);
					this.dateDescriptor = dateDescriptorInstance;
				}
				return this.dateDescriptor;
			}
		}
		
		/// <summary>
		/// Wraps the modification list; the descriptor can create new Modification entries owned by
		/// this revision through the factory lambda.
		/// </summary>
		public ICreateableListDescriptor<IModification> Modifications
		{
			get
			{
				if (this.modificationsDescriptor == null)
				{
					CreateableListDescriptor<IModification, Modification>.Checks checkSet = new CreateableListDescriptor<IModification, Modification>.Checks();
					// The factory passes the owner handed to it, so each entry created through
					// AddNew is owned by the element the descriptor belongs to.
					CreateableListDescriptor<IModification, Modification> modificationsDescriptorInstance = new CreateableListDescriptor<IModification, Modification>(
						"Modifications",
						this,
						/* Getter: IList<Modification> */ (owner) => ((DocRevision)owner).modifications,
						/* FactoryMethodForCreation: Modification */ (owner) => new Modification(owner),
						checkSet, true, null, 0, 255);
					this.modificationsDescriptor = modificationsDescriptorInstance;
				}
				return this.modificationsDescriptor;
			}
		}
		
		/// <summary>
		/// Cloning entry point; returns a new DocRevision built by the protected copy constructor
		/// for the new owner.
		/// </summary>
		public override BaseElement CreateElementForCopy(
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			BaseElement result = new DocRevision(this, newOwner, copyProtocol);
			return result;
		}
		
		/// <summary>
		/// Reads child elements strictly in schema order; IsStartElement only inspects the current
		/// node, so an element that appears out of order is not picked up by its branch.
		/// </summary>
		public override void ReadFromXml(
			XmlReader reader,
			IdentifiableHeader header)
		{
			// Base content must be consumed first so the reader is positioned on the first
			// DocRevision child.
			base.ReadFromXml(reader, header);
			// Each value is reset before the check, so an element missing from the XML leaves null
			// instead of a value from an earlier read.
			this.RevisionLabel.Set(null);
			if (reader.IsStartElement("REVISION-LABEL", reader.NamespaceURI))
			{
				// An empty tag with no attributes carries no content; it is skipped and the value
				// stays null, while a tag that has attributes is still read as text.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.RevisionLabel.Set(reader.ReadElementContentAsString());
				}
				else
				{
					// Moves past the empty element so the next IsStartElement check sees the
					// following sibling.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			this.RevisionLabelP1.Set(null);
			if (reader.IsStartElement("REVISION-LABEL-P-1", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.RevisionLabelP1.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			this.RevisionLabelP2.Set(null);
			if (reader.IsStartElement("REVISION-LABEL-P-2", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.RevisionLabelP2.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			this.State.Set(null);
			if (reader.IsStartElement("STATE", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.State.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			this.IssuedBy.Set(null);
			if (reader.IsStartElement("ISSUED-BY", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.IssuedBy.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			// Cleared to no date, which WriteToXml treats as absent.
			this.Date.Set(default(DateTime?));
			if (reader.IsStartElement("DATE", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// Parsed through XmlReader's date-time conversion, which throws if the text is
					// not a valid XML date-time.
					this.Date.Set(reader.ReadElementContentAsDateTime());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			// Existing entries are removed so re-reading does not append to old content.
			this.Modifications.Clear();
			if (reader.IsStartElement("MODIFICATIONS", reader.NamespaceURI))
			{
				// MODIFICATIONS is the last child handled, so returning early here skips nothing
				// else.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
				// Steps inside the container and past whitespace to the first MODIFICATION element
				// or the end tag.
				reader.Read();
				reader.MoveToContent();
				// Loops until the closing MODIFICATIONS tag; each pass consumes exactly one child.
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					// AddNew creates the entry through the factory and adds it to the list before
					// its content is read.
					ARObject newElement = (ARObject)this.Modifications.AddNew();
					newElement.ReadFromXml(reader);
					
					// Advances past the child just read so the loop condition sees the next
					// sibling or the end tag.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				// Steps past the closing MODIFICATIONS tag.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			
		}
		
		/// <summary>
		/// Writes children in the same order ReadFromXml expects, so output can be read back by
		/// this class.
		/// </summary>
		public override void WriteToXml(
			XmlWriter writer)
		{
			// Base content goes first, matching the order in ReadFromXml.
			base.WriteToXml(writer);
			if (!String.IsNullOrEmpty(this.RevisionLabel.Get())) // if true, we only write something out if there is not null or empty
			{
				writer.WriteElementString("REVISION-LABEL", this.RevisionLabel.Get());
			}
			if (!String.IsNullOrEmpty(this.RevisionLabelP1.Get())) // if true, we only write something out if there is not null or empty
			{
				writer.WriteElementString("REVISION-LABEL-P-1", this.RevisionLabelP1.Get());
			}
			if (!String.IsNullOrEmpty(this.RevisionLabelP2.Get())) // if true, we only write something out if there is not null or empty
			{
				writer.WriteElementString("REVISION-LABEL-P-2", this.RevisionLabelP2.Get());
			}
			if (!String.IsNullOrEmpty(this.State.Get())) // if true, we only write something out if there is not null or empty
			{
				writer.WriteElementString("STATE", this.State.Get());
			}
			if (!String.IsNullOrEmpty(this.IssuedBy.Get())) // if true, we only write something out if there is not null or empty
			{
				writer.WriteElementString("ISSUED-BY", this.IssuedBy.Get());
			}
			// The field is tested directly, but the value written is taken through the descriptor;
			// both refer to the same date.
			if (this.date.HasValue) // if true, we only write an element if it has a value
			{
				// Formatted with the invariant culture as date, a literal T, time to seconds and
				// the UTC offset in +hh:mm form; fractional seconds are not written.
				writer.WriteElementString("DATE", this.Date.Get().Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
			}
			// An empty list writes nothing, so no empty MODIFICATIONS container appears; reading
			// it back gives an empty list either way.
			if (this.Modifications.Count > 0)
			{
				writer.WriteStartElement("MODIFICATIONS");
				// Each entry is wrapped in its own MODIFICATION element, which the entry's
				// WriteToXml fills with its content.
				foreach (Modification modifications in this.Modifications)
				{
					writer.WriteStartElement("MODIFICATION");
					modifications.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
	}
}
