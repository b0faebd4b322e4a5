/*
 * Stores an AUTOSAR admin-data modification record with two optional multi-language paragraphs,
 * one holding the change and one holding its reason. Callers reach the paragraphs through lazily
 * created property descriptors, whose getter and setter delegates call static accessors. Those
 * accessors go through the Telerik OpenAccess state manager when one is attached and touch the
 * private fields directly otherwise. XML reading and writing use the same path and handle CHANGE
 * before REASON. The static constructor registers both fields at indices offset by the field count
 * inherited from ARObject, and the replace, provide and count methods use that same offset.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.AdminData
{
    using System;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.RT.PersistentClassesRegistry;
    using Telerik.OpenAccess.SPI.dataobjects;
    using System.Xml;
    
    #pragma warning disable 1591
    
    
    /// <summary>(Version, 3.1.1 (abstract)) This is used to document changes of a certain version agains another version.</summary>
    [ContextIDAttribute(101, 100, 107)]
    [Persistent]
    public class Modification : ARObject, IModification
    {
        /// <summary>
        /// Backing field for the change paragraph, registered as local persistent field 0. Reads
        /// and writes outside the persistence callbacks go through the static accessors so an
        /// attached state manager sees them.
        /// </summary>
        private MultiLanguageOverviewParagraph change;
        
        /// <summary>
        /// Backing field for the reason paragraph, registered as local persistent field 1.
        /// </summary>
        private MultiLanguageOverviewParagraph reason;
        
        /// <summary>
        /// Cache for the Change descriptor, filled on the first read of Change so that later reads
        /// return the same instance.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> changeDescriptor;
        
        /// <summary>
        /// Cache for the Reason descriptor, filled on the first read of Reason.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> reasonDescriptor;
        
        /// <summary>
        /// Number of persistent fields managed by ARObject and its bases. Every local index here is
        /// added to it, so change and reason sit directly after the inherited fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 2 in the static constructor, matching the two fields this class registers.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>This constructor is obsolete. Do not use it, but it is required for ORM purposes.</summary>
        [Obsolete("Only ORM purposes")]
        protected Modification()
            : 
                base()
        {
        }
        
        /// <summary>Standard constructor to be used when a parent object is available during instantiation.</summary>
        /// <param name="owner">The parent object owning this element. Used to create unambiguous paths.</param>
        public Modification(BaseElement owner)
            : 
                base(owner)
        {
        }
        
        /// <summary>Copy constructor.</summary>
        /// <param name="source">Source Modification instance to be cloned.</param>
        /// <param name="newOwner">The new owner object of the created copy.</param>
        /// <param name="copyProtocol">The copy protocol used and passed to new created child instances.</param>
        protected Modification(Modification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>(Version, 3.1.1 (abstract)) This documents the actual change.</summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Change
        {
            get
            {
                // The descriptor is built once per instance and then reused.
                if ((this.changeDescriptor == null))
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks a = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    // The delegates cast the owner back to Modification and call the static
                    // accessors, so descriptor reads and writes follow the same state-manager path
                    // as the rest of the class. The factory delegate creates a paragraph owned by
                    // this element. It is used when a caller asks for a new value, as ReadFromXml
                    // does through SetNew.
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> a_tmp = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Change", this, ((Func<BaseElement, MultiLanguageOverviewParagraph>)((BaseElement owner) => Modification.OpenAccessEnhancedGetchange(((Modification)(owner))))), ((Action<BaseElement, MultiLanguageOverviewParagraph>)((BaseElement owner, MultiLanguageOverviewParagraph value) => Modification.OpenAccessEnhancedSetchange(((Modification)(owner)), value))), ((Func<BaseElement, MultiLanguageOverviewParagraph>)((BaseElement owner) => new MultiLanguageOverviewParagraph(((BaseElement)(((Modification)(owner))))))), a, true, true);
                    this.changeDescriptor = a_tmp;
                }
                return this.changeDescriptor;
            }
        }
        
        /// <summary>(Version, 3.1.1 (abstract)) This documents the reason of the change.</summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Reason
        {
            get
            {
                if ((this.reasonDescriptor == null))
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks a = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    // Built the same way as the Change descriptor, but with the delegates aimed at
                    // the reason field. The final constructor flag is false here, where Change
                    // passes true.
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> a_tmp = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Reason", this, ((Func<BaseElement, MultiLanguageOverviewParagraph>)((BaseElement owner) => Modification.OpenAccessEnhancedGetreason(((Modification)(owner))))), ((Action<BaseElement, MultiLanguageOverviewParagraph>)((BaseElement owner, MultiLanguageOverviewParagraph value) => Modification.OpenAccessEnhancedSetreason(((Modification)(owner)), value))), ((Func<BaseElement, MultiLanguageOverviewParagraph>)((BaseElement owner) => new MultiLanguageOverviewParagraph(((BaseElement)(((Modification)(owner))))))), a, true, false);
                    this.reasonDescriptor = a_tmp;
                }
                return this.reasonDescriptor;
            }
        }
        
        /// <summary>
        /// Used when copying a tree of elements. The copy constructor hands source, new owner and
        /// protocol to the base class.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Modification(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first, leaving the reader at the first child
            // element that belongs to this class.
            base.ReadFromXml(reader, header);
            // CHANGE must come before REASON, because the reader only moves forward and REASON is
            // tested after this block.
            if (reader.IsStartElement("CHANGE", reader.NamespaceURI))
            {
                // An existing paragraph is reused and filled in place. A new one is created
                // through the descriptor only when none is set.
                ARObject tmp = ((ARObject)(this.Change.Value));
                if ((tmp == null))
                {
                    tmp = ((ARObject)(this.Change.SetNew()));
                }
                tmp.ReadFromXml(reader);
                // Moves the reader past the CHANGE element so the REASON check below sees the next
                // sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.Change.Value != null))
            {
                // When the input has no CHANGE element, an old value is removed. Reading therefore
                // leaves the object matching the XML rather than merging into it.
                this.Change.Clear();
            }
            // The same pattern as for CHANGE: reuse or create the paragraph, read it, then skip
            // forward, or clear the value when the element is missing.
            if (reader.IsStartElement("REASON", reader.NamespaceURI))
            {
                ARObject tmp_0 = ((ARObject)(this.Reason.Value));
                if ((tmp_0 == null))
                {
                    tmp_0 = ((ARObject)(this.Reason.SetNew()));
                }
                tmp_0.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.Reason.Value != null))
            {
                this.Reason.Clear();
            }
        }
        
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Base content is written first and the two elements follow in the same order that
            // ReadFromXml expects, so the output can be read back.
            base.WriteToXml(writer);
            // A null paragraph writes no element at all. On a later read, the missing element
            // clears the value, so a round trip keeps null as null.
            if ((Modification.OpenAccessEnhancedGetchange(this) != null))
            {
                writer.WriteStartElement("CHANGE");
                Modification.OpenAccessEnhancedGetchange(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((Modification.OpenAccessEnhancedGetreason(this) != null))
            {
                writer.WriteStartElement("REASON");
                Modification.OpenAccessEnhancedGetreason(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the change field. With a state manager attached, a field not yet marked as loaded
        /// is fetched through the manager, and the current field value is passed along with the
        /// request. Without a manager, or once the field is loaded, the plain field value is
        /// returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetchange(Modification owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // For example, if ARObject manages 5 fields, the absolute index of change is 0 + 5
                // = 5.
                int idx = (0 + Modification.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, idx) == false))
                {
                    return ((MultiLanguageOverviewParagraph)(sm.GetObjectField(owner, idx, owner.change)));
                }
            }
            return owner.change;
        }
        
        /// <summary>
        /// With a state manager attached, the write goes through SetObjectField with both the old
        /// and the new value, and the field is not assigned here. Without a manager, the field is
        /// assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetchange(Modification owner, MultiLanguageOverviewParagraph value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (0 + Modification.OpenAccessEnhancedInheritedFieldCount), owner.change, value);
                return;
            }
            owner.change = value;
        }
        
        /// <summary>
        /// Same lookup as the change getter, but for local index 1. With 5 inherited fields, that
        /// is absolute index 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetreason(Modification owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int idx = (1 + Modification.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, idx) == false))
                {
                    return ((MultiLanguageOverviewParagraph)(sm.GetObjectField(owner, idx, owner.reason)));
                }
            }
            return owner.reason;
        }
        
        /// <summary>
        /// Same write path as the change setter, at local index 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreason(Modification owner, MultiLanguageOverviewParagraph value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (1 + Modification.OpenAccessEnhancedInheritedFieldCount), owner.reason, value);
                return;
            }
            owner.reason = value;
        }
        
        /// <summary>
        /// Called by the state manager to push a value into one field. Subtracting the inherited
        /// count turns the absolute index into a local one. With 5 inherited fields, index 6
        /// becomes 1 and sets reason. Lower indices give negative results, match no case and go to
        /// the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - Modification.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.change = ((MultiLanguageOverviewParagraph)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.reason = ((MultiLanguageOverviewParagraph)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        /// <summary>
        /// The reverse of the replace method: hands the raw value of the requested field to the
        /// state manager. Indices not owned here are passed on to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - Modification.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.change);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.reason);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        /// <summary>
        /// Factory handed to the persistence registry. It uses the parameterless ORM constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Modification();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Modification()
        {
            // The inherited count is read from ARObject before the fields are registered, and it
            // must be set before any accessor computes an index.
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // Array positions 0 and 1 must match the local indices used by the accessors and
            // switches. The strings must match the private field names exactly, because GetField
            // looks them up by name.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Modification).GetField("change", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Change");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Modification).GetField("reason", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Reason");
            Type persistentBaseType = typeof(ARObject);
            Type persistentElementType = null;
            PersistentClassesRegistry.RegisterType(typeof(Modification), persistentElementType, fields, persistentBaseType, new PersistentClassesRegistry.CreateInstance(Modification.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Total count that a derived persistent class would use as its own inherited offset. With
        /// 5 inherited fields, this returns 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (2 + Modification.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            Modification result = new Modification();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Modification result = new Modification();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        /// <summary>
        /// Returns the base clone cast to Modification. The clone is created by the base
        /// implementation, and this override adds no steps of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            Modification result = ((Modification)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
