/*
 * Holds an indented-sample block made of an item label position and an ordered list of L-2
 * overview paragraphs, persisted through Telerik OpenAccess. Callers reach both values through
 * lazily built descriptors, whose getter and setter lambdas call the static OpenAccessEnhanced
 * accessors. Those accessors go through the object's state manager when one is attached and use
 * the plain fields otherwise. XML reading first resets the label position to NONE and empties the
 * list, then fills them from the ITEM-LABEL-POS attribute and consecutive L-2 elements; writing
 * emits the same spellings. The static constructor registers both fields at slots 0 and 1 past the
 * inherited ARObject fields, and the replace and provide methods use the same offsets.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	/// <summary>
	/// ASAM AUTOSAR V4.0.3 meta model interface 'IndentSample'.
	/// </summary>
    [ContextIDAttribute(101, 100, 176)]
    [Telerik.OpenAccess.Persistent]
	public class IndentSample : ARObject, IIndentSample
	{
        #region Descriptors

        /// <summary>
        /// Both descriptors stay null until their property is first read, so the ORM-only
        /// constructor leaves them unbuilt.
        /// </summary>
        private PrimitiveDescriptor<ItemLabelPosEnum> itemLabelPosDescriptor;
        private CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph> l2Descriptor;

        #endregion

        /// <summary>
        /// Persistent slot 0 of this class; read it with OpenAccessEnhancedGetitemLabelPos rather
        /// than directly, so an unloaded value is fetched from the state manager first.
        /// </summary>
        private ItemLabelPosEnum itemLabelPos;

        /// <summary>
        /// Set once in the static constructor to ARObject's managed field count, so this class's
        /// slots are numbered after every inherited one.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of fields this class adds, 2; if ARObject managed 5 fields, itemLabelPos would be
        /// field 5, l2 field 6, and the managed total 7.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #region Constructors

        #pragma warning disable 1591
        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        /// overloads, which set the state manager afterwards.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected IndentSample()
        {
        }
        #pragma warning restore 1591

        /// <summary>Initializes a new instance of the <see cref="IndentSample" /> class.</summary>
        /// <param name="owner">Owner object.</param>
        public IndentSample(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Called only from CreateElementForCopy; its body adds nothing beyond what the base
        /// constructor does with source, newOwner and copyProtocol.
        /// </summary>
        protected IndentSample(IndentSample source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        #pragma warning disable 1591

        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<ItemLabelPosEnum> ItemLabelPos
        {
            get
            {
                if (itemLabelPosDescriptor == null)
                {
                    PrimitiveDescriptor<ItemLabelPosEnum>.Checks itemLabelPosChecks = new PrimitiveDescriptor<ItemLabelPosEnum>.Checks();

                    // The getter and setter lambdas cast the owner to IndentSample, so this
                    // descriptor only works when bound to an IndentSample.
                    itemLabelPosDescriptor = new PrimitiveDescriptor<ItemLabelPosEnum>("ItemLabelPos", this, owner => OpenAccessEnhancedGetitemLabelPos((IndentSample)owner), (owner, value) => OpenAccessEnhancedSetitemLabelPos((IndentSample)owner, value), itemLabelPosChecks, true, false);
                }
                return itemLabelPosDescriptor;
            }
        }

        /// <summary>
        /// Gets a collection of objects of type 'ILOverviewParagraph'.
        /// </summary>
        public ICreateableListDescriptor<ILOverviewParagraph> L2
        {
            get
            {
                if (l2Descriptor == null)
                {
                    CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>.Checks l2Checks = new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>.Checks();

					// The getter lambda returns the persistent list through
					// OpenAccessEnhancedGetl2, and the factory lambda creates each new
					// LOverviewParagraph with this object as its owner.
					l2Descriptor = new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>("L2", this, owner => OpenAccessEnhancedGetl2((IndentSample)owner), owner => new LOverviewParagraph((IndentSample)owner), l2Checks, true, null, 1, 255);
                }
                return l2Descriptor;
            }
        }

        /// <summary>
        /// Starts as an empty list, so without a state manager L2 never sees null; the ORM can swap
        /// it through OpenAccessEnhancedReplaceField case 1.
        /// </summary>
        private IList<LOverviewParagraph> l2 = new List<LOverviewParagraph>();

        #pragma warning restore 1591

        #endregion

        #region Meta methods

        /// <summary>
        /// Creates the element for copy.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IndentSample(this, newOwner, copyProtocol);
        }

		#endregion

        #region Reader methods

		/// <summary>
		/// Read from XML.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
            base.ReadFromXml(reader, header);

            // Clearing first makes a second read replace the paragraphs instead of appending to
            // the ones already present.
            this.L2.Clear();
            // Reads consecutive L-2 elements in the reader's current namespace and stops at the
            // first start element with another name.
            while (reader.IsStartElement("L-2", reader.NamespaceURI))
            {
                // AddNew both creates the paragraph through the descriptor's factory and appends
                // it, so each element read keeps its document order.
                ARObject arObject = (ARObject)this.L2.AddNew();
                arObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }

		}

		/// <summary>
		/// Reads XML attributes.
		/// </summary>
        public override void ReadXmlAttributes(System.Xml.XmlReader reader)
		{
            base.ReadXmlAttributes(reader);

			// Resetting first means a missing attribute, or a value matching none of the
			// case-sensitive labels such as "newline", leaves NONE.
			this.ItemLabelPos.Set(ItemLabelPosEnum.NONE);
            // When the attribute exists, MoveToAttribute leaves the reader positioned on it, and
            // reader.Value then holds its text.
            if (reader.MoveToAttribute("ITEM-LABEL-POS"))
			{
				switch (reader.Value)
				{
                    case "NEWLINE":
                        this.ItemLabelPos.Set(ItemLabelPosEnum.NEWLINE);
                        break;
                    case "NEWLINE-IF-NECESSARY":
                        this.ItemLabelPos.Set(ItemLabelPosEnum.NEWLINE_IF_NECESSARY);
                        break;
                    case "NO-NEWLINE":
                        this.ItemLabelPos.Set(ItemLabelPosEnum.NO_NEWLINE);
                        break;
				}
			}
		}

		/// <summary>
		/// Reads XML attributes.
		/// </summary>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			base.ReadXmlAttributes(attributes);

			// Same mapping as the XmlReader overload, so both attribute sources yield the same
			// enum value for the same text.
			this.ItemLabelPos.Set(ItemLabelPosEnum.NONE);
            string enumValue;
			if (attributes.TryGetValue("ITEM-LABEL-POS", out enumValue))
			{
				switch (enumValue)
				{
                    case "NEWLINE":
                        this.ItemLabelPos.Set(ItemLabelPosEnum.NEWLINE);
                        break;
                    case "NEWLINE-IF-NECESSARY":
                        this.ItemLabelPos.Set(ItemLabelPosEnum.NEWLINE_IF_NECESSARY);
                        break;
                    case "NO-NEWLINE":
                        this.ItemLabelPos.Set(ItemLabelPosEnum.NO_NEWLINE);
                        break;
				}
			}
		}

		#endregion

        #region Writer methods

		/// <summary>
		/// Write XML
		/// </summary>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
            base.WriteToXml(writer);

            // With an empty list nothing is written, so no empty L-2 element ever appears; each
            // paragraph writes its own content inside its own element.
            if (this.L2.Count > 0)
            {
                foreach (LOverviewParagraph oneL2 in this.L2)
                {
                    writer.WriteStartElement("L-2");
                    oneL2.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }
		}

		/// <summary>
		/// Write XML attributes.
		/// </summary>
		protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);

            // NONE and any unlisted value write no attribute, and reading a missing attribute
            // yields NONE again, so NONE round-trips.
            switch (OpenAccessEnhancedGetitemLabelPos(this))
            {
                case ItemLabelPosEnum.NEWLINE:
                    writer.WriteAttributeString("ITEM-LABEL-POS", "NEWLINE");
                    break;
                case ItemLabelPosEnum.NEWLINE_IF_NECESSARY:
                    writer.WriteAttributeString("ITEM-LABEL-POS", "NEWLINE-IF-NECESSARY");
                    break;
                case ItemLabelPosEnum.NO_NEWLINE:
                    writer.WriteAttributeString("ITEM-LABEL-POS", "NO-NEWLINE");
                    break;
            }
        }

        #endregion

        #region OpenAccessEnhancedMethods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ItemLabelPosEnum OpenAccessEnhancedGetitemLabelPos(IndentSample owner)
        {
            // The state manager is consulted only when the flags are positive; otherwise the plain
            // field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Offset 0 matches registeredFields[0] and case 0 of the replace and provide
                    // switches.
                    int index = OpenAccessEnhancedInheritedFieldCount + 0;
                    // An unloaded slot is fetched through GetField with the current value passed
                    // as an int and the result cast back to the enum.
                    if (!sm.IsLoaded(owner, index))
                        return (ItemLabelPosEnum)sm.GetField(owner, index, (int)(owner.itemLabelPos));
                    else
                        return owner.itemLabelPos;
                }
            }
            return owner.itemLabelPos;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetitemLabelPos(IndentSample owner, ItemLabelPosEnum value)
        {
            // With a state manager attached, the change goes through SetField with old and new
            // values as ints instead of assigning the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                { sm.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int)(owner.itemLabelPos), (int)(value)); }
                else
                { owner.itemLabelPos = value; }
            }
            else
            { owner.itemLabelPos = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<LOverviewParagraph> OpenAccessEnhancedGetl2(IndentSample owner)
        {
            // Unlike the enum getter, this checks no flags; an attached state manager alone
            // decides whether the list is fetched.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 1 matches registeredFields[1] and case 1 of the replace and provide
                // switches.
                int index = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!sm.IsLoaded(owner, index))
                { return (IList<LOverviewParagraph>)sm.GetObjectField(owner, index, owner.l2); }
                else
                { return owner.l2; }
            }
            return owner.l2;
        }

        /// <summary>
        /// With a state manager attached the field is not assigned here; SetObjectField receives
        /// the old and new lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetl2(IndentSample owner, IList<LOverviewParagraph> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            { sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.l2, value); }
            else
            { owner.l2 = (IList<LOverviewParagraph>)value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps this class's fields to 0 and 1; every other
            // number belongs to ARObject and goes to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the enum as an int, so it is cast back on replace
                    // and cast to int on provide.
                    this.itemLabelPos = (ItemLabelPosEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.l2 = (IList<LOverviewParagraph>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current values to the state manager in the same slot order used on
                    // replace.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (int)this.itemLabelPos);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.l2);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Passed to RegisterType as the factory OpenAccess uses to create empty instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        { return new IndentSample(); }

        /// <summary>
        /// Inherited plus own slots; a subclass would start its own numbering from this total.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        { return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static IndentSample()
        {
            // Must be set before the array below, whose length it gives.
            OpenAccessEnhancedSlotCount = 2;
            // Reading ARObject's count here means ARObject's fields are numbered first and this
            // class's follow.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registeredFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Fields are found by name through reflection, so renaming itemLabelPos or l2 without
            // changing these strings would make GetField return null.
            registeredFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IndentSample).GetField("itemLabelPos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ItemLabelPos");
            registeredFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IndentSample).GetField("l2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "L2");
            // Registers the type with ARObject as its persistent base, together with the field
            // table and the instance factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(IndentSample), null, registeredFields, typeof(ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The id argument is not used; both overloads build an empty instance, attach the
            // state manager, then refresh the flags from it.
            IndentSample result = new IndentSample();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            IndentSample result = new IndentSample();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone, so the two fields of this class come over as the
            // base method copies them.
            IndentSample result = (IndentSample)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }

        #endregion
    }
}
