/*
 * Models a named documentation element that holds an optional URL object plus free-text tool and
 * tool-version strings, reads and writes them as URL, TOOL and TOOL-VERSION child elements, and
 * persists them through OpenAccess. Callers reach the values through lazily built descriptors,
 * whose getter and setter lambdas route every access to the static OpenAccessEnhanced accessors.
 * Those accessors go through the attached state manager when one exists and otherwise touch the
 * private fields directly. The static constructor registers the three persistent fields under
 * ordinals 0 to 2, and these must stay in step with the accessors and the replace and provide
 * switches.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    [ContextID(101, 100, 138)]
    [PersistentAttribute()]
    public class Xfile : SingleLanguageReferrable, IXfile
    {
        #region Private Fields

        /// <summary>
        /// Persistent field at ordinal 2; when it is null, WriteToXml writes no URL element.
        /// </summary>
        private Url url;
        /// <summary>
        /// Cached by the Url getter on first use; descriptor fields are not among the registered
        /// persistent fields.
        /// </summary>
        ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IUrl> urlDescriptor;

        /// <summary>
        /// Persistent field at ordinal 0; WriteToXml treats both null and empty as absent.
        /// </summary>
        private string tool;
        IPrimitiveDescriptor<string> toolDescriptor;

        /// <summary>
        /// Persistent field at ordinal 1; WriteToXml treats both null and empty as absent.
        /// </summary>
        private string toolVersion;
        IPrimitiveDescriptor<string> toolVersionDescriptor;

        #endregion
        #region Constructors

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads to build bare instances before state is loaded
        /// into them.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Xfile()
        { }

        /// <summary>
        /// Creates a new Xfile with a default name below the given owner.
        /// </summary>
        public Xfile(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

        #endregion

        #region Default Name

        /// <summary>
        /// Base text handed to ElementNameHelper.CreateNewDefaultName when the owner-only
        /// constructor has to pick a name.
        /// </summary>
        static private string DefaultName
        {
            get
            {
                string name = "Xfile";
                return name;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The owner-only constructor chains here after choosing a default name; name and owner
        /// handling belong to the base type.
        /// </summary>
        public Xfile(string name, BaseElement owner) : base(name, owner) { }

        #endregion

        /// <summary>
        /// Copy constructor, used by CreateElementForCopy()
        /// </summary>
        /// <param name="source">The instance to copy</param>
        /// <param name="newOwner">The owner of the copy</param>
        /// <param name="copyProtocol">The copy protocol</param>
        protected Xfile(Xfile source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        /// <summary>
        /// Built once and cached. Reads and writes go through OpenAccessEnhancedGeturl and
        /// OpenAccessEnhancedSeturl. The factory lambda creates a fresh Url owned by this element,
        /// which is what Url.SetNew in ReadFromXml relies on. Unlike the string descriptors, no
        /// extra checks are added.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IUrl> Url
        {
            get
            {
                if (urlDescriptor == null)
                {
                    var additionalPropertyChecks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IUrl, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url>.Checks();
                    var d = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IUrl, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Url>("Url", this, (BaseElement owner) => OpenAccessEnhancedGeturl((Xfile)owner), (BaseElement owner, Url value) => OpenAccessEnhancedSeturl((Xfile)owner, value), (BaseElement owner) => new Url((BaseElement)owner), additionalPropertyChecks, true, false);
                    urlDescriptor = d;
                }
                return urlDescriptor;
            }
        }

        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Tool
        {
            get
            {
                if (toolDescriptor == null)
                {
                    var additionalPropertyChecks = new PrimitiveDescriptor<string>.Checks();
                    // Adds a check that the value is shorter than DBColumnSizeNormal, the same
                    // limit ToolVersion applies.
                    additionalPropertyChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    var d = new PrimitiveDescriptor<string>("Tool", this, (BaseElement owner) => OpenAccessEnhancedGettool((Xfile)owner), (BaseElement owner, string value) => OpenAccessEnhancedSettool((Xfile)owner, value), additionalPropertyChecks, true, false);
                    toolDescriptor = d;
                }
                return toolDescriptor;
            }
        }

        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> ToolVersion
        {
            get
            {
                if (toolVersionDescriptor == null)
                {
                    var additionalPropertyChecks = new PrimitiveDescriptor<string>.Checks();
                    additionalPropertyChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    var d = new PrimitiveDescriptor<string>("ToolVersion", this, (BaseElement owner) => OpenAccessEnhancedGettoolVersion((Xfile)owner), (BaseElement owner, string value) => OpenAccessEnhancedSettoolVersion((Xfile)owner, value), additionalPropertyChecks, true, false);
                    toolVersionDescriptor = d;
                }
                return toolVersionDescriptor;
            }
        }

        /// <summary>
        /// Creates a copy of this Xfile instance.
        /// </summary>
        /// <param name="newOwner">The owner of the cloned instance</param>
        /// <param name="copyProtocol">The copy protocol, used to collect and carry out copy related procedures.</param>
        /// <returns>The cloned Xfile instance</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor so the copy is attached to newOwner and
            // takes part in the copy protocol.
            return new Xfile(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads child elements strictly in the order URL, TOOL, TOOL-VERSION after the base
        /// content, since each test looks only at the reader's current element; an element
        /// appearing out of that order is not picked up here. A missing element clears the matching
        /// value, so reading replaces earlier state rather than merging with it.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base type
            base.ReadFromXml(reader, header);
    
            // Read element URL
            if (reader.IsStartElement("URL", reader.NamespaceURI))
            {
                // Reuses the existing Url object when there is one; otherwise SetNew creates one
                // through the descriptor's factory lambda.
                var valUrl = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Url.Value;
                if (valUrl == null)
                {
                    valUrl = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Url.SetNew();
                }

                // Url content is parsed by the ARObject overload that takes only the reader.
                valUrl.ReadFromXml(reader);

                // Skip out any remaining content 
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (Url.Value != null)
            {
                // No URL element was found, so any URL left from earlier state is dropped.
                Url.Clear();
            }
    
            // Read attribute TOOL
            this.Tool.Set(null);
            // Tool was reset to null just above, so it stays null when TOOL is absent.
            if (reader.IsStartElement("TOOL", reader.NamespaceURI))
            {
                // A bare empty element with no attributes is skipped and leaves Tool null.
                // Otherwise the text is read, which also moves the reader past the end tag. For
                // example, <TOOL>x</TOOL> gives "x", while an empty TOOL element that carries an
                // attribute gives "".
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    Tool.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
    
            // Read attribute TOOL-VERSION
            this.ToolVersion.Set(null);
            // Same handling as TOOL: reset to null first, skip a bare empty element, otherwise
            // read the text.
            if (reader.IsStartElement("TOOL-VERSION", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    ToolVersion.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

        }

        /// <summary>
        /// Writes in the same order ReadFromXml expects, reading the fields through the static
        /// accessors rather than the descriptors. Empty strings are omitted, so a Tool of "" comes
        /// back as null after a write and read round trip.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Write all contained elements
            base.WriteToXml(writer);
    
            // Write element URL
            if (OpenAccessEnhancedGeturl(this) != null)
            {
                // The URL start and end tags are written here, and the content between them comes
                // from Url.WriteToXml.
                writer.WriteStartElement("URL");
                OpenAccessEnhancedGeturl(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
    
            // Write attribute TOOL
            if(!string.IsNullOrEmpty(OpenAccessEnhancedGettool(this)))
            {
                writer.WriteElementString("TOOL", OpenAccessEnhancedGettool(this));
            }
    
            // Write attribute TOOL-VERSION
            if(!string.IsNullOrEmpty(OpenAccessEnhancedGettoolVersion(this)))
            {
                writer.WriteElementString("TOOL-VERSION", OpenAccessEnhancedGettoolVersion(this));
            }

        }

        /// <summary>
        /// Returns the field directly when the flags are not positive or no state manager is
        /// attached. Otherwise it checks whether field number 0 plus the inherited count is loaded;
        /// if not, the value comes from the state manager, which also receives the current field.
        /// For example, with 5 inherited fields, tool is field 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettool(Xfile owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 0 /* ordinal */ + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, owner.tool);
                }
            }
            return owner.tool;
        }

        /// <summary>
        /// When the flags are nonzero and a state manager is attached, the write goes through
        /// SetStringField with both the old and the new value. In every other case the field is
        /// assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettool(Xfile owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 0 /* ordinal */ + OpenAccessEnhancedInheritedFieldCount, owner.tool, value);
                else
                    owner.tool = value;
            }
            else
                owner.tool = value;
        }

        /// <summary>
        /// Same pattern as the tool getter, using ordinal 1, so with 5 inherited fields toolVersion
        /// is field 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettoolVersion(Xfile owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 1 /* ordinal */ + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, owner.toolVersion);
                }
            }
            return owner.toolVersion;
        }

        /// <summary>
        /// Same pattern as the tool setter, using ordinal 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettoolVersion(Xfile owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 1 /* ordinal */ + OpenAccessEnhancedInheritedFieldCount, owner.toolVersion, value);
                else
                    owner.toolVersion = value;
            }
            else
                owner.toolVersion = value;
        }

        /// <summary>
        /// Unlike the string accessors, this does not look at OpenAccessEnhancedFlags. Only the
        /// presence of a state manager decides whether an unloaded ordinal 2 is fetched through
        /// GetObjectField, whose result is cast to Url.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Url OpenAccessEnhancedGeturl(Xfile owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 2 /* ordinal */ + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (Url)stateManager.GetObjectField(owner, fieldIndex, owner.url);
            }
            return owner.url;
        }

        /// <summary>
        /// As with the getter, the flags play no part: an attached state manager always receives
        /// the write, and otherwise the field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeturl(Xfile owner, Url value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField(owner, 2 /* ordinal */ + OpenAccessEnhancedInheritedFieldCount, owner.url, value);
            else
                owner.url = value;
        }

        /// <summary>
        /// Receives an absolute field number. Subtracting the inherited count maps this class's
        /// fields to 0 to 2 and lets any other value, including the negative results for inherited
        /// fields, fall through to the base. Each case copies the state manager's value into the
        /// private field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0 /* ordinal */:
                    this.tool = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 1 /* ordinal */:
                    this.toolVersion = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 2 /* ordinal */:
                    this.url = (Url)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;

                default:
                {
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                }
            }
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: hands the current private field value to the
        /// state manager, using the same numbering.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0 /* ordinal */:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.tool);
                    break;

                case 1 /* ordinal */:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.toolVersion);
                    break;

                case 2 /* ordinal */:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.url);
                    break;

                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory passed to RegisterType in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Xfile();
        }

        /// <summary>
        /// Taken from the base type. C# runs static field initializers before the static
        /// constructor body, so this count is set before registration and before any accessor
        /// computes a field number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static private readonly int OpenAccessEnhancedInheritedFieldCount = SingleLanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();

        /// <summary>
        /// Matches the three entries registered in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static private readonly int OpenAccessEnhancedSlotCount = 3 /* My fields */;

        /// <summary>
        /// Array positions must equal the ordinals used in the accessors and switches. The field
        /// names are looked up by reflection, so renaming tool, toolVersion or url would make
        /// GetField return null for that entry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Xfile()
        {
            var registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [3];
            registryFieldInfos[0 /* ordinal */] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xfile).GetField("tool", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tool");
            registryFieldInfos[1 /* ordinal */] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xfile).GetField("toolVersion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ToolVersion");
            registryFieldInfos[2 /* ordinal */] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Xfile).GetField("url", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Url");

            Type baseType = typeof(SingleLanguageReferrable);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Xfile), null, registryFieldInfos, baseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Example: if the base reports 5 managed fields, this returns 8, the count a derived type
        /// would take as its inherited total.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + Xfile.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Builds a bare instance, attaches the given state manager, then refreshes the flags; the
        /// id argument is not used here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Xfile n = new Xfile();
            n.OpenAccessEnhancedReplaceStateManager(stateManager);
            n.OpenAccessEnhancedReplaceFlags();
            return n;
        }

        /// <summary>
        /// Same steps as the overload above, without an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Xfile n = new Xfile();
            n.OpenAccessEnhancedReplaceStateManager(stateManager);
            n.OpenAccessEnhancedReplaceFlags();
            return n;
        }

        /// <summary>
        /// Adds no handling of its own fields to the base clone; only the cast to Xfile is done
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            Xfile n = (Xfile)base.OpenAccessEnhancedMemberwiseClone();
            return n;
        }
    }
}
