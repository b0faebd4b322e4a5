using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using ArxmlTemplate;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The Collection is an aggregation of TOP-LEVEL-PACKAGES or - recursively - other Collections.
    /// </summary>
    [ContextID(101, 100, 220)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
    public class Collection : ARElement, ICollection, CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
    {
        IList<ObjectReference> elementRefs = new List<ObjectReference>();

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<ICollectableElement> elementRefsDesriptor;

        /// <summary>
        /// Constructor for ORM purposes only!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Collection()
        {
        }
				
        ///<summary>
        ///Creates a unique name and use it as name for the new Collection. Appends it to owners list per default
        ///</summary>
        ///<param name="owner">Owning instance of type ARPackage</param>
        public Collection(BaseElement owner)
    : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
            }
            				
        /// <summary>
        /// Default name for an instance of type Collection while createion the instance.
        /// </summary>
        private static string DefaultName
        {
            get { string name = "Collection"; return name; }
        }

        ///<summary>
        ///Creates a unique name and use it as name for the new Collection. Appends it to owners list per default
        ///</summary>
        ///<param name="name">Name of the new Collection</param>
        ///<param name="owner">Owning instance of type ARPackage</param>
        public Collection(string name, BaseElement owner)
  :
            base(name, owner)
        {
            }

        /// <summary>
        /// Used for IClonable
        /// </summary>
        protected Collection(Collection source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        ///<summary>
        ///Access ElementRef objects that are owned by a package within a collection.
        ///</summary>
        [UncheckedGetter()]
        public IORListDescriptor<ICollectableElement> ElementRefs
        {
            get
            {
                // The descriptor is built lazily on first access and then reused; it reads the
                // backing list through the getter instead of holding a copy.
                if ((elementRefsDesriptor == null))
                {
                    System.Func<BaseElement, System.Collections.Generic.IList<ObjectReference>> getter = owner => ((Collection)(owner)).elementRefs;
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<ICollectableElement>.Checks checksElementRefs = new ORListDescriptor<ICollectableElement>.Checks();
                    // The trailing 0 and 255 are passed through unexplained; the descriptor's own
                    // checks decide what they bound.
                    ORListDescriptor<ICollectableElement> elementRefsDesriptor = new ORListDescriptor<ICollectableElement>("ElementRefs", this, getter, checksElementRefs, true, null, 0, 255);
                    this.elementRefsDesriptor = elementRefsDesriptor;
                }
                return this.elementRefsDesriptor;
            }
        }
				
				
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor so the base class handles the
            // new owner and the copy protocol.
            return new Collection(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The list is emptied before reading, so loading into an existing instance replaces
            // its references instead of appending to them, and an absent ELEMENT-REFS block leaves
            // the list empty.
            this.ElementRefs.Clear();
			if (reader.IsStartElement("ELEMENT-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					// Each call to ReadObjectReferenceContent is relied on to consume one child
					// element; otherwise this loop would not reach the closing tag.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						string dest;
                        string desttype;
                        ElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out desttype), dest, desttype);
					}
				}
				// Runs for both the empty and non-empty element, so the reader always ends past
				// ELEMENT-REFS, ready for the next sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
        }
		
		public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
			// Only an empty list skips the ELEMENT-REFS wrapper; a list whose references all lack
			// an export path still writes an empty ELEMENT-REFS element.
			if (this.elementRefs.Count > 0)
			{
				writer.WriteStartElement("ELEMENT-REFS");
				foreach (ObjectReference elementRef in this.elementRefs)
				{
					// References with a null or empty export path are left out of the output, so a
					// save and reload can return fewer references than were held in memory.
					if (!string.IsNullOrEmpty(elementRef.ReferenceState.ExportInformation.Path))
					    XmlReaderHelper.WriteObjectReference(writer, elementRef, "ELEMENT-REF");
				}
				writer.WriteEndElement();
			}
		}
		
	}
}
