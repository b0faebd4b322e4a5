/*
 * Models a documentation context element that can hold an optional instance reference
 * (FEATURE-IREF) and an optional object reference (IDENTIFIABLE-REF), on top of the multilanguage
 * referrable base. Both values live in two persistent fields. Static get/set helpers read and
 * write them through the Telerik OpenAccess state manager when the object has one, and use the raw
 * fields when it does not. Lazily built property descriptors wrap those helpers for callers.
 * ReadFromXml and WriteToXml use them to map the two fields to XML after the base class has
 * handled its own content. The static constructor registers the two fields with the persistence
 * registry, numbering them after the fields inherited from MultilanguageReferrable.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.ModeDeclarationGroups;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.NamespaceAndLibrary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.StructureElements.ComplexDataTypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [global::Telerik.OpenAccess.Persistent]
    [ContextIDAttribute(101, 100, 222)]
    public class DocumentationContext : MultilanguageReferrable, IDocumentationContext, ISdxRef, IReferrableRef
    {
        /// <summary>
        /// Parameterless constructor used by the persistence layer, through
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance below; it sets no
        /// name or owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected DocumentationContext()
        {
        }

        /// <summary>
        /// Builds a name from the owner and the "DocumentationContext" base name via
        /// ElementNameHelper, then delegates to the name/owner constructor.
        /// </summary>
        public DocumentationContext(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner,
                                                                                                     DefaultName,
                                                                                                     null),
                                                              owner)
        {
        }

        /// <summary>
        /// Base name handed to ElementNameHelper when no explicit name is given.
        /// </summary>
        private static string DefaultName { get { string defaultName = "DocumentationContext";

return defaultName; } }

        public DocumentationContext(string name,
                                    BaseElement owner) : base(name,
                                                              owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; this constructor itself does not
        /// touch featureIref or identifiableRef.
        /// </summary>
        protected DocumentationContext(DocumentationContext source,
                                       IBaseElement newOwner,
                                       ICopyProtocol copyProtocol) : base(source,
                                                                          newOwner,
                                                                          copyProtocol)
        {
        }

        /// <summary>
        /// The descriptor is built on first access and cached in featureIrefDescriptor. Its getter
        /// and setter lambdas go through the static OpenAccessEnhanced accessors, so reads and
        /// writes respect the state manager. Its factory lambda creates a new AnyInstanceRef owned
        /// by this element, which is what SetNew in ReadFromXml relies on.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IAnyInstanceRef> FeatureIref
        {
            get
            {
                if (featureIrefDescriptor == null)
                {
                    CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>.Checks checks =
                        new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>.Checks();
                    CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef> desc =
                        new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>("FeatureIref", this,
                            owner => OpenAccessEnhancedGetfeatureIref((DocumentationContext)owner),
                            (owner, value) => OpenAccessEnhancedSetfeatureIref((DocumentationContext)owner, value),
                            owner => new AnyInstanceRef((DocumentationContext)owner), checks, true, false);
                    featureIrefDescriptor = desc;
                }

                return featureIrefDescriptor;
            }
        }

        /// <summary>
        /// Same lazy caching as FeatureIref, but with an ORPropertyDescriptor and no factory
        /// lambda. The value is set from a reference target plus name and class path (see
        /// ReadFromXml) rather than created as a new child.
        /// </summary>
        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef> IdentifiableRef
        {
            get
            {
                if (identifiableRefDescriptor == null)
                {
                    ORPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>.Checks checks =
                        new ORPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>.Checks();
                    ORPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef> desc =
                        new ORPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef>("IdentifiableRef", this,
                            owner => OpenAccessEnhancedGetidentifiableRef((DocumentationContext)owner),
                            (owner, value) => OpenAccessEnhancedSetidentifiableRef((DocumentationContext)owner, value),
                            checks, true, false);
                    identifiableRefDescriptor = desc;
                }

                return identifiableRefDescriptor;
            }
        }

        /// <summary>
        /// Entry point used when copying: passes this element as the source to the protected copy
        /// constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner,
                                                         ICopyProtocol copyProtocol)
        {
            return new DocumentationContext(this,
                                            newOwner,
                                            copyProtocol);
        }

        /// <summary>
        /// FEATURE-IREF is checked before IDENTIFIABLE-REF, and each only once, so the XML must
        /// list them in that order after the base class content.
        /// </summary>
        public override void ReadFromXml(XmlReader reader,
                                         IdentifiableHeader header)
        {
            base.ReadFromXml(reader,
                             header);

            if (reader.IsStartElement("FEATURE-IREF",
                                      reader.NamespaceURI))
            {
                // An existing AnyInstanceRef is reused, so reading again updates it in place; only
                // when none exists does SetNew create one through the descriptor factory.
                ARObject arObject = (ARObject)FeatureIref.Value;

                if (arObject == null)
                {
                    arObject = (ARObject)FeatureIref.SetNew();
                }

                arObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (FeatureIref.Value != null)
            {
                // With no FEATURE-IREF in the XML, any instance ref left from earlier state is
                // removed, so the element mirrors what was read.
                FeatureIref.Clear();
            }

            // Cleared unconditionally first, so an absent IDENTIFIABLE-REF leaves the reference
            // empty rather than keeping an older value.
            this.IdentifiableRef.Clear();

            if (reader.IsStartElement("IDENTIFIABLE-REF",
                                      reader.NamespaceURI))
            {
                // ReadObjectReferenceContent returns the reference value and reports name and
                // class path through out parameters; Set receives all three.
                this.IdentifiableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader,
                                                                                    out string name,
                                                                                    out string idClassPath), name,
                                         idClassPath);
            }
        }

        /// <summary>
        /// Writes base content first, then the two optional children in the order ReadFromXml looks
        /// for them.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // Reads go through the static accessor rather than the field, so a value not yet
            // loaded is fetched from the state manager first.
            if (OpenAccessEnhancedGetfeatureIref(this) != null)
            {
                writer.WriteStartElement("FEATURE-IREF");
                OpenAccessEnhancedGetfeatureIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetidentifiableRef(this) != null)
            {
                // A reference whose export path is null or empty is not written, so
                // IDENTIFIABLE-REF appears only when there is a path to export.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetidentifiableRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetidentifiableRef(this), "IDENTIFIABLE-REF");
                }
            }
        }

        #region Telerik OpenAccess ORM

        #region Persistent Fields

        /// <summary>
        /// Slot 0 relative to the inherited field count; other members reach it through
        /// OpenAccessEnhancedGetfeatureIref and OpenAccessEnhancedSetfeatureIref, since only those
        /// consult the state manager.
        /// </summary>
        private AnyInstanceRef featureIref;
        /// <summary>
        /// Slot 1 relative to the inherited field count; same access rule as featureIref.
        /// </summary>
        private ObjectReference identifiableRef;

        #endregion

        #region Instance Member Descriptors

        /// <summary>
        /// Caches for the lazily created descriptors; they are not among the registered persistent
        /// fields, so they start null and are built on first property access.
        /// </summary>
        private ICreateablePropertyDescriptor<IAnyInstanceRef> featureIrefDescriptor;
        private IORPropertyDescriptor<DocumentationContextSubtypes.IIdentifiableRef> identifiableRefDescriptor;

        #endregion

        #region Property Implementations

        /// <summary>
        /// Field numbers are absolute: with, say, 10 inherited fields, featureIref is field 0 + 10
        /// = 10. When a state manager is attached and reports the field as not loaded, its
        /// GetObjectField result is returned. In every other case the raw field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AnyInstanceRef OpenAccessEnhancedGetfeatureIref(DocumentationContext owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager =
                owner.OpenAccessEnhancedStateManager;

            if (stateManager != null)
            {
                int fieldID = 0 + OpenAccessEnhancedInheritedFieldCount;

                if (!stateManager.IsLoaded(owner, fieldID))
                    return (AnyInstanceRef)stateManager.GetObjectField(owner, fieldID, owner.featureIref);
            }

            return owner.featureIref;
        }

        /// <summary>
        /// With a state manager, the old and new values go to SetObjectField, so the change passes
        /// through it; without one, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfeatureIref(DocumentationContext owner,
                                                            AnyInstanceRef value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager =
                owner.OpenAccessEnhancedStateManager;

            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.featureIref, value);
            }
            else
            {
                owner.featureIref = value;
            }
        }

        /// <summary>
        /// Same pattern as the featureIref getter, but for field 1 + inherited count, e.g. 11 when
        /// 10 fields are inherited.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetidentifiableRef(DocumentationContext owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager =
                owner.OpenAccessEnhancedStateManager;

            if (stateManager != null)
            {
                int fieldID = 1 + OpenAccessEnhancedInheritedFieldCount;

                if (!stateManager.IsLoaded(owner, fieldID))
                    return (ObjectReference)stateManager.GetObjectField(owner, fieldID, owner.identifiableRef);
            }

            return owner.identifiableRef;
        }

        /// <summary>
        /// Mirror of the featureIref setter for slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetidentifiableRef(DocumentationContext owner,
                                                                ObjectReference value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager =
                owner.OpenAccessEnhancedStateManager;

            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.identifiableRef,
                                            value);
            }
            else
            {
                owner.identifiableRef = value;
            }
        }

        #endregion

        #region Field Replacer

        /// <summary>
        /// Called with an absolute field number. Subtracting the inherited count maps this class's
        /// fields to 0 and 1. Every other number goes to the base class, including inherited ones,
        /// which come out negative.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.featureIref =
                        (AnyInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.identifiableRef =
                        (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        #endregion

        #region Field Provider

        /// <summary>
        /// Counterpart of the replacer: hands the current raw field value to the state manager for
        /// slots 0 and 1 and defers other numbers to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.featureIref);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.identifiableRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        #endregion

        #region Telerik OpenAccess Persistence Capable

        /// <summary>
        /// Factory handed to RegisterType so the registry can create empty instances through the
        /// parameterless constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new DocumentationContext();
        }

        /// <summary>
        /// Count of this class's own persistent fields, the same 2 used for the registry array and
        /// in OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        static private int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Set once in the static constructor from the base class's managed field count; every
        /// field number in this class is offset by it.
        /// </summary>
        static private int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Runs before the type is first used. It fixes the field offset and describes the two
        /// private fields by reflection under their property names. It then registers the type with
        /// MultilanguageReferrable as persistent base and the factory above. The info indexes 0 and
        /// 1 match the slots used by the accessors, replacer and provider.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static DocumentationContext()
        {
            OpenAccessEnhancedInheritedFieldCount =
                global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.
                    MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] info =
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            info[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo
                (typeof(DocumentationContext).GetField("featureIref", global::System.Reflection.BindingFlags.Instance |
                                                                      global::System.Reflection.BindingFlags.NonPublic),
                 false, false, false, "FeatureIref");
            info[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo
                (typeof(DocumentationContext).GetField("identifiableRef",
                                                       global::System.Reflection.BindingFlags.Instance |
                                                       global::System.Reflection.BindingFlags.NonPublic), false, false,
                 false, "IdentifiableRef");
            global::System.Type type1 =
                typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.
                    MultilanguageReferrable);
            global::System.Type type2 = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DocumentationContext), type2,
                                                                                 info, type1,
                                                                                 OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields up to and including this class; with 10 inherited fields it returns
        /// 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance, binds it to the given state manager, then resets its flags;
        /// the id argument is not used here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager,
            global::Telerik.OpenAccess.IObjectId id)
        {
            DocumentationContext localInstance = new DocumentationContext();
            localInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            localInstance.OpenAccessEnhancedReplaceFlags();
            return localInstance;
        }

        /// <summary>
        /// Same as the overload above, without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            DocumentationContext localInstance = new DocumentationContext();
            localInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            localInstance.OpenAccessEnhancedReplaceFlags();
            return localInstance;
        }

        /// <summary>
        /// Only casts the base clone to this type; no field of this class is adjusted here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            DocumentationContext cloned = (DocumentationContext)base.OpenAccessEnhancedMemberwiseClone();
            return cloned;
        }

        #endregion

        #endregion
    }
}
