/*
 * Holds one AUTOSAR instance reference, made of an ordered list of context element references and
 * one optional target reference, and moves it in and out of XML and a Telerik OpenAccess store.
 * ContextElementRef and TargetRef hand out descriptors, built on first use, that wrap the static
 * OpenAccessEnhanced getters and setters. Those accessors go through the StateManager when the
 * object is attached and use the plain fields when it is not. The static constructor registers the
 * two fields with PersistentClassesRegistry, and that registration fixes their field numbers.
 * ReplaceField and ProvideField must use the same numbers.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses {
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// UserLevel:Advanced
    /// DefClass:ASAnyInstanceRef
    /// Parent:ARObject
    /// </summary>
    [ContextID(101, 100, 161)]
    [Persistent()]
    public class AnyInstanceRef : ARObject, IAnyInstanceRef {
        
        /// <summary>
        /// Descriptor class for properties.
        /// </summary>
        private IORListDescriptor<IIdentifiable> contextElementRefDesriptor;
        
        /// <summary>
        /// UserLevel:Advanced
        /// DefRole:contextElementRef
        /// Desc:The seqence of references is used to indicate the protocol of class instances which might be involved. The sequence may not cover all potential classes but still it uniquely addresses the path in the context of attributes. In the simplest case the list is left out if no ambiguity from the context of the reference tag is possible, e.g. used within the SwcInternalBehavior.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORListDescriptor<IIdentifiable> ContextElementRef {
            get {
                // The descriptor is built on the first get and cached, so every later call returns
                // the same instance bound to this object.
                if ((this.contextElementRefDesriptor == null)) {
                    ORListDescriptor<IIdentifiable>.Checks a;
                    a = new ORListDescriptor<IIdentifiable>.Checks();
                    ORListDescriptor<IIdentifiable> b;
                    // The list descriptor reads through OpenAccessEnhancedGetcontextElementRef, so
                    // a list the store has not loaded yet is fetched before use. No setter is
                    // passed, so changes go through the list itself.
                    b = new ORListDescriptor<IIdentifiable>("ContextElementRef", this, ((BaseElement owner) => OpenAccessEnhancedGetcontextElementRef(((AnyInstanceRef)(owner))))
                                , a, true, null, 0, 255);
                    this.contextElementRefDesriptor = b;
                }
                return this.contextElementRefDesriptor;
            }
        }
        
        /// <summary>
        /// The list starts empty rather than null, so the Count check in WriteToXml also works on a
        /// new, unattached instance.
        /// </summary>
        private System.Collections.Generic.IList<ObjectReference> contextElementRef = new System.Collections.Generic.List<ObjectReference>() ;
        
        /// <summary>
        /// Descriptor class for Properties
        /// </summary>
        private IORPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef> targetRefDescriptor;
        
        /// <summary>
        /// UserLevel:Advanced
        /// DefRole:targetRef
        /// Desc:Direct reference to an attribute.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef> TargetRef {
            get {
                if ((this.targetRefDescriptor == null)) {
                    ORPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef>.Checks a;
                    a = new ORPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef>.Checks();
                    ORPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef> b;
                    // Reads and writes go through the static accessors, with the owner cast back
                    // to AnyInstanceRef. Because of this, a value set here is recorded by the
                    // StateManager when the object is attached.
                    b = new ORPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef>("TargetRef", this, ((BaseElement owner) => OpenAccessEnhancedGettargetRef(((AnyInstanceRef)(owner))))
                                , ((BaseElement owner, ObjectReference value) => {
                            OpenAccessEnhancedSettargetRef(((AnyInstanceRef)(owner)), value);
                        })
                                , a, true, true);
                    this.targetRefDescriptor = b;
                }
                return this.targetRefDescriptor;
            }
        }
        
        /// <summary>
        /// Stays null until a target is set. WriteToXml then writes no TARGET-REF element.
        /// </summary>
        private ObjectReference targetRef;
        
        /// <summary>
        /// Number of inherited, managed fields and properties of base class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of available slots (fields and properties).
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Obsolete constructor for deserialization.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected AnyInstanceRef() {
        }
        
        public AnyInstanceRef(BaseElement owner) : 
                base(owner) {
        }
        
        protected AnyInstanceRef(AnyInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// The copy is made through the protected copy constructor, which passes the source, the
        /// new owner and the copy protocol on to ARObject.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new AnyInstanceRef(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The base reads its own content first, so the reader is expected to stand on the first
        /// CONTEXT-ELEMENT-REF, if there is one. Both references are cleared before reading, so
        /// reading again replaces the values instead of adding to them.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            ((IListDescriptor<IIdentifiable>)(this.ContextElementRef)).Clear();
            // The loop runs over consecutive CONTEXT-ELEMENT-REF elements. It only ends because
            // ReadObjectReferenceContent moves the reader past each element it reads. Any other
            // element, TARGET-REF included, stops the loop.
            for (
            ; (reader.LocalName == "CONTEXT-ELEMENT-REF"); 
            ) {
                string a;
                string b;
                this.ContextElementRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out a, out b), a, b);
            }
            ((IPropertyDescriptor<AnyInstanceRefSubtypes.ITargetRef>)(this.TargetRef)).Clear();
            // TARGET-REF is optional. When it is absent, the target stays in the cleared state set
            // just above.
            if (reader.IsStartElement("TARGET-REF", reader.NamespaceURI)) {
                string c;
                string d;
                this.TargetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out c, out d), c, d);
            }
        }
        
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            // A reference whose export path is null or empty is skipped without notice. For
            // example, three references where one has an empty path produce two
            // CONTEXT-ELEMENT-REF elements.
            if ((OpenAccessEnhancedGetcontextElementRef(this).Count > 0)) {
                System.Collections.Generic.IEnumerator<ObjectReference> enumerator = ((System.Collections.Generic.IEnumerable<ObjectReference>)(OpenAccessEnhancedGetcontextElementRef(this))).GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        ObjectReference current = enumerator.Current;
                        ObjectReferenceState referenceState = current.ReferenceState;
                        ARPathExportInformation exportInformation = referenceState.ExportInformation;
                        if (!string.IsNullOrEmpty(exportInformation.Path)) {
                            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, current, "CONTEXT-ELEMENT-REF");
                        }
                    }
                }
                finally {
                    // The enumerator is disposed even if writing an element throws.
                    enumerator.Dispose();
                }
            }
            // The target is written only when it exists and its export path is not empty, which
            // mirrors the filter used for the list.
            if ((OpenAccessEnhancedGettargetRef(this) != null)) {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetRef(this).ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetRef(this), "TARGET-REF");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ObjectReference> OpenAccessEnhancedGetcontextElementRef(AnyInstanceRef owner) {
            // This object's managed fields are numbered after those of ARObject. If ARObject
            // manages 5 fields, contextElementRef is field 5 and targetRef is field 6. When the
            // object is attached and the field is not loaded, the StateManager supplies the value
            // and is given the current field. In every other case the field is returned directly.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!(stateManager.IsLoaded(owner, index))) {
                    return ((System.Collections.Generic.IList<ObjectReference>)(stateManager.GetObjectField(owner, index, owner.contextElementRef)));
                }
            }
            return owner.contextElementRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextElementRef(AnyInstanceRef owner, System.Collections.Generic.IList<ObjectReference> value) {
            // When the object is attached, the write goes through SetObjectField with the old and
            // the new list, and the method returns without assigning the field itself. The
            // StateManager decides how the field is updated.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.contextElementRef, value);
                return;
            }
            owner.contextElementRef = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettargetRef(AnyInstanceRef owner) {
            // This works like the list getter, but uses offset 1 after the inherited fields.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!(stateManager.IsLoaded(owner, index))) {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, index, owner.targetRef)));
                }
            }
            return owner.targetRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetRef(AnyInstanceRef owner, ObjectReference value) {
            // This works like the list setter, but uses offset 1. Assigning the field directly
            // while attached would hide the change from the StateManager.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.targetRef, value);
                return;
            }
            owner.targetRef = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The absolute field number is turned into a local offset. With 5 inherited fields,
            // field 6 gives offset 1 and replaces targetRef. Numbers below 5 fall to the default
            // branch and go to ARObject.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.contextElementRef = ((System.Collections.Generic.IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.targetRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // This is the reverse of ReplaceField: the current field value is handed to the
            // StateManager under the same numbering.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextElementRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // The registry calls this method through the CreateInstance delegate registered in the
            // static constructor. It uses the parameterless constructor kept for the store.
            return new AnyInstanceRef();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static AnyInstanceRef() {
            // The slot count of 2 must match the length of the fieldInfo array and the cases 0 and
            // 1 in the switch statements. The position of each field in the array sets its offset.
            // The fields are looked up by name, so renaming contextElementRef or targetRef makes
            // GetField return null for that entry.
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AnyInstanceRef).GetField("contextElementRef", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, false, false, "ContextElementRef");
            fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AnyInstanceRef).GetField("targetRef", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, false, false, "TargetRef");
            System.Type superclass = typeof(ARObject);
            System.Type superInterface = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AnyInstanceRef), superInterface, fieldInfo, superclass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(AnyInstanceRef.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Subclasses read this total and number their own fields starting after these two.
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            // The new instance is attached to the given StateManager and its flags are reset
            // before the store fills in its fields.
            AnyInstanceRef result = new AnyInstanceRef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            AnyInstanceRef result = new AnyInstanceRef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // The clone comes from the base, and only the cast back to AnyInstanceRef is done
            // here.
            AnyInstanceRef result = ((AnyInstanceRef)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
