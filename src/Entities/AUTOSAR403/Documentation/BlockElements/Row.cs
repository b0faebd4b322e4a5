/*
 * Models a persistent table row that holds an optional row-separator string, a vertical alignment,
 * a list of entries and an optional variation point. Each public property lazily builds a
 * descriptor whose getter and setter lambdas call the static OpenAccessEnhanced accessors. Those
 * accessors go through the Telerik OpenAccess state manager when one is attached and otherwise
 * touch the backing fields directly. XML reading and writing handle attributes and the child
 * elements ENTRY and VARIATION-POINT in matching order. The static constructor registers the four
 * persistent fields at offsets 0 to 3 past the ARObject field count, and the accessors and the
 * Replace/Provide switches all rely on that numbering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    [Persistent]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 196)]
    public class Row: ARObject, IRow
    {
        /// <summary>
        /// Backing field for the row-separator value, persisted as field offset 1; read it through
        /// OpenAccessEnhancedGetrowsep so that unloaded state is fetched first.
        /// </summary>
        private string rowsep;
        private IPrimitiveDescriptor<string> rowsepDescriptor;
        /// <summary>
        /// Backing field for the alignment, persisted as offset 2; the state manager stores it as
        /// an int and it is cast back to ValignEnum on read.
        /// </summary>
        private ValignEnum valign;
        private IPrimitiveDescriptor<ValignEnum> valignDescriptor;
        /// <summary>
        /// Created on first access of Entry and reused afterwards; the entries themselves live in
        /// the entry list, not in the descriptor.
        /// </summary>
        private ICreateableListDescriptor<IEntry> entryDescriptor;
        /// <summary>
        /// Backing field for the optional variation point, persisted as offset 3; null means the
        /// row has none, and WriteToXml then emits no VARIATION-POINT element.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Number of persistent fields managed by ARObject, set once in the static constructor;
        /// every field number in this class is this value plus 0, 1, 2 or 3.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Starts as an empty list so a row with no state manager returns a non-null list from
        /// OpenAccessEnhancedGetentry.
        /// </summary>
        private IList<Entry> entry = new List<Entry>();

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads, where the persistence layer fills the fields
        /// afterwards.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Row()
        {
        }

        public Row(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; its body adds nothing to what the
        /// base copy constructor does.
        /// </summary>
        protected Row(Row source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                if (rowsepDescriptor == null)
                {
                    // The two checks together limit accepted values: the pattern allows an
                    // optional single 0 or 1, and the length check allows at most one character,
                    // so "1" passes both while "10" fails the length check.
                    var checksToAdd = new PrimitiveDescriptor<string>.Checks();
                    checksToAdd.AddCheckSet((owner, value) => value.StringConfirmsPattern("([0-1])?"));
                    // append check of type PrimitiveTypeLength
                    checksToAdd.AddCheckSet((owner, value) => value.CheckStringLength(0, 1));
                    // Getter and setter cast the owner back to Row and call the static accessors,
                    // so every change made through the descriptor reaches the state manager when
                    // one is attached.
                    rowsepDescriptor = new PrimitiveDescriptor<string>(
                        "Rowsep",
                        this,
                        owner => OpenAccessEnhancedGetrowsep((Row) owner),
                        (owner, value) => OpenAccessEnhancedSetrowsep((Row)owner, value),
                        checksToAdd);
                }
                return rowsepDescriptor;
            }
        }

        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<ValignEnum> Valign
        {
            get
            {
                if (valignDescriptor == null)
                {
                    var checksToAdd = new PrimitiveDescriptor<ValignEnum>.Checks();
                    // No checks are added for the alignment, so any ValignEnum value can be set,
                    // including NOT_SET, which the XML writer skips.
                    valignDescriptor = new PrimitiveDescriptor<ValignEnum>(
                        "Valign",
                        this,
                        owner => OpenAccessEnhancedGetvalign((Row) owner),
                        (owner, value) => OpenAccessEnhancedSetvalign((Row)owner, value),
                        checksToAdd,
                        true,
                        false);
                }
                return valignDescriptor;
            }
        }

        public ICreateableListDescriptor<IEntry> Entry
        {
            get
            {
                if (entryDescriptor == null)
                {
                    var checksToAdd = new CreateableListDescriptor<IEntry, Entry>.Checks();
                    // The factory lambda creates each new Entry with this row as its owner; AddNew
                    // in ReadFromXml relies on it to build one entry per ENTRY element.
                    entryDescriptor = new CreateableListDescriptor<IEntry, Entry>(
                        "Entry",
                        this,
                        owner => OpenAccessEnhancedGetentry((Row)owner),
                        owner => new Entry((Row) owner),
                        checksToAdd,
                        true,
                        null,
                        (int) 1,
                        (int) 255);
                }
                return entryDescriptor;
            }
        }


        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    var checksToAdd = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Unlike the list descriptor, this one has both a setter and a factory; SetNew
                    // in ReadFromXml uses the factory when no variation point exists yet.
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                        "VariationPoint",
                        this,
                        owner => OpenAccessEnhancedGetvariationPoint((Row)owner),
                        (owner, value) => OpenAccessEnhancedSetvariationPoint((Row)owner, value),
                        owner => new VariationPoint((Row) owner),
                        checksToAdd,
                        true,
                        false);
                }
                return variationPointDescriptor;
            }
        }
        #region Public methods

        #region Public copy-methods

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a fresh Row built by the copy constructor, owned by newOwner and tracked by
            // the given copy protocol.
            return new Row(this, newOwner, copyProtocol);
        }

        #endregion

        #region Public XML methods

        /// <summary>
        /// Initializes the instance from the given XML reader. The reader must be located at the start of the
        /// corresponding element.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        /// <param name="header">The header of this IdentifiableElement</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, so this row's ENTRY children are expected only after
            // whatever the base consumes.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<IEntry>) this.Entry).Clear();
            // Loops while the reader sits on an ENTRY start element in the current node's
            // namespace; if the first child is anything else, the list stays empty.
            while(reader.IsStartElement("ENTRY", reader.NamespaceURI))
            {
                // AddNew builds an Entry through the descriptor factory and adds it to the list;
                // the double cast turns the IEntry result into an ARObject so ReadFromXml can be
                // called.
                ARObject entry = (ARObject) (object) this.Entry.AddNew();
                entry.ReadFromXml((XmlReader) reader);
                // Moves the reader past the entry just read so the loop condition tests the next
                // sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and overwritten, so the object identity
                // survives a re-read.
                ARObject VARIATIONPOINT = (ARObject) (object) this.VariationPoint.Value;
                if(VARIATIONPOINT == null)
                {
                    VARIATIONPOINT = (ARObject) (object) VariationPoint.SetNew();
                }

                VARIATIONPOINT.ReadFromXml((XmlReader) reader);
                XmlReaderHelper.SkipOutToNext(reader);
                // Returning here skips the clearing below, which applies only when no
                // VARIATION-POINT element follows the entries.
                return;
            }
            // With no VARIATION-POINT element in the XML, a variation point left over from earlier
            // is removed so the object matches what was read.
            if (VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Reads the attributes of the element from XML.
        /// </summary>
        /// <param name="reader">The xml reader.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // Resetting to null first means an element without ROWSEP clears any value from an
            // earlier read instead of keeping it.
            Rowsep.Set(null);
            if (reader.MoveToAttribute("ROWSEP"))
            {
                Rowsep.Set(reader.Value);
            }
            // NOT_SET is the result whenever VALIGN is absent or unrecognised.
            Valign.Set(ValignEnum.NOT_SET);
            if (reader.MoveToAttribute("VALIGN"))
            {
                // Matching is exact and case-sensitive: "TOP" gives ValignEnum.TOP, while "top" or
                // any other text leaves NOT_SET.
                switch (reader.Value)
                {
                    case "BOTTOM":
                        Valign.Set(ValignEnum.BOTTOM);
                        break;
                    case "MIDDLE":
                        Valign.Set(ValignEnum.MIDDLE);
                        break;
                    case "TOP":
                        Valign.Set(ValignEnum.TOP);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the XmlAttributes of a given type) of the element from XmlElement and writes it in the content object
        /// </summary>
        /// <param name="attributes">The attributes of the xml-element as dictionary</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // Same logic as the XmlReader overload, but the attributes come from a dictionary; a
            // missing key leaves the value reset.
            Rowsep.Set(null);
            string value;
            if (attributes.TryGetValue("ROWSEP", out value))
            {
                Rowsep.Set(value);
            }
            // As in the reader overload, an absent or unknown VALIGN string leaves NOT_SET.
            Valign.Set(ValignEnum.NOT_SET);
            if (attributes.TryGetValue("VALIGN", out value))
            {
                switch (value)
                {
                    case "BOTTOM":
                        Valign.Set(ValignEnum.BOTTOM);
                        break;
                    case "MIDDLE":
                        Valign.Set(ValignEnum.MIDDLE);
                        break;
                    case "TOP":
                        Valign.Set(ValignEnum.TOP);
                        break;
                }
            }
        }



        /// <summary>
        /// Write out the the element to the given <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="writer">The <see cref="System.Xml.XmlWriter"/> to write out the element to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes in the same order ReadFromXml expects: base content, then every ENTRY, then
            // the optional VARIATION-POINT.
            base.WriteToXml(writer);
            // With an empty list no ENTRY element is written, which ReadFromXml reads back as an
            // empty list.
            if(((IListDescriptor<IEntry>) this.Entry).Count > 0)
            {
                // Each IEntry is cast to the concrete Entry type to reach its WriteToXml; each
                // gets its own ENTRY wrapper written here, so Entry writes only its content.
                foreach(Entry entry in (IEnumerable<IEntry>) this.Entry)
                {
                    writer.WriteStartElement("ENTRY");
                    entry.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
            // Reads the backing value through the static accessor rather than the descriptor; a
            // null variation point writes nothing, matching the clearing branch in ReadFromXml.
            if(OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the attributes of the object out to the given <see cref="System.Xml.XmlWriter"/>.
        /// 
        /// </summary>
        /// <param name="writer">The <see cref="System.Xml.XmlWriter"/> to write out the element to.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // Null and empty values are both omitted, so a rowsep of "" is written without ROWSEP
            // and reads back as null.
            if(!String.IsNullOrEmpty(OpenAccessEnhancedGetrowsep(this)))
            {
                writer.WriteAttributeString("ROWSEP", OpenAccessEnhancedGetrowsep(this));
            }
            // Only BOTTOM, MIDDLE and TOP are written; NOT_SET or any other value produces no
            // VALIGN attribute, which reads back as NOT_SET.
            switch(OpenAccessEnhancedGetvalign(this))
            {
                case ValignEnum.BOTTOM:
                {
                    writer.WriteAttributeString("VALIGN", "BOTTOM");
                    return;
                }
                case ValignEnum.MIDDLE:
                {
                    writer.WriteAttributeString("VALIGN", "MIDDLE");
                    return;
                }
                case ValignEnum.TOP:
                {
                    writer.WriteAttributeString("VALIGN", "TOP");
                    return;
                }
            }
        }
        #endregion
        #endregion

#region SD3 OpenAccess REGION (keeping the autogenerated getter and setter)

        #region Entry

/// <summary>
/// Entry list accessor at offset 0: with a state manager attached and the field not yet loaded, the
/// list comes from the state manager; in every other case the backing field is returned.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static global::System.Collections.Generic.IList<Entry> OpenAccessEnhancedGetentry(Row owner)
{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		int fieldNumber = 0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, fieldNumber)) return (global::System.Collections.Generic.IList<Entry>)stateManager.GetObjectField(owner, fieldNumber, (global::System.Object)(owner.entry));
	}
	else
		return owner.entry;
	return owner.entry;
}
/// <summary>
/// With a state manager, the old and new lists are handed to SetObjectField so the change is
/// recorded; without one, the field is assigned directly.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetentry(Row owner, global::System.Collections.Generic.IList<Entry> value)
{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
		stateManager.SetObjectField(owner, 0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount, (object)(owner.entry), (object)value);
	else
		owner.entry = value;
}
#endregion

        #region Rowsep
/// <summary>
/// Unlike the entry and variation-point getters, this one first tests the flags, and when they are
/// zero or negative it returns the backing field without asking the state manager.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static global::System.String OpenAccessEnhancedGetrowsep(Row owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		// Field number is offset 1 past the inherited fields; for example, if ARObject manages 5
		// fields, rowsep is field 6.
		int fieldNumber = 1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, fieldNumber)) return stateManager.GetStringField(owner, fieldNumber, (global::System.String)(owner.rowsep));
	}
	else
		return owner.rowsep;
	}
	return owner.rowsep;
}
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrowsep(Row owner, System.String value)
{
	// The setter tests the flags for non-zero while the getter tests for positive, so with
	// negative flags a write goes to the state manager while a read returns the backing field.
	if (owner.OpenAccessEnhancedFlags != 0)
	{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
		stateManager.SetStringField(owner, 1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount, owner.rowsep, value);
	else
		owner.rowsep = value;
	}
	else
		owner.rowsep = value;
}
#endregion

        #region Valign
/// <summary>
/// Same flag and state-manager logic as the rowsep getter, but the value is fetched as an int at
/// offset 2 and cast back to ValignEnum.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static ValignEnum OpenAccessEnhancedGetvalign(Row owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		int fieldNumber = 2 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, fieldNumber)) return (ValignEnum)stateManager.GetField<int>(owner, fieldNumber, (int)(owner.valign));
	}
	else
		return owner.valign;
	}
	return owner.valign;
}
/// <summary>
/// Old and new values are passed to the state manager as ints, mirroring how the getter reads them.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetvalign(Row owner, ValignEnum value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
		stateManager.SetField<int>(owner, 2 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount, (int)(owner.valign), (int)value);
	else
		owner.valign = value;
	}
	else
		owner.valign = value;
}
#endregion

        #region VariationPoint
/// <summary>
/// Variation-point accessor at offset 3; like the entry getter it skips the flag test and decides
/// only on the state manager and the loaded state.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(Row owner)
{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		int fieldNumber = 3 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, fieldNumber)) return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, fieldNumber, (global::System.Object)(owner.variationPoint));
	}
	else
		return owner.variationPoint;
	return owner.variationPoint;
}
/// <summary>
/// Passing the old value alongside the new one lets the state manager record the change; without a
/// state manager the field is simply replaced.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetvariationPoint(Row owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
{
	global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
		stateManager.SetObjectField(owner, 3 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Row.OpenAccessEnhancedInheritedFieldCount, (object)(owner.variationPoint), (object)value);
	else
		owner.variationPoint = value;
}
#endregion

#region Persistence Code

		/// <summary>
		/// Subtracting the inherited count maps the global field number onto this class's offsets 0
		/// to 3; for example, with 5 inherited fields, field 7 gives case 2 and replaces valign,
		/// while field 3 goes to the base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.entry = (global::System.Collections.Generic.IList<Entry>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					this.rowsep = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 2:
					this.valign = (ValignEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 3:
					this.variationPoint = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}

		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField: hands the current backing value for the
		/// requested field to the state manager, using the same numbering and the same int form for
		/// valign.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)entry);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, rowsep);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)valign);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)variationPoint);
					return;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}
		/// <summary>
		/// Handed to the registry in the static constructor as the CreateInstance delegate.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Row();
		}
		/// <summary>
		/// Runs before any accessor can compute a field number, so
		/// OpenAccessEnhancedInheritedFieldCount is set before it is used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Row()
		{
			OpenAccessEnhancedSlotCount = 4;
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// Field registration
			PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new PersistentClassesRegistry.RegistryFieldInfo[4];
			// Fields are looked up by their private names through reflection, so renaming a
			// backing field makes GetField return null here.
			fieldsInfo[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Row).GetField("entry", System. Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Entry"); 
			fieldsInfo[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Row).GetField("rowsep", System. Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Rowsep"); 
			fieldsInfo[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Row).GetField("valign", System. Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Valign"); 
			fieldsInfo[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Row).GetField("variationPoint", System. Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"); 
			System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			System.Type persistenceBaseType = null;
			// Class registration
			PersistentClassesRegistry.RegisterType(typeof(Row), persistenceBaseType, fieldsInfo, baseType,new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance)); 
		}

/// <summary>
/// Total managed fields of Row, its four plus ARObject's, in the same way Row takes its own offset
/// from ARObject.OpenAccessEnhancedGetManagedFieldCount.
/// </summary>
[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
	return 4 + OpenAccessEnhancedInheritedFieldCount;
}

		/// <summary>
		/// Builds an empty Row with the parameterless constructor, attaches the state manager, then
		/// replaces the flags; the accessors test both before touching backing fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			Row instance = new Row();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Same steps as the overload above, for callers that supply no object id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Row instance = new Row();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Delegates the cloning to the base class and adds nothing beyond the cast to Row.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			Row instance = (Row)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
#endregion //Persistence Code
#endregion // SD3 OpenAccess REGION (keeping the autogenerated getter and setter)
    }
}
