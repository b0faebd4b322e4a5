/*
 * Holds one value assignment for a system constant: an optional reference to the constant, an
 * optional numerical value and a list of annotations, and moves them to and from XML. Each of the
 * three fields is reached through a static get/set pair that goes through the Telerik OpenAccess
 * state manager when the object is attached and through the plain field when it is not. The public
 * descriptor properties wrap those static accessors, and ReadFromXml and WriteToXml use them in
 * the same element order: SW-SYSTEMCONST-REF, VALUE, ANNOTATIONS. The static constructor registers
 * the three fields with the persistence registry at indices that the accessors and the field
 * switches must match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// Sets a specific value for a referenced system constant; used in system constant value blocks.
    /// [SWS_VarHandling_00042], [ecuc_sws_5059]
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute]
    [ContextIDAttribute(101, 100, 214)]
    public class SwSystemconstValue : ARObject, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ISwSystemconstValue
    {
    
        /// <summary>
        /// Reference to the system constant; it is null until set and is only exported when its
        /// export path is non-empty.
        /// </summary>
        private ObjectReference swSystemconstRef;
    
        /// <summary>
        /// Created on the first read of SwSystemconstRef and then reused for the life of the
        /// instance.
        /// </summary>
        private IORPropertyDescriptor<ISwSystemconst> swSystemconstRefDescriptor;
    
        /// <summary>
        /// Contains the numerical value for the referenced system constant. [ecuc_sws_5060]
        /// </summary>
        private NumericalValueVariationPoint value;
    
        /// <summary>
        /// Cached descriptor for Value, built on first access like the reference descriptor.
        /// </summary>
        private ICreateablePropertyDescriptor<INumericalValueVariationPoint> valueDescriptor;
    
        /// <summary>
        /// Starts as an empty list, so an unattached instance returns a non-null list from the
        /// annotations getter unless null is set explicitly.
        /// </summary>
        private IList<Annotation> annotations = new System.Collections.Generic.List<Annotation>();
    
        /// <summary>
        /// Cached descriptor for Annotations, built on first access.
        /// </summary>
        private ICreateableListDescriptor<IAnnotation> annotationsDescriptor;
    
        /// <summary>
        /// Number of persistent fields owned by ARObject, taken in the static constructor; this
        /// class's own fields are numbered from it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
        /// <summary>
        /// Set to 3 in the static constructor, matching the three fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
    
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwSystemconstValue()
        {
        }
        /// <summary>
        /// Creates an element attached to the given owner; all three fields start at their declared
        /// defaults.
        /// </summary>
        public SwSystemconstValue(BaseElement owner) :
                base(owner)
        {
        }
    
        // Copy constructor
        protected SwSystemconstValue(SwSystemconstValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }
        /// <summary>
        /// Wraps swSystemconstRef in a descriptor whose getter and setter go through the static
        /// OpenAccess accessors, so reads and writes stay consistent with the state manager.
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<ISwSystemconst> SwSystemconstRef
        {
            get
            {
                if (this.swSystemconstRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISwSystemconst>.Checks checks = new ORPropertyDescriptor<ISwSystemconst>.Checks();
                    ORPropertyDescriptor<ISwSystemconst> piece = new ORPropertyDescriptor<ISwSystemconst>("SwSystemconstRef", this, (BaseElement owner) =>
                    {
                        // The owner argument is cast back to this type, so the descriptor only
                        // works with the instance that created it or another SwSystemconstValue.
                        return OpenAccessEnhancedGetswSystemconstRef((SwSystemconstValue)(owner));
                    }, (BaseElement owner, ObjectReference value) =>
                    {
                        OpenAccessEnhancedSetswSystemconstRef((SwSystemconstValue)(owner), value);
                    }, checks, true, true);
                    this.swSystemconstRefDescriptor = piece;
                }
                return this.swSystemconstRefDescriptor;
            }
        }
        /// <summary>
        /// Descriptor for the numerical value; besides get and set it can build a new value object
        /// through the factory below.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value
        {
            get
            {
                if (this.valueDescriptor == null)
                {
                    CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks();
                    CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> piece = new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>("Value", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetvalue((SwSystemconstValue)(owner));
                    }, (BaseElement owner, NumericalValueVariationPoint value) =>
                    {
                        OpenAccessEnhancedSetvalue((SwSystemconstValue)(owner), value);
                    }, (BaseElement owner) =>
                    {
                        // The factory makes a fresh NumericalValueVariationPoint owned by this
                        // element; ReadFromXml reaches it through SetNew when no value exists yet.
                        return new NumericalValueVariationPoint(((SwSystemconstValue)(owner)));
                    }, checks, true, true);
                    this.valueDescriptor = piece;
                }
                return this.valueDescriptor;
            }
        }
        /// <summary>
        /// List descriptor for annotations; it reads the list through the static getter and builds
        /// new items owned by this element on AddNew.
        /// </summary>
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                if (this.annotationsDescriptor == null)
                {
                    CreateableListDescriptor<IAnnotation, Annotation>.Checks checks = new CreateableListDescriptor<IAnnotation, Annotation>.Checks();
                    CreateableListDescriptor<IAnnotation, Annotation> piece = new CreateableListDescriptor<IAnnotation, Annotation>("Annotations", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetannotations((SwSystemconstValue)(owner));
                    }, (BaseElement owner) =>
                    {
                        return new Annotation(((SwSystemconstValue)(owner)));
                    }, checks, true, ((uint?)(null)), 0, 255);
                    this.annotationsDescriptor = piece;
                }
                return this.annotationsDescriptor;
            }
        }
        /// <summary>
        /// Copies this element under a new owner through the protected copy constructor, whose body
        /// copies no fields of its own.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwSystemconstValue(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first, so the reader is positioned at this
            // type's first child element afterwards.
            base.ReadFromXml(reader, header);
            // Cleared before reading, so a reused instance does not keep an old reference when the
            // XML has no SW-SYSTEMCONST-REF element.
            SwSystemconstRef.Clear();
            // IsStartElement only tests the current element, so the children have to appear in
            // this order; an element out of order is not matched here.
            if (reader.IsStartElement("SW-SYSTEMCONST-REF", reader.NamespaceURI))
            {
                string alternativeID;
                string shortName;
                // The helper returns the reference and also fills the alternative ID and short
                // name through out parameters, and all three go into Set.
                SwSystemconstRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out alternativeID, out shortName), alternativeID, shortName);
            }
            if (reader.IsStartElement("VALUE", reader.NamespaceURI))
            {
                // An existing value object is reused and read into, so a reload updates it in
                // place instead of replacing it.
                ARObject newElement = (ARObject)(this.Value.Value);
                if (newElement == null)
                {
                    newElement = (ARObject)(this.Value.SetNew());
                }
                newElement.ReadFromXml(reader);
                // Moves past the VALUE element after its content is read, ready for the
                // ANNOTATIONS test.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // No VALUE element means the value is cleared, but only when one is present.
                if (this.Value.Value != null)
                {
                    this.Value.Clear();
                }
            }
            // The list is always emptied first, so after a read it holds only the annotations
            // found in this XML.
            this.Annotations.Clear();
            if (reader.IsStartElement("ANNOTATIONS", reader.NamespaceURI))
            {
                // An empty ANNOTATIONS element has no end tag, so it is skipped
                // in one step. Calling Read and then looking for an end element would run past it.
                if (reader.IsEmptyElement)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves into the first child of ANNOTATIONS; MoveToContent then skips
                    // whitespace and comments so the loop test sees an element or the end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each pass creates one annotation and reads one ANNOTATION child;
                    // SkipOutToNext leaves the reader on the next sibling or on the closing
                    // ANNOTATIONS tag, which ends the loop.
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        ARObject newElement = (ARObject)(this.Annotations.AddNew());
                        newElement.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the closing ANNOTATIONS tag so the caller continues after this
                    // element.
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The static getter is used here instead of the descriptor, so the value comes from
            // the state manager when the object is attached.
            if ((OpenAccessEnhancedGetswSystemconstRef(this) != null))
            {
                // A reference with a null or empty export path is left out of the output, so it
                // reads back as a cleared reference.
                if ((!(string.IsNullOrEmpty(OpenAccessEnhancedGetswSystemconstRef(this).ReferenceState.ExportInformation.Path))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswSystemconstRef(this), "SW-SYSTEMCONST-REF");
                }
            }
            // The VALUE wrapper is written by this method, and the value object writes only its
            // content inside it.
            if ((OpenAccessEnhancedGetvalue(this) != null))
            {
                writer.WriteStartElement("VALUE");
                OpenAccessEnhancedGetvalue(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // An empty list writes no ANNOTATIONS element, and ReadFromXml then leaves the list
            // empty, so both sides agree.
            if ((this.Annotations.Count > 0))
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (ARObject item in this.Annotations)
                {
                    // Each item gets its own ANNOTATION wrapper, which is the child element the
                    // read loop expects.
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Returns the annotations list; when attached and the field is not loaded yet, the state
        /// manager supplies it, otherwise the field is returned directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation.Annotation> OpenAccessEnhancedGetannotations(SwSystemconstValue owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                // Field index 0 after the inherited fields; for example, if ARObject reported 5
                // fields, annotations would be field 5.
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((manager.IsLoaded(owner, index) == false))
                {
                    return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation.Annotation>)(manager.GetObjectField(owner, index, owner.annotations)));
                }
            }
            return owner.annotations;
        }
    
        /// <summary>
        /// When attached, the write goes through the state manager with both old and new values;
        /// when detached it sets the field directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetannotations(SwSystemconstValue owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation.Annotation> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                manager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.annotations, value);
            }
            else
            {
                owner.annotations = value;
            }
        }
    
        /// <summary>
        /// Same lookup pattern as the annotations getter, using index 1 after the inherited fields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetswSystemconstRef(SwSystemconstValue owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((manager.IsLoaded(owner, index) == false))
                {
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(manager.GetObjectField(owner, index, owner.swSystemconstRef)));
                }
            }
            return owner.swSystemconstRef;
        }
    
        /// <summary>
        /// Stores the reference through the state manager at index 1 when attached, or straight
        /// into the field when detached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswSystemconstRef(SwSystemconstValue owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                manager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.swSystemconstRef, value);
            }
            else
            {
                owner.swSystemconstRef = value;
            }
        }
    
        /// <summary>
        /// Reads the value at index 2 after the inherited fields, loading it through the state
        /// manager when it is not loaded yet.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static NumericalValueVariationPoint OpenAccessEnhancedGetvalue(SwSystemconstValue owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                int index = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((manager.IsLoaded(owner, index) == false))
                {
                    return ((NumericalValueVariationPoint)(manager.GetObjectField(owner, index, owner.value)));
                }
            }
            return owner.value;
        }
    
        /// <summary>
        /// Stores the value through the state manager at index 2 when attached, or directly when
        /// detached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvalue(SwSystemconstValue owner, NumericalValueVariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                manager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.value, value);
            }
            else
            {
                owner.value = value;
            }
        }
    
        /// <summary>
        /// Called with an absolute field number; subtracting the inherited count selects one of
        /// this class's three fields and passes any other number to the base.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // For example, with 5 inherited fields, field number 6 gives 1 and replaces
            // swSystemconstRef, while field number 3 gives -2 and goes to the base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.annotations = ((System.Collections.Generic.IList<Annotation>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.swSystemconstRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.value = ((NumericalValueVariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
    
        /// <summary>
        /// The reverse of ReplaceField: it hands the current field value to the state manager,
        /// using the same index mapping.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotations);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swSystemconstRef);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.value);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    
        /// <summary>
        /// Factory handed to the persistence registry so it can create instances without an owner.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwSystemconstValue();
        }
    
        /// <summary>
        /// Runs once per type and sets the field counts, then registers the fields in the order
        /// annotations, swSystemconstRef, value; that order must match the 0, 1, 2 offsets used by
        /// the accessors and both switches.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static SwSystemconstValue()
        {
            OpenAccessEnhancedSlotCount = 3;
            // The base count has to be read before the fields are registered, since every index in
            // this class is offset by it.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[(3)];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue).GetField("annotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Annotations");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue).GetField("swSystemconstRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwSystemconstRef");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue).GetField("value", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Value");
            // Registers this type with ARObject as its persistent base, together with the three
            // field descriptions and the factory above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue), null, fields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
    
        /// <summary>
        /// Returns the total count including this class's three fields; for example, 5 inherited
        /// fields give 8, which a derived class would use as its own starting offset.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }
    
        /// <summary>
        /// Creates an empty instance and attaches the given state manager before resetting the
        /// flags, so the new object is managed from the start.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            SwSystemconstValue result = new SwSystemconstValue();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    
        /// <summary>
        /// Same steps as the overload above, without an object id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwSystemconstValue result = new SwSystemconstValue();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    
        /// <summary>
        /// Calls the base clone and only casts the result to this type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone()
        {
            SwSystemconstValue result = ((SwSystemconstValue)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    
    }
}
