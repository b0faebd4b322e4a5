/*
 * Defines a persistent AUTOSAR element whose only data of its own is an optional reference to a
 * computation method, read from and written to XML as COMPU-METHOD-REF. Every read and write of
 * that reference goes through two static accessors. When the object is attached to a Telerik
 * OpenAccess state manager, the accessors delegate to it; otherwise they use the backing field
 * directly. The public CompuMethodRef descriptor wraps those same accessors. The static
 * constructor registers the class and its single field with the OpenAccess registry. It places
 * this class's field numbers after those managed by ARElement, and the replace/provide hooks
 * translate absolute field numbers back to this class's own index.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Exceptions;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Serialization;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.FundamentalVariation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.FundamentalVariation.Verb;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.FundamentalVariation;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// Marks the type for OpenAccess persistence; the class adds exactly one persisted field on top
    /// of what ARElement stores.
    /// </summary>
    [Persistent]
    [ContextID(101, 100, 216)]
    public class PostBuildVariantCriterion : ARElement, IPostBuildVariantCriterion
    {
        #region Implementation of class members

        //Properties
        private ObjectReference compuMethodRef;

        /// <summary>
        /// Builds the descriptor on first access and reuses it afterwards. Its getter and setter
        /// lambdas call the enhanced accessors, so values read or set through the descriptor
        /// respect the state manager's loading and change tracking.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> CompuMethodRef
        {
            get
            {
                if (this.compuMethodRefDescriptor == null)
                {
                    ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>.Checks checks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>.Checks();
                    ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> newCompuMethodRef = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>("CompuMethodRef", this,
                        (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => {
                            // The descriptor hands back its owner as a BaseElement; it is cast
                            // back so the static accessor can reach the private field.
                            return OpenAccessEnhancedGetcompuMethodRef((PostBuildVariantCriterion)owner);
                        },
                        (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) => {
                            OpenAccessEnhancedSetcompuMethodRef((PostBuildVariantCriterion)owner, value);
                        },
                        checks, true, true);
                    this.compuMethodRefDescriptor = newCompuMethodRef;
                }
                return this.compuMethodRefDescriptor;
            }
        }

        /// <summary>
        /// This cache is not in the registered field list, so it is not persisted and is rebuilt
        /// lazily on each loaded instance.
        /// </summary>
        private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> compuMethodRefDescriptor;

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PostBuildVariantCriterion()
        {
        }

        /// <summary>
        /// Derives a default name from the owner and the base text "PostBuildVariantCriterion",
        /// then chains to the named constructor.
        /// </summary>
        public PostBuildVariantCriterion(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, PostBuildVariantCriterion.DefaultName,null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                string name = "PostBuildVariantCriterion";
                return name;
            }
        }

        public PostBuildVariantCriterion(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Used only by CreateElementForCopy; any copying of state is left to the base constructor.
        /// </summary>
        protected PostBuildVariantCriterion(PostBuildVariantCriterion source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new PostBuildVariantCriterion(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base part is read first, so the reader must be positioned after the inherited
        /// content when the reference element is checked. The reference is cleared before the
        /// check, so a document without COMPU-METHOD-REF leaves it empty rather than keeping an
        /// earlier value.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            ((IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>)this.CompuMethodRef).Clear();
            // Matches only an element with that exact name in the reader's current namespace; any
            // other element is left unread for the caller.
            if (reader.IsStartElement("COMPU-METHOD-REF", reader.NamespaceURI))
            {
                string path;
                string baseKey;
                // The helper returns the reference and also outputs its path and base key, which
                // are stored together through the descriptor.
                this.CompuMethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out baseKey), path, baseKey);
            }
        }

        /// <summary>
        /// Writes after the base content, which matches the order ReadFromXml expects.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (OpenAccessEnhancedGetcompuMethodRef(this) != null)
            {
                // A reference with an empty or null export path is not written, so reading the
                // output back yields a cleared reference.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcompuMethodRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcompuMethodRef(this), "COMPU-METHOD-REF");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcompuMethodRef(PostBuildVariantCriterion owner)
        {
            // With no state manager, the object is not attached to OpenAccess, and the field is
            // returned as is.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // This class's field number comes after those of ARElement. For example, if
                // ARElement manages 5 fields, this slot is 5.
                int slot = (0 + OpenAccessEnhancedInheritedFieldCount);
                // An unloaded field is fetched through the state manager, which receives the
                // current field value. A loaded one falls through to the plain field read.
                if (!sm.IsLoaded(owner, slot))
                {
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(owner, slot, owner.compuMethodRef)));
                }
            }
            return owner.compuMethodRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuMethodRef(PostBuildVariantCriterion owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // When attached, the state manager performs the assignment so it can record the
                // change. The field is not written directly here.
                sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.compuMethodRef, value);
            }
            else
            {
                owner.compuMethodRef = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number to this class's index. For example, field 5 with
            // 5 inherited fields gives index 0, and any other index goes to the base class.
            int index = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
            switch (index)
            {
                case 0:
                    // Stores the value the state manager supplies for this field, as when loading
                    // from the database.
                    this.compuMethodRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            int index = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
            switch (index)
            {
                case 0:
                    // Hands the current field value to the state manager, for example when it
                    // needs to save the field.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuMethodRef);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Uses the parameterless ORM constructor, so no name or owner is set.
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static PostBuildVariantCriterion()
        {
            // Must run before any slot is computed, because every accessor and hook offsets by
            // this inherited count.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
            // Registers the private field by reflection under the property name CompuMethodRef; it
            // is the only entry, matching index 0 in the replace/provide hooks.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldList = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion).GetField("compuMethodRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CompuMethodRef")};
            Type type = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            Type superType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion), superType, fieldList, type, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(PostBuildVariantCriterion.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// One field is added by this class, matching the single registered entry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass would take this total as its inherited count, just as this class takes
            // ARElement's count.
            return (1 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Attaches the new instance to the given state manager and resets its flags; the id is
            // not consulted here.
            torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion result = (new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion());
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload that takes an id.
            torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion result = (new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion());
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The class adds no per-field handling after the base clone; only the result type
            // changes.
            torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion result = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterion)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
        #endregion
    }
}
