/*
 * GeneralParameter is a named, owned element that keeps an ordered list of PrmChar children and is
 * stored through Telerik OpenAccess. Callers reach the list only through the PrmChar descriptor,
 * which is built on first use. The descriptor reads the list through a static delegate that goes
 * via OpenAccessEnhancedGetprmChar, so a persisted instance can load the field from its state
 * manager before the in-memory list is returned. ReadFromXml and WriteToXml map each child to a
 * PRM-CHAR element. The static constructor registers the single persistent field, offset by the
 * field count inherited from Identifiable, and that offset drives every field-number switch below.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;

using Telerik.OpenAccess.SPI;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// Documentation of a general parameter.
    /// </summary>
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute((ushort)(101), (ushort)(100), (ushort)(199))]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public partial class GeneralParameter : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IGeneralParameter
    
    {
        
        /// <summary>
        /// Cached descriptor for the PrmChar list; it stays null until the PrmChar getter first
        /// runs.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IPrmChar> prmCharDescriptor;

        /// <summary>
        /// Backing list for the children, empty at construction. The static constructor looks it up
        /// by reflection under the name "prmChar", so renaming the field breaks type registration.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar> prmChar = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>();

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected GeneralParameter() : 
                base() 
        {
        }
        
        /// <summary>
        /// Creates a default name from the owner and DefaultName through ElementNameHelper, then
        /// chains to the (name, owner) constructor.
        /// </summary>
        public GeneralParameter(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base text handed to ElementNameHelper when no explicit name is given.
        /// </summary>
        static private string DefaultName {
            get {
                string defaultName = "GeneralParameter";
                
                return defaultName;
            }
        }
        
        public GeneralParameter(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached from CreateElementForCopy. Only the base class receives the
        /// source here, and the field initializer gives the new instance its own empty prmChar
        /// list.
        /// </summary>
        protected GeneralParameter(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Descriptor read function: casts the owner to GeneralParameter, so any other owner type
        /// throws InvalidCastException, and reads the list through the ORM-aware getter rather than
        /// the raw field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>> getprmCharFunc =
            ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => { return torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedGetprmChar(((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter)(owner))); });

        /// <summary>
        /// Descriptor create function: builds a new PrmChar whose owner is the given
        /// GeneralParameter, with the same cast requirement as the read function.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar> createprmCharFunc =
            ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => { return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar(((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter)(owner))); });

        /// <summary>
        /// Builds the descriptor on first access from the read and create delegates, a default
        /// Checks object and this element as owner. Every later call returns the same instance, so
        /// all callers share one view of the list.
        /// </summary>
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IPrmChar> PrmChar {
            get {
                if ((this.prmCharDescriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IPrmChar, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IPrmChar, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>.Checks();
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IPrmChar, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar> desc = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IPrmChar, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>("PrmChar", this, new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>>(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.getprmCharFunc), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar>(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.createprmCharFunc), checks, true, null, 1, 255);
                    // Caching here means the construction work runs once per instance rather than
                    // on every access.
                    this.prmCharDescriptor = desc;
                }
                return this.prmCharDescriptor;
            }
        }

        /// <summary>
        /// Copy hook: returns a new GeneralParameter built by the protected copy constructor for
        /// the given new owner and copy protocol.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter(this, newOwner, copyProtocol);
        }

        
        /// <summary>
        /// Lets the base class read its part of the element first, then replaces the PrmChar list
        /// with the PRM-CHAR elements that follow. If none follow, the list is left empty.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // Clearing first makes a repeated read replace the children instead of appending to
            // them.
            this.PrmChar.Clear();
	        // Matches only PRM-CHAR elements in the namespace of the reader's current node, and
	        // stops at the first element that does not match.
	        while (reader.IsStartElement("PRM-CHAR", reader.NamespaceURI)) {
                // AddNew creates and appends the child through the descriptor's create function.
                // It is then used as an ARObject so that it can read its own content.
                torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject ent = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.PrmChar.AddNew()));
                ent.ReadFromXml(reader);
                // Moves the reader on after each child before the loop test runs again.
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        
        /// <summary>
        /// Writes the base content first, then one PRM-CHAR wrapper per child in list order. The
        /// wrapper's start and end tags are written here, and each child writes only its inner
        /// content. An empty list writes nothing.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            if ((this.PrmChar.Count > 0)) {
                foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar ent in this.PrmChar) {
                    writer.WriteStartElement("PRM-CHAR");
                    ent.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }

        //HELPER METHODS
        #region OA-Enhanced Members

        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Number of persistent fields managed by Identifiable, set in the static constructor. This
        /// class's own field has ORM number OpenAccessEnhancedInheritedFieldCount + 0. For example,
        /// if Identifiable managed 4 fields, prmChar would be field 4.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// With a state manager whose field is not yet loaded, it returns the list the state
        /// manager provides for the offset field index and passes the current field value along.
        /// Otherwise, including for an instance with no state manager, it returns the in-memory
        /// field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<PrmChar> OpenAccessEnhancedGetprmChar(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int fieldIndex = (0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedInheritedFieldCount);
                if (!(stateManager.IsLoaded(owner, fieldIndex))) {
                    return ((System.Collections.Generic.IList<PrmChar>)(stateManager.GetObjectField(owner, fieldIndex, owner.prmChar)));
                }
            }
            return owner.prmChar;
        }

        /// <summary>
        /// With a state manager, it hands both the old and the new list to SetObjectField instead
        /// of assigning directly. Without one, it assigns the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprmChar(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.PrmChar> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedInheritedFieldCount), owner.prmChar, value);
            }
            else {
                owner.prmChar = value;
            }
        }

        /// <summary>
        /// Translates the global field number into a local one by subtracting the inherited count.
        /// Local 0 replaces prmChar with the value the state manager supplies, and any other number
        /// is passed to Identifiable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.prmChar = ((System.Collections.Generic.IList<PrmChar>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Same numbering as OpenAccessEnhancedReplaceField, but in the other direction: local 0
        /// gives the current prmChar to the state manager, and any other number is passed to the
        /// base.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.prmChar);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Factory passed to the registry. It uses the parameterless constructor, so a name and
        /// owner are not set here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter();
        }

        /// <summary>
        /// The inherited field count must be computed before RegisterType so that field numbering
        /// is fixed before the type can be used. One field entry, prmChar under the name "PrmChar",
        /// is registered, with Identifiable given as the registering base type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static GeneralParameter() {
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] oarmi__0 = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            oarmi__0[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter).GetField("prmChar", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "PrmChar");
            System.Type registeringType__ = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            System.Type itemRegType__ = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter), itemRegType__, oarmi__0, registeringType__, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total fields managed up to this class: the inherited count plus the one prmChar field. A
        /// derived class would use this value as its own offset.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter.OpenAccessEnhancedInheritedFieldCount + 1);
        }

        /// <summary>
        /// Creates an empty instance for the ORM, attaches the given state manager and then calls
        /// OpenAccessEnhancedReplaceFlags. The id argument is not used in this body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter result = ( new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter());
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Same as the overload above, without an object id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter result = ( new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter());
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Relies on the base clone alone, because this class adds no step of its own, so the clone
        /// shares the same prmChar list object as the original.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter clone = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.GeneralParameter)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
        #endregion
    }
}
