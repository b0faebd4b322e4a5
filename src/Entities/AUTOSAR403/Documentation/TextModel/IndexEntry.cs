/*
 * Holds one index entry whose content mixes free text with SUP and SUB child elements. The
 * mixedContent, sup and sub fields hold that content, and lazily built descriptor properties
 * expose them to the rest of the model. ReadFromXml clears all three and refills them from the
 * reader. WriteToXml writes only the ordered mixedContent list, so SUP and SUB text reaches the
 * output only through entries in that list. Every field read and write can be routed through an
 * attached ORM state manager, which uses field numbers offset by ARObject's managed field count;
 * the static constructor computes that offset and registers the three fields under those numbers.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    using System;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [ContextIDAttribute(101, 100, 117)]
    [Telerik.OpenAccess.Persistent]
    public class IndexEntry : ARObject,
    IIndexEntry
    {
        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // Built on first access and cached, so every later call on the same instance
                // returns the same descriptor object.
                if (this.mixedContentDescriptor == null)
                {
                    // Reads the list through OpenAccessEnhancedGetmixedContent rather than the
                    // field, so a value the state manager has not loaded yet is fetched first; the
                    // cast assumes the owner passed back is an IndexEntry.
                    this.mixedContentDescriptor = new MixedStringContentDescriptor(
                        "MixedContent",
                        this,
                        owner => OpenAccessEnhancedGetmixedContent((IndexEntry)owner),
                        true);
                }

                return this.mixedContentDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                if (this.supDesriptor == null)
                {
                    // Every string added to Sup must pass the length check against
                    // DBColumnSizeNormal; the check is registered for add only.
                    var checks = new PrimitiveListDescriptor<string>.Checks();
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    // Passes the ORM getter for sup, the checks, and a lambda that returns the
                    // same instance's MixedContent descriptor; 0 and 255 are passed as given.
                    this.supDesriptor = new PrimitiveListDescriptor<string>(
                        "Sup",
                        this,
                        owner => OpenAccessEnhancedGetsup((IndexEntry)owner),
                        checks,
                        true,
                        (owner) => ((IndexEntry)owner).MixedContent,
                        0,
                        255);
                }

                return this.supDesriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                if (this.subDesriptor == null)
                {
                    // Same length check as Sup, applied when a string is added to Sub.
                    var checks = new PrimitiveListDescriptor<string>.Checks();
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    // Built like the Sup descriptor but reads the sub field, and is linked to the
                    // same MixedContent descriptor.
                    this.subDesriptor = new PrimitiveListDescriptor<string>(
                        "Sub",
                        this,
                        owner => OpenAccessEnhancedGetsub((IndexEntry)owner),
                        checks,
                        true,
                        (owner) => ((IndexEntry)owner).MixedContent,
                        0,
                        255);
                }

                return this.subDesriptor;
            }
        }

        /// <summary>
        /// Creates a clone of ARObject, represented by source.
        /// </summary>
        /// <param name="source">ARObject to be cloned.</param>
        /// <param name="newOwner">New owner of the element that is created.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected IndexEntry(IndexEntry source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a new instance with the given owner.
        /// </summary>
        /// <param name="owner">Owner of the element to be created.</param>
        public IndexEntry(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Specialized factory to create a copy/clone of this <see cref="IBaseElement"/> instance.
        /// </summary>
        /// <param name="newOwner">The owner of the copied element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The copied model element / object graph.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor body is empty, so all copying is done by the ARObject
            // constructor it calls.
            return new IndexEntry(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Initializes the object from an xml.
        /// </summary>
        /// <param name="reader">XmlReader that provides xml.</param>
        /// <param name="header">IdentifiableHeader that has information about already read attributes.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads first; the loop below then expects the reader to stand on this
            // entry's first content node.
            base.ReadFromXml(reader, header);

            // Clearing all three first makes a repeated read replace earlier content instead of
            // appending to it.
            this.Sup.Clear();
            this.Sub.Clear();
            this.MixedContent.ClearStringContent();

            // Only element, text and CDATA nodes continue the loop; an end tag, a whitespace node,
            // a comment or any other node type ends reading.
            while (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
            {
                // Text and CDATA go into the mixed content in reading order; ReadString moves the
                // reader past the text, and the switch below then inspects the node it lands on.
                if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                {
                    this.MixedContent.AddStringContent(reader.ReadString());
                }

                // Example: for "a<SUP>2</SUP>b" the text "a" is added, the reader lands on SUP and
                // "2" goes to Sup; the next pass adds "b" and then lands on the closing tag, whose
                // name hits the default case.
                switch (reader.LocalName)
                {
                    case "SUP":
                        // ReadElementContentAsString consumes the whole SUP element, end tag
                        // included, so the next pass of the loop sees the node that follows it.
                        this.Sup.Add(reader.ReadElementContentAsString());
                        break;
                    case "SUB":
                        this.Sub.Add(reader.ReadElementContentAsString());
                        break;
                    default:
                        // An unexpected element name ends reading without consuming that node,
                        // leaving the reader on it for the caller.
                        return;
                }
            }
        }

        /// <summary>
        /// Writes the object to the xml.
        /// </summary>
        /// <param name="writer">XmlWriter for the output.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written before this entry's mixed content.
            base.WriteToXml(writer);

            // The getter can return null if the state manager or OpenAccessEnhancedSetmixedContent
            // supplied null, so writing is skipped then.
            if (OpenAccessEnhancedGetmixedContent(this) != null)
            {
                foreach (var mixedContentElement in OpenAccessEnhancedGetmixedContent(this))
                {
                    // Entries tagged "MixedContent" are plain text and are written without a
                    // wrapper; any other entry, such as a SUP piece, is wrapped in a start and end
                    // tag named by XmlElementName.
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(mixedContentElement.XmlElementName());
                    }

                    XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);

                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        
        /// <summary>
        /// Special constructor for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected IndexEntry()
        {
        }

        /// <summary>
        /// Number of ORM-managed fields declared by ARObject; it is added to this class's local
        /// field numbers 0 to 2 so they do not collide with inherited ones.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 3 in the static constructor, matching the three fields this class registers.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Ordered text and child pieces; ORM field 0 relative to the offset. The static
        /// constructor finds it by this exact name through reflection.
        /// </summary>
        private System.Collections.Generic.IList<MixedContentElement> mixedContent = new System.Collections.Generic.List<MixedContentElement>();
        private IMixedStringContentDescriptor mixedContentDescriptor;
        /// <summary>
        /// ORM field 1 relative to the offset, found by name in the static constructor.
        /// </summary>
        private Telerik.OpenAccess.TrackedList<String> sub = new Telerik.OpenAccess.TrackedList<String>();
        /// <summary>
        /// ORM field 2 relative to the offset, found by name in the static constructor.
        /// </summary>
        private Telerik.OpenAccess.TrackedList<String> sup = new Telerik.OpenAccess.TrackedList<String>();
        private IPrimitiveListDescriptor<string> supDesriptor;
        private IPrimitiveListDescriptor<string> subDesriptor;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(IndexEntry owner)
        {
            // With no state manager attached the plain field is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                // Only a field the state manager reports as not loaded is fetched through it, with
                // the current value passed along; a loaded field is read directly. Example: with
                // an offset of 5, mixedContent is field 5.
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((System.Collections.Generic.IList<MixedContentElement>)(stateManager.GetObjectField(owner, fieldNo, owner.mixedContent)));
                }
            }

            return owner.mixedContent;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(IndexEntry owner, System.Collections.Generic.IList<MixedContentElement> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // With a state manager attached, the assignment is left entirely to it and the
                // method returns without touching the field itself.
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.mixedContent, value);
                return;
            }

            owner.mixedContent = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Telerik.OpenAccess.TrackedList<String> OpenAccessEnhancedGetsub(IndexEntry owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Example: with an offset of 5, sub is field 6.
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((Telerik.OpenAccess.TrackedList<String>)(stateManager.GetObjectField(owner, fieldNo, owner.sub)));
                }
            }

            return owner.sub;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsub(IndexEntry owner, Telerik.OpenAccess.TrackedList<String> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.sub, value);
                return;
            }

            owner.sub = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Telerik.OpenAccess.TrackedList<String> OpenAccessEnhancedGetsup(IndexEntry owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Example: with an offset of 5, sup is field 7.
                int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((Telerik.OpenAccess.TrackedList<String>)(stateManager.GetObjectField(owner, fieldNo, owner.sup)));
                }
            }

            return owner.sup;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsup(IndexEntry owner, Telerik.OpenAccess.TrackedList<String> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.sup, value);
                return;
            }

            owner.sup = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Removing the offset maps absolute numbers to local cases. Example: with an offset of
            // 5, field 6 becomes case 1 and replaces sub; field 3 gives a negative value and goes
            // to the base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.mixedContent = ((System.Collections.Generic.IList<MixedContentElement>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;

                case 1:
                    this.sub = ((Telerik.OpenAccess.TrackedList<String>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;

                case 2:
                    this.sup = ((Telerik.OpenAccess.TrackedList<String>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;

                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same mapping as OpenAccessEnhancedReplaceField, but it hands the current field
            // values to the state manager.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    break;

                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sub);
                    break;

                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sup);
                    break;

                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the ORM factory in the static constructor; it uses the parameterless
            // ORM constructor, so no owner is set.
            return new IndexEntry();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static IndexEntry()
        {
            OpenAccessEnhancedSlotCount = 3;
            // Must be computed before the registration below and before any accessor runs, since
            // every field number depends on it.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array order (mixedContent, sub, sup) must match the local cases 0, 1 and 2 used
            // in every accessor and switch.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] localfields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // GetField looks up the private field by its exact name; renaming a field without
            // changing this string breaks the lookup.
            localfields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IndexEntry).GetField("mixedContent", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "MixedContent");
            localfields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IndexEntry).GetField("sub", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Sub");
            localfields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IndexEntry).GetField("sup", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Sup");
            // Registers the three local fields with ARObject as the persistent base type and
            // OpenAccessEnhancedCreateInstance as the factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(IndexEntry), null, localfields, typeof(ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total is what a derived persistent class would use as its own offset.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates an instance through the parameterless constructor and binds it to the given
            // state manager before resetting its flags; both overloads build instances the same
            // way.
            IndexEntry localnew = new IndexEntry();
            localnew.OpenAccessEnhancedReplaceStateManager(stateManager);
            localnew.OpenAccessEnhancedReplaceFlags();
            return localnew;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            IndexEntry localnew = new IndexEntry();
            localnew.OpenAccessEnhancedReplaceStateManager(stateManager);
            localnew.OpenAccessEnhancedReplaceFlags();
            return localnew;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Returns the base clone cast to IndexEntry; no fields of this class are adjusted
            // after the base clone.
            IndexEntry clone = ((IndexEntry)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
