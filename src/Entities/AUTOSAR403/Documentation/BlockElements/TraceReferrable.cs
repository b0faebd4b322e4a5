/*
 * Gives AUTOSAR elements an optional CATEGORY string and a list of TRACE-REFS object references,
 * and makes both fields persistable through Telerik OpenAccess. Callers reach the values through
 * lazily built descriptors that carry validation checks. The descriptors read and write through
 * the static OpenAccessEnhanced accessors, which go to the StateManager when one is attached and
 * otherwise use the plain fields. ReadFromXml and WriteToXml handle the two child elements in the
 * same order, right after the base class's content. The static constructor registers both fields,
 * numbering them after the fields inherited from MultilanguageReferrable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	/// <summary>
	/// AUTOSAR403.Documentation.BlockElements.TraceReferrable  (class)
	/// <para>Properties</para>
	/// <list type="bullet">
	///	<item><term>Category</term><description>'CATEGORY'.</description></item>
	///	<item><term>TraceRefs</term><description>'TRACE-REFS'.</description></item>
	/// </list>
	/// </summary>
	[Persistent,
	ContextID(101, 100, 188)]
	public abstract class TraceReferrable : MultilanguageReferrable, ITraceReferrable
	{
        #region Declarations

        /// <summary>
        /// Holds the value of property Category.
        /// </summary>
        private string category;

        /// <summary>
        /// Holds the descriptor of property Category.
        /// </summary>
        private IPrimitiveDescriptor<string> categoryDescriptor;
        
        /// <summary>
        /// Holds the value of property TraceRefs.
        /// </summary>
        private IList<ObjectReference> traceRefs = new List<ObjectReference>();

        /// <summary>
        /// Holds the descriptor of property TraceRefs.
        /// </summary>
        private IORListDescriptor<IMultilanguageReferrable> traceRefsDesriptor;
        #endregion

        #region Class Aggregation Support

        /// <summary>
        /// Offset added to local slot numbers to get persistence field numbers: if the base reports
        /// 5 managed fields, category is field 5 and traceRefs is field 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of managed fields this class adds itself; set to 2 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceReferrable"/> class.
        /// <para>[Protected]</para>
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected TraceReferrable() : base()
		{
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceReferrable"/> class.
        /// </summary>
		/// <param name="owner">Owner of this new element. Must not be <c>null</c>.</param>
        public TraceReferrable (BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base text passed to ElementNameHelper.CreateNewDefaultName when an element is built from
        /// an owner alone.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                var defaultName = "TraceReferrable";
                return defaultName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceReferrable"/> class.
        /// <para>With specified Name.</para>
        /// </summary>
		/// <param name="name">Name of this new element. Must not be <c>null</c>.</param>
		/// <param name="owner">Owner of this new element. Must not be <c>null</c>.</param>
        public TraceReferrable (string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceReferrable"/> class.
        /// </summary>
        /// <param name="source">Reference object to be copied.</param>
        /// <param name="newOwner">New owner of the copied TraceReferrable.</param>
        /// <param name="copyProtocol">Object for specifying copy configuration.</param>
        protected TraceReferrable(TraceReferrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

		/// <summary>
		/// Gets the descriptor of property "Category".
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Category
		{
			// The descriptor is created on first access and cached, so every caller shares one
			// instance and one set of checks.
			get
			{
				if (categoryDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					// The value must match uppercase letters and underscores starting with a
					// letter, or be empty, which the trailing ? allows.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([A-Z][A-Z_]*)?"));
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					// Get and set go through the OpenAccessEnhanced accessors rather than the
					// field, so lazy loading and change tracking still apply when the value is
					// reached through the descriptor.
					categoryDescriptor = new PrimitiveDescriptor<string>(
						"Category",
						this,
						(owner) => OpenAccessEnhancedGetcategory((TraceReferrable)(owner)),
						(owner, value) => OpenAccessEnhancedSetcategory((TraceReferrable)(owner), value),
						checks,
						true,
						false);
				}
				return (categoryDescriptor);
			}
		}
		/// <summary>
		/// Gets the descriptor of property "TraceRefs".
		/// </summary>
		[UncheckedGetter]
		public IORListDescriptor<IMultilanguageReferrable> TraceRefs
		{
			get
			{
				// Built once on first access, like the Category descriptor; it reads the list
				// through OpenAccessEnhancedGettraceRefs.
				if (traceRefsDesriptor == null)
				{
					var checks = new ORListDescriptor<IMultilanguageReferrable>.Checks();
					traceRefsDesriptor = new ORListDescriptor<IMultilanguageReferrable>(
						"TraceRefs",
						this,
						(owner) => OpenAccessEnhancedGettraceRefs((TraceReferrable)(owner)),
						checks,
						true,
						null,
						0,
						255);
				}
				return (traceRefsDesriptor);
			}
		}
		/// <summary>
		/// Reads all data for this instance from XML input.
		/// <para>
		/// <paramref name="reader"/> should be positioned at the begin of the reprenentation
		/// for this element.
		/// </para>
		/// <para>
		/// <paramref name="reader"/> will be positioned at the first child element of this instance.
		/// </para>
		/// </summary>
		/// <param name="reader">XML source data</param>
		/// <param name="header">Identifiable header information.</param>
		public override void ReadFromXml (XmlReader reader, IdentifiableHeader header)
		{
			// The base reads its own children first, because CATEGORY and TRACE-REFS follow them
			// in the XML.
			base.ReadFromXml(reader, header);
			// Reset before reading so a re-read instance does not keep an old category when the
			// element is absent.
			Category.Set(null);
			if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
			{
				// An empty element without attributes is skipped, which leaves Category null
				// rather than an empty string.
				if ((reader.IsEmptyElement) && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					Category.Set(reader.ReadElementContentAsString());
				}
			}
			// Cleared first so references from an earlier read do not pile up with the new ones.
			TraceRefs.Clear();
			if (reader.IsStartElement("TRACE-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					// Read steps past the TRACE-REFS start tag, and MoveToContent skips whitespace
					// so the loop test sees the first TRACE-REF or the closing tag.
					reader.Read();
					reader.MoveToContent();
					// The loop relies on each ReadObjectReferenceContent call moving the reader
					// past one reference; otherwise the end tag is never reached.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						TraceRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out string alias, out string baseType), alias, baseType);
					} // while
				}
				// Called for both empty and non-empty TRACE-REFS so the reader leaves the element
				// the same way in either case.
				XmlReaderHelper.SkipOutToNext(reader);
			}
		}

		/// <summary>
		/// Writes all data for this instance as XML output.
		/// </summary>
		/// <param name="writer">Target location for the XML data.</param>
		public override void WriteToXml (XmlWriter writer)
		{
			// The base content is written first to match the order ReadFromXml expects.
			base.WriteToXml(writer);
			// Null and empty are both left out, so an empty category reads back as null.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcategory(this)))
			{
				writer.WriteElementString("CATEGORY", OpenAccessEnhancedGetcategory(this));
			}
			// If every reference lacks an export path, an empty TRACE-REFS element is still
			// written, and reading it back gives an empty list.
			if (OpenAccessEnhancedGettraceRefs(this).Count > 0)
			{
				writer.WriteStartElement("TRACE-REFS");
				foreach (ObjectReference item in OpenAccessEnhancedGettraceRefs(this))
				{
					// References without an export path are dropped from the output.
					if (!string.IsNullOrEmpty(item.ReferenceState.ExportInformation.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, item, "TRACE-REF");
					}
				}	// foreach
				writer.WriteEndElement();
			}
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcategory(TraceReferrable owner)
        {
            // The StateManager is only consulted when the flags are positive, a manager is
            // attached and the field is not yet loaded; in every other case the local field is
            // returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The category is local slot 0, so its field number is the inherited count
                    // itself.
                    int fieldCount = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldCount))
                        return stateManager.GetStringField(owner, fieldCount, owner.category);
                }
            }
            return owner.category;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcategory(TraceReferrable owner, string value)
        {
            // With a manager attached, the write goes through SetStringField with the old and new
            // values so the change is tracked, and the local field is not assigned here.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.category, value);
                    return;
                }
            }
            owner.category = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGettraceRefs(TraceReferrable owner)
        {
            // Unlike the category getter, this does not check the flags and asks any attached
            // manager whether slot 1 is loaded.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldCount = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldCount))
                    return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldCount, owner.traceRefs);
            }
            return owner.traceRefs;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettraceRefs(TraceReferrable owner, IList<ObjectReference> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The manager receives both the current list and the new one, so the change is
                // tracked instead of the field being overwritten directly.
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.traceRefs, value);
                return;
            }
            owner.traceRefs = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps a global field number to this class's slots;
            // any number outside 0 and 1 belongs to an ancestor and is passed to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The manager supplies the value, which is written straight into the field and
                    // bypasses the enhanced setter.
                    category = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    traceRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                    // Hands the current raw field value to the manager, for example when it saves
                    // the object.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, category);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)traceRefs);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        static TraceReferrable()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Calling the base's static method runs its static constructor first, so the inherited
            // count is final before field numbers are built on it.
            OpenAccessEnhancedInheritedFieldCount = MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            // The entries are looked up by field name through reflection, so renaming category or
            // traceRefs makes GetField return null and breaks registration.
            var managedFields = new PersistentClassesRegistry.RegistryFieldInfo[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (TraceReferrable).GetField("category", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Category"),
                new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (TraceReferrable).GetField("traceRefs", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "TraceRefs")
            };
            var baseType = typeof(MultilanguageReferrable);
            Type aggrType = null;
            // Registers the type with MultilanguageReferrable as its base and a null aggregation
            // type.
            PersistentClassesRegistry.RegisterType(typeof(TraceReferrable), aggrType, managedFields, baseType, null);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses take this as their inherited count, so their own slots start after
            // category and traceRefs.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Returns null because an abstract class cannot be instantiated.
            return null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            return null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone, because this class has no extra state that needs
            // copying.
            var obj = (TraceReferrable)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }
	}
}
