using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
	/// <summary>
	/// AUTOSAR class 'ARObject'.
	/// </summary>
	[ContextID(101u, 100u, 101u)]
	[Telerik.OpenAccess.PersistentAttribute()]
	public partial class ARObject : BaseElement, IARObject
	{
		/// <summary>
		/// Returns all owned entities that are referrable.
		/// </summary>
		[System.Obsolete("No more Necessary in SD40 - use OwnedEntities.OfType<IReferrable>() if you need named elements", false)]
		public IEnumerable<IReferrable> OwnedMembers
		{
			get
			{
				return OwnedEntities.OfType<IReferrable>();
			}
		}
		
		/// <summary>
		/// Returns the ARPackage that this element is contained in - directly or indirectly.
		/// </summary>
		public virtual IARPackage OwningPackage
		{
			get	
			{
				// Walks up the owner chain until an IARPackage is found; the cast throws if an
				// owner on the way is neither a package nor an ARObject, and a null owner leads to
				// a NullReferenceException.
				return Owner as IARPackage ?? ((ARObject) Owner).OwningPackage;
			}
		}
		
		
		/// <summary>
		/// Imports an element from xml. Must not be called on this class.
		/// </summary>
		public virtual void ImportFromXml(XmlReader reader, IdentifiableHeader header, ref uint index, HashSet<uint> selectedIndexes, 
		                                          List<IARObject> addedElements, List<IARObject> updatedElements, ref uint replacedElementCount, IARFile masterFile) 
		{
			// Concrete subclasses must override this; reaching the base implementation always
			// throws.
			throw new Exception("ARObject.ImportFromXml should never be called in a consistent state!");
		}
		
		/// <summary>
		/// Reads an object's data out of an xml file without an identifiable header.
		/// </summary>
		public void ReadFromXml(XmlReader reader)
		{
			ReadFromXml(reader, null);
		}
		
		/// <summary>
		/// Constructs a new instance of a ARObject.
		/// </summary>
		/// <remarks>
		/// This default constructor is normally not called elsewhere
		/// to the Object Relational Persistency Layer. Do not use it
		/// within your implementation code.
		/// </remarks>
		[Obsolete("Only ORM purposes")]
		protected ARObject()
		{
		}
						
		
		/// <summary>
		/// Constructs a new instance of a concrete ARObject.
		/// </summary>
		/// <param name="owner">
		/// The owner of the new created object. A new created object may also be an 
		/// owning object and may therefore be a kind of container of other 
		/// ARObjects.
		/// </param>
		public ARObject(BaseElement owner)
		: base(owner)
		{

		}

		/// <summary>
		/// Constructor for copying.
		/// </summary>
		protected ARObject(ARObject source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{			
		}
	
		/// <summary>
		/// Used for copying
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ARObject(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Reads an object's data out of an xml file.
		/// </summary>
		/// <param name="reader">
		/// The reader positioned on the element.
		/// </param>
		/// <param name="header">
		/// Contains the values and attributes that refer to the item header. May be NULL!
		/// </param>
		public virtual void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// With a header the attributes come from it and the reader is left where it is; only
			// the inline path moves the reader.
			if (header != null)
			{
				// use attributes from identifiable header
				ReadXmlAttributes(header.Attributes);
			}
			else
			{
				// read and use inline attributes
				ReadXmlAttributes(reader);
		
				// Move back from the attributes to the element
				reader.MoveToElement();

				// non-empty element - move on into its content
				if (!reader.IsEmptyElement)
				{
					// Steps into the first child node so subclasses can continue reading content;
					// an empty element has no content, so the reader stays put.
					reader.Read();
				}
			}
		}

		
		/// <summary>
		/// Lets the XmlReader read all attributes of the current element.
		/// </summary>
		/// <param name="reader">
		/// The reader positioned on the element.
		/// </param>
		/// <remarks>
		/// Elements that have no attributes belonging to the xsd can be empty!
		/// </remarks>
		public virtual void ReadXmlAttributes(XmlReader reader)
		{
			// Each attribute is cleared first, so a value missing from the XML resets any earlier
			// value instead of keeping it.
			S.Set(null);
			if (reader.MoveToAttribute("S"))
			{
				S.Set(reader.Value);
			}
			
			T.Set(null);
			if (reader.MoveToAttribute("T"))
			{
				// DateTime.Parse uses the current culture and throws FormatException on an
				// unparseable value, leaving T null.
				T.Set(System.DateTime.Parse(reader.Value));
			}
		}
		
		protected virtual void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			// Same reset-then-read rule as the reader overload, so both sources give identical
			// results for a missing key.
			S.Set(null);
			string value;
			if (attributes.TryGetValue("S", out value))
			{
				S.Set(value);
			}

			T.Set(null);
			if (attributes.TryGetValue("T", out value))
			{
				T.Set(DateTime.Parse(value));
			}
		}
		
		/// <summary>
		/// Writes an object's data to an xml file.
		/// </summary>
		/// <param name="writer">
		/// Is of type XmlWriter.
		/// </param>
		public virtual void WriteToXml(XmlWriter writer)
		{
			WriteAttributesToXml(writer);
		}
		
		/// <summary>
		/// Writes an object's attributes to an xml file.
		/// </summary>
		/// <param name="writer">
		/// Is of type XmlWriter.
		/// </param>
		protected virtual void WriteAttributesToXml(XmlWriter writer)
		{
			// An empty string is treated like null and not written, so a round trip turns "" into
			// null.
			if (!string.IsNullOrEmpty(this.s))
			{
				writer.WriteAttributeString("S", this.s);
			}

			if (t.HasValue)
			{
				// Writes a second-precision timestamp with offset, e.g. 2020-01-02T03:04:05+01:00;
				// fractional seconds are dropped.
				writer.WriteAttributeString("T", this.t.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
			}


		}
		
		private string s;
		
		// Qualify an Xml element attribute.
		private IPrimitiveDescriptor<string> sDescriptor;
		
		private DateTime? t;
		
		// Qualify a Xml element attribute.
		private IPrimitiveDescriptor<DateTime?> tDescriptor;
	}
}
