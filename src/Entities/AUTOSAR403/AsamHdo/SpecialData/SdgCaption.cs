/*
 * SdgCaption is a persistent caption element that adds one optional DESC paragraph to what
 * MultilanguageReferrable already holds. Every read and write of that paragraph, whether through
 * the Desc descriptor or through the XML methods, goes through the static accessors
 * OpenAccessEnhancedGetdesc and OpenAccessEnhancedSetdesc. When a Telerik OpenAccess state manager
 * is attached, those accessors defer to it, and otherwise they use the desc field directly. The
 * static constructor works out where desc sits after the inherited managed fields and registers
 * the type, and the field-number switches depend on that offset.
 */
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData
{
    /// <summary>
    /// <see href="http://en.wikipedia.org/wiki/Container_(abstract_data_type)">Container class</see> for &lt;SDG-CAPTION&gt;
    /// <para>
    /// Required interfaces:
    /// <list type="bullet">
    /// <item>ISdgCaption</item>
    /// <item>IMultilanguageReferrable</item>
    /// <item>IReferrableRef</item>
    /// <item>ISdxRef</item>
    /// </list>
    /// </para>
    /// </summary>
    [Persistent]
    [ContextID(101, 100, 218)]
    public class SdgCaption : MultilanguageReferrable, ISdgCaption
    {
        #region fields
        /// <summary>
        /// Backing store for the DESC paragraph; while a state manager is attached, the state
        /// manager may not have loaded it yet, so code reads and writes it through the static
        /// accessors.
        /// </summary>
        private MultiLanguageOverviewParagraph desc;
        /// <summary>
        /// Cached descriptor, created on the first call to Desc and returned by every later call.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;
        #endregion fields

        #region constructor
        /// <summary>
        /// Constructor for ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SdgCaption() : base() { }

        /// <summary>
        /// Regular constructor demanded by BaseElement
        /// </summary>
        public SdgCaption(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

        /// <summary>
        /// Base text that ElementNameHelper.CreateNewDefaultName receives, together with the owner,
        /// when the caption is created without an explicit name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string name = "SdgCaption";
                return name;
            }
        }

        /// <summary>
        /// Regular constructor used by derived classes
        /// </summary>
        public SdgCaption(string name, BaseElement owner) : base(name, owner) { }
        #endregion constructor

        #region copy constructors
        /// <summary>
        /// Constructor for copy
        /// </summary>
        protected SdgCaption(SdgCaption source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
        #endregion copy constructors

        #region ISdgCaption members

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                // The getter and setter lambdas cast the owner to SdgCaption and call the static
                // accessors, so descriptor access follows the same persistence path as the XML
                // code; the factory creates a paragraph owned by this caption.
                if (descDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks checks = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Desc", this, owner => OpenAccessEnhancedGetdesc((SdgCaption)owner), (BaseElement owner, MultiLanguageOverviewParagraph value) => { OpenAccessEnhancedSetdesc((SdgCaption)owner, value); }, owner => new MultiLanguageOverviewParagraph((SdgCaption)owner), checks, true, false);
                    descDescriptor = descriptor;
                }
                return descDescriptor;
            }
        }
        #endregion ISdgCaption members

        #region methods
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgCaption(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base part is read first, so the reader has moved past the inherited content before
        /// DESC is checked; if DESC is present, the existing paragraph is reused or a new one is
        /// created through SetNew.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                ARObject arobject = (ARObject)Desc.Value;
                if (arobject == null)
                {
                    arobject = (ARObject)Desc.SetNew();
                }
                arobject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // With no DESC element, any paragraph left over from earlier is cleared, so after
                // a read the object matches the XML just parsed.
                if (Desc.Value != null)
                {
                    Desc.Clear();
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // DESC is written only when a paragraph exists, and the base content goes first, in
            // the order ReadFromXml expects; the static getter is used so an unloaded value is
            // fetched before the check.
            if (OpenAccessEnhancedGetdesc(this) != null)
            {
                writer.WriteStartElement("DESC");
                OpenAccessEnhancedGetdesc(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion methods

#pragma warning disable 1591
        #region OpenAccess barn
        /// <summary>
        /// Number of managed fields declared by the base classes; desc's absolute field number is
        /// this value plus 0. For example, if the base reports 5, desc is field 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// One own managed field, desc.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetdesc(SdgCaption owner)
        {
            StateManager om = owner.OpenAccessEnhancedStateManager;
            if (om != null)
            {
                // The field is fetched from the state manager only when the manager reports it as
                // not loaded; in every other case the in-memory field is returned.
                int num = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!om.IsLoaded(owner, num))
                    return (MultiLanguageOverviewParagraph)om.GetObjectField(owner, num, owner.desc);
            }
            return owner.desc;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdesc(SdgCaption owner, MultiLanguageOverviewParagraph value)
        {
            StateManager om = owner.OpenAccessEnhancedStateManager;
            if (om != null)
            {
                // The state manager receives both the old and the new value and decides what is
                // stored; the return skips the direct assignment, which only happens when the
                // caption is detached.
                om.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.desc, value);
                return;
            }
            owner.desc = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute field number to a local one. With
            // 5 inherited fields, number 5 becomes 0 and refers to desc, while number 3 becomes -2
            // and goes to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.desc = (MultiLanguageOverviewParagraph)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same mapping as OpenAccessEnhancedReplaceField, but here the current desc
            // value is passed out to the state manager instead of being replaced.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.desc);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to the registry; it uses the ORM-only parameterless constructor.
            return (PersistenceCapable)new SdgCaption();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SdgCaption()
        {
            OpenAccessEnhancedSlotCount = 1;
            // The inherited count comes from the base class's own managed-field count, so the
            // local numbering begins right after the base fields.
            OpenAccessEnhancedInheritedFieldCount = MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            // The field is looked up by its name "desc" through reflection, so renaming the field
            // without changing this string would break the registration; "Desc" is the name it is
            // registered under.
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new PersistentClassesRegistry.RegistryFieldInfo[1] { new PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(SdgCaption).GetField("desc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Desc") };
            PersistentClassesRegistry.RegisterType(typeof(SdgCaption), (Type)null, fieldInfoArray, typeof(MultilanguageReferrable), new PersistentClassesRegistry.CreateInstance(SdgCaption.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total is the one own field plus the inherited fields; a derived class would use
            // this as its inherited count, the way this class uses the base class's value.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SdgCaption obj = new SdgCaption();
            // The state manager is attached before the flags are set up; the overload below builds
            // its instance in the same steps.
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SdgCaption obj = new SdgCaption();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Apart from the cast, cloning is left entirely to the base implementation; desc gets
            // no separate handling here.
            SdgCaption other = (SdgCaption)base.OpenAccessEnhancedMemberwiseClone();
            return (object)other;
        }
        #endregion OpenAccess barn
#pragma warning restore 1591
    }
}
