/*
 * Models an MSR query chapter as a persistent ARObject that holds optional query properties, an
 * optional query result chapter, and four attribute values: Si, View, Break_ and KeepWithPrevious.
 * Callers reach each value through a lazily built descriptor whose getter and setter lambdas call
 * the static OpenAccessEnhanced accessors, and those accessors decide between the plain backing
 * field and the Telerik OpenAccess state manager. The XML read methods reset every value before
 * filling it from the reader, so a value missing from the input clears what the object held
 * before. The write methods emit only non-null strings and defined enum members, which keeps a
 * write-then-read round trip stable. A static constructor registers the six persisted fields with
 * the OpenAccess registry, using slot numbers that follow the fields inherited from ARObject.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Reflection;
  using System.Xml;
  using Telerik.OpenAccess;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
  using torneTec.ZalmeRa.DomainModel;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Visitor;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.Macros;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
  
  
  /// <summary>
  /// The element MSR-QUERY-CHAPTER contains the properties of the MSR Query and the MSR Query Result in a document.
  /// </summary>
  [ContextIDAttribute(0x65, 0x64, 0xcf)]
  [Persistent]
  public class MsrQueryChapter : ARObject, IMsrQueryChapter {
        
        #region OpenAccessEnhanced code

		#region Constructors
        /// <summary>
        /// Parameterless constructor used by the ORM paths in this class:
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads build
        /// instances through it before attaching a state manager.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected MsrQueryChapter()
        {
        }
		
	    /// <summary>
	    /// Constructor
	    /// </summary>
        public MsrQueryChapter(BaseElement owner)
            : base(owner) {
        }
        
        /// <summary>
        /// Creates a copy of the object as member of the new owner.
        /// </summary>
        protected MsrQueryChapter(MsrQueryChapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol) {
        }
	    #endregion
				        
        #region Fields and Properties
        
        /// <summary>
        /// Backing fields for the six persisted values. Code should read and write them through the
        /// OpenAccessEnhanced accessors so that a state manager, when one is attached, can see the
        /// change or supply a value that is not loaded yet.
        /// </summary>
        private MsrQueryProps msrQueryProps;
        /// <summary>
        /// Each descriptor field stays null until its public property is first read, and the built
        /// descriptor is cached here for every later read.
        /// </summary>
        private ICreateablePropertyDescriptor<IMsrQueryProps> msrQueryPropsDescriptor;
        private MsrQueryResultChapter msrQueryResultChapter;
        private ICreateablePropertyDescriptor<IMsrQueryResultChapter> msrQueryResultChapterDescriptor;
        private string si;
        private IPrimitiveDescriptor<string> siDescriptor;
        private string view;
        private IPrimitiveDescriptor<string> viewDescriptor;
        private ChapterEnumBreakEnum break_;
        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        private KeepWithPreviousEnum keepWithPrevious;
        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        
        /// <summary>
        /// Parallel to reference MsrQueryProps.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps {
          // Builds the descriptor on first access. The read and write lambdas cast the owner back
          // to MsrQueryChapter and go through the enhanced accessors. The factory lambda creates a
          // fresh MsrQueryProps owned by this chapter, and ReadFromXml relies on that factory
          // through SetNew.
          get {
              if (msrQueryPropsDescriptor == null) {
                  CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>.Checks checks = new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>.Checks();
                  
                  // The trailing boolean pair here is true,true, while every other descriptor in
                  // this class passes true,false.
                  CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps> tmp=new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>("MsrQueryProps", this, (owner) => OpenAccessEnhancedGetmsrQueryProps((MsrQueryChapter)owner), (owner, value) => OpenAccessEnhancedSetmsrQueryProps((MsrQueryChapter)owner, value), (owner)=>new  MsrQueryProps(owner),checks,true,true);
                  msrQueryPropsDescriptor = tmp;
              }
              return msrQueryPropsDescriptor;
          }
        }
        
        /// <summary>
        /// Parallel to reference MsrQueryResultChapter.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IMsrQueryResultChapter> MsrQueryResultChapter {
          get {
              // Same lazy pattern as MsrQueryProps, and the factory creates a new
              // MsrQueryResultChapter owned by this chapter. No checks are added, so the Checks
              // object stays empty.
              if (msrQueryResultChapterDescriptor == null) {
                  CreateablePropertyDescriptor<IMsrQueryResultChapter, MsrQueryResultChapter>.Checks checks = new CreateablePropertyDescriptor<IMsrQueryResultChapter, MsrQueryResultChapter>.Checks();
                  
                  CreateablePropertyDescriptor<IMsrQueryResultChapter, MsrQueryResultChapter> tmp=new CreateablePropertyDescriptor<IMsrQueryResultChapter, MsrQueryResultChapter>("MsrQueryResultChapter", this, (owner) => OpenAccessEnhancedGetmsrQueryResultChapter((MsrQueryChapter)owner), (owner, value) => OpenAccessEnhancedSetmsrQueryResultChapter((MsrQueryChapter)owner, value), (owner)=>new  MsrQueryResultChapter(owner),checks,true,false);
                  msrQueryResultChapterDescriptor = tmp;
              }
              return msrQueryResultChapterDescriptor;
          }
        }
        
        /// <summary>
        /// Parallel to attribute Si.
        /// 
        /// This attribute refers to the item in the SpecItem enumeration.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> Si {
          get {
              // The descriptor is built once and is given a single check: the string must be
              // shorter than DBColumnSizeNormal, the limit used for normal database columns.
              if (siDescriptor == null) {
                  PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                  
                  // The check runs on each value set through the descriptor. The enhanced setter
                  // called directly by the XML reader and by the ORM does not go through it.
                  checks.AddCheckSet((owner,value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                  
                  PrimitiveDescriptor<string> tmp=new PrimitiveDescriptor<string>("Si", this, (owner) => OpenAccessEnhancedGetsi((MsrQueryChapter)owner), (owner, value) => OpenAccessEnhancedSetsi((MsrQueryChapter)owner, value),checks,true,false);
                  siDescriptor = tmp;
              }
              return siDescriptor;
          }
        }
        
        /// <summary>
        /// Parallel to attribute View.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> View {
          get {
              // The View descriptor gets two checks, a pattern check followed by the column-length
              // check.
              if (viewDescriptor == null) {
                  PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                  
                  // The pattern accepts the empty string or one or more words of letters and
                  // underscores. Words are separated by one or more spaces, and each word may
                  // start with "-". For example "print -screen" matches, while "a1" and " a" do
                  // not.
                  checks.AddCheckSet((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                  
                  
                  checks.AddCheckSet((owner,value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                  
                  PrimitiveDescriptor<string> tmp=new PrimitiveDescriptor<string>("View", this, (owner) => OpenAccessEnhancedGetview((MsrQueryChapter)owner), (owner, value) => OpenAccessEnhancedSetview((MsrQueryChapter)owner, value),checks,true,false);
                  viewDescriptor = tmp;
              }
              return viewDescriptor;
          }
        }
        
        /// <summary>
        /// Parallel to attribute Break.
        /// 
        /// This is the attribute-equivalent of the element Break_. The attribute plays precedence over the element.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ {
          get {
              // Enum-valued descriptor with no checks, so any ChapterEnumBreakEnum value,
              // Undefined included, can be set.
              if (break_Descriptor == null) {
                  PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                  
                  PrimitiveDescriptor<ChapterEnumBreakEnum> tmp=new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, (owner) => OpenAccessEnhancedGetbreak_((MsrQueryChapter)owner), (owner, value) => OpenAccessEnhancedSetbreak_((MsrQueryChapter)owner, value),checks,true,false);
                  break_Descriptor = tmp;
              }
              return break_Descriptor;
          }
        }
        
        /// <summary>
        /// Parallel to attribute KeepWithPrevious.
        /// 
        /// This is the attribute-equivalent of the element KeepWithPrevious.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious {
          get {
              // Built the same way as Break_: an enum descriptor with an empty check set, whose
              // accessors go to slot 1.
              if (keepWithPreviousDescriptor == null) {
                  PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                  
                  PrimitiveDescriptor<KeepWithPreviousEnum> tmp=new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, (owner) => OpenAccessEnhancedGetkeepWithPrevious((MsrQueryChapter)owner), (owner, value) => OpenAccessEnhancedSetkeepWithPrevious((MsrQueryChapter)owner, value),checks,true,false);
                  keepWithPreviousDescriptor = tmp;
              }
              return keepWithPreviousDescriptor;
          }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Copy support: returns a new instance built by the copy constructor under the new owner.
        /// That constructor passes everything to the base copy constructor and assigns none of this
        /// class's fields itself.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
          return new MsrQueryChapter(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first, so when the two child checks below run,
            // the reader already stands at this class's child elements.
            base.ReadFromXml(reader, header);
            // Holds whichever child is being filled. It is reused for both children because
            // ReadFromXml is called on it as ARObject.
            ARObject dummyForSetNew;
            if ((reader.IsStartElement("MSR-QUERY-PROPS", reader.NamespaceURI)))
            {
                // An existing MsrQueryProps object is reused and read over. A new one is created
                // through the descriptor factory only when none is set, which keeps the existing
                // child's identity.
                dummyForSetNew = (ARObject)this.MsrQueryProps.Value;
                if (dummyForSetNew == null)
                {
                    dummyForSetNew = (ARObject)this.MsrQueryProps.SetNew();
                }
                dummyForSetNew.ReadFromXml(reader);
                // Moves the reader past the child element so the next check sees the following
                // sibling.
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // If the element is absent, a previously held props object is cleared, so the
                // object reflects only what this XML contains.
                if (this.MsrQueryProps.Value != null)
                {
                    this.MsrQueryProps.Clear();
                }
            }
            // MSR-QUERY-RESULT-CHAPTER is checked only after MSR-QUERY-PROPS has been handled.
            // Because the reader moves forward only, input that places the result chapter first
            // would leave the props check to fail and the props cleared.
            if ((reader.IsStartElement("MSR-QUERY-RESULT-CHAPTER", reader.NamespaceURI)))
            {
                dummyForSetNew = (ARObject)this.MsrQueryResultChapter.Value;
                if (dummyForSetNew == null)
                {
                    dummyForSetNew = (ARObject)this.MsrQueryResultChapter.SetNew();
                }
                dummyForSetNew.ReadFromXml(reader);
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                // Returns right after reading the result chapter, which skips the clear below.
                // Without the return, the freshly read child would be removed.
                return;
            }
            // Reached only when no result chapter element was found. Any stale child is dropped,
            // the same way as for the props.
            if (this.MsrQueryResultChapter.Value != null)
            {
                this.MsrQueryResultChapter.Clear();
            }
        }

        public override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            // Lets ARObject read its own attributes before this class reads SI, VIEW, BREAK and
            // KEEP-WITH-PREVIOUS.
            base.ReadXmlAttributes(reader);
            // Each value is first reset to null or Undefined and then overwritten only if the
            // attribute is present. Reading `<X VIEW="a">` into an object that held Si "s"
            // therefore leaves Si null.
            Si.Set(null);
            
            // MoveToAttribute positions the reader on the attribute, so reader.Value is the
            // attribute text. The reader is not moved back to the element afterwards.
            if (reader.MoveToAttribute("SI"))
            {
                // The value is set through the descriptor, so the Si length check from the
                // property applies.
                this.Si.Set(reader.Value);
            }
            View.Set(null);
            
            if (reader.MoveToAttribute("VIEW"))
            {
                this.View.Set(reader.Value);
            }
            // BREAK accepts only the exact strings "BREAK" and "NO-BREAK". Any other text, such as
            // "break", leaves the reset value Undefined.
            Break_.Set(ChapterEnumBreakEnum.Undefined);
            
            if (reader.MoveToAttribute("BREAK"))
            {
                bool switchResult = false;
                if (switchResult == false)
                {
                    switch (reader.Value)
                    {
                        case "BREAK":
                            {
                                Break_.Set(ChapterEnumBreakEnum.BREAK);
                                switchResult = true;
                                break;
                            }

                        case "NO-BREAK":
                            {
                                Break_.Set(ChapterEnumBreakEnum.NOBREAK);
                                switchResult = true;
                                break;
                            }
                    }
                }
            }
            // KEEP-WITH-PREVIOUS follows the same rule: "KEEP" and "NO-KEEP" map to enum members,
            // and any other text stays Undefined.
            KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
            {
                bool switchResult = false;
                if (switchResult == false)
                {
                    switch (reader.Value)
                    {
                        case "KEEP":
                            {
                                KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                                switchResult = true;
                                break;
                            }

                        case "NO-KEEP":
                            {
                                KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the same four attributes from an already collected name-to-value dictionary. The
        /// reset-then-set order is the same as in the XmlReader overload, so both paths produce the
        /// same state from the same attributes.
        /// </summary>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            string attributValue;
            Si.Set(null);
            
            // TryGetValue does a case-sensitive lookup with the default comparer unless the
            // dictionary was built with another one, so "si" would not match "SI".
            if (attributes.TryGetValue("SI", out attributValue))
            {
                this.Si.Set(attributValue);
            }
            View.Set(null);
            
            if (attributes.TryGetValue("VIEW", out attributValue))
            {
                this.View.Set(attributValue);
            }
            // BREAK is mapped exactly as in the reader overload, and unknown values stay
            // Undefined.
            Break_.Set(ChapterEnumBreakEnum.Undefined);
            
            if (attributes.TryGetValue("BREAK", out attributValue))
            {
                bool switchResult = false;
                if (switchResult == false)
                {
                    switch (attributValue)
                    {
                        case "BREAK":
                            {
                                Break_.Set(ChapterEnumBreakEnum.BREAK);
                                switchResult = true;
                                break;
                            }

                        case "NO-BREAK":
                            {
                                Break_.Set(ChapterEnumBreakEnum.NOBREAK);
                                switchResult = true;
                                break;
                            }
                    }
                }
            }
            // KEEP-WITH-PREVIOUS is mapped exactly as in the reader overload.
            KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out attributValue))
            {
                bool switchResult = false;
                if (switchResult == false)
                {
                    switch (attributValue)
                    {
                        case "KEEP":
                            {
                                KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                                switchResult = true;
                                break;
                            }

                        case "NO-KEEP":
                            {
                                KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
                                break;
                            }
                    }
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, followed by the two children in the same order
            // ReadFromXml expects them, which keeps output readable by this class.
            base.WriteToXml(writer);
            // Reads through the enhanced getter rather than the descriptor, so a value the state
            // manager has not loaded yet is fetched before the null test.
            if (OpenAccessEnhancedGetmsrQueryProps(this) != null)
            {
                // Each child is wrapped in its element name here, and the child's own WriteToXml
                // writes only its inner content.
                writer.WriteStartElement("MSR-QUERY-PROPS");
                OpenAccessEnhancedGetmsrQueryProps(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetmsrQueryResultChapter(this) != null)
            {
                writer.WriteStartElement("MSR-QUERY-RESULT-CHAPTER");
                OpenAccessEnhancedGetmsrQueryResultChapter(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            // Base attributes are written first, followed by this class's attributes in the order
            // SI, VIEW, BREAK and KEEP-WITH-PREVIOUS.
            base.WriteAttributesToXml(writer);
            // Null and empty strings are both skipped. An Si of "" therefore comes back as null
            // after a round trip, because the reader resets Si to null and finds no SI attribute.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
            {
                writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
            {
                writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
            }
            // Only BREAK and NOBREAK produce output. Undefined, or any other value, writes no
            // attribute, and the reader turns that absence back into Undefined.
            switch (OpenAccessEnhancedGetbreak_(this))
            {
                case ChapterEnumBreakEnum.BREAK:
                    {
                        writer.WriteAttributeString("BREAK", "BREAK");
                        break;
                    }

                case ChapterEnumBreakEnum.NOBREAK:
                    {
                        writer.WriteAttributeString("BREAK", "NO-BREAK");
                        break;
                    }
            }
            // Same mapping as BREAK: the enum members are written as "KEEP" and "NO-KEEP", and any
            // other value writes nothing.
            switch (OpenAccessEnhancedGetkeepWithPrevious(this))
            {
                case (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.KEEP):
                    {
                        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                        break;
                    }

                case KeepWithPreviousEnum.NOKEEP:
                    {
                        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                        break;
                    }
            }
        }

        #endregion
        #region private lookup functions

        /// <summary>
        /// Static helpers that cast a BaseElement to MsrQueryChapter and forward to the enhanced
        /// accessors. Passing any other element type throws InvalidCastException.
        /// </summary>
        private static string GetsiValue (BaseElement owner)
        {
            return OpenAccessEnhancedGetsi((MsrQueryChapter)owner);
        }
        
        private static void SetsiValue (BaseElement owner, string value)
        {
            OpenAccessEnhancedSetsi((MsrQueryChapter)owner, value);
        }
        private static string GetviewValue (BaseElement owner)
        {
            return OpenAccessEnhancedGetview((MsrQueryChapter)owner);
        }
        
        private static void SetviewValue (BaseElement owner, string value)
        {
            OpenAccessEnhancedSetview((MsrQueryChapter)owner, value);
        }
        #endregion

        #region OpenAccessEnhanced RT support

        /// <summary>
        /// Number of managed fields declared by ARObject and its bases. This class's six slots
        /// follow them, so with N inherited fields break_ is field N and view is field N+5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of persisted fields declared by this class itself, set to 6 in the static
        /// constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(MsrQueryChapter owner)
        {
            // The state manager is consulted only when the flags are positive, a manager is
            // attached, and slot 0 is not loaded yet. In every other case the backing field is
            // returned directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 0 + inheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return (AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)stateManager.GetField<Int32>(owner, fieldIndex, (Int32)owner.break_);
                }
            }
            return owner.break_;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbreak_(MsrQueryChapter owner, AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value)
        {
            // With non-zero flags and an attached manager, the write goes through SetField with
            // the old and new values and returns at once. The manager is then responsible for
            // updating break_.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 0 + inheritedFieldCount;
                    stateManager.SetField<Int32>(owner, fieldIndex, (Int32)owner.break_, (Int32)value);
                    return;
                }
            }
            // Without an attached manager, or with zero flags, the value is written straight to
            // the field.
            owner.break_ = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(MsrQueryChapter owner)
        {
            // Same read pattern as Break_, for slot 1, with the enum again stored as Int32.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 1 + inheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return (AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)stateManager.GetField<Int32>(owner, fieldIndex, (Int32)owner.keepWithPrevious);
                }
            }
            return owner.keepWithPrevious;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeepWithPrevious(MsrQueryChapter owner, AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value)
        {
            // Same write pattern as Break_, for slot 1.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 1 + inheritedFieldCount;
                    stateManager.SetField<Int32>(owner, fieldIndex, (Int32)owner.keepWithPrevious, (Int32)value);
                    return;
                }
            }
            owner.keepWithPrevious = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MsrQueryProps OpenAccessEnhancedGetmsrQueryProps(MsrQueryChapter owner)
        {
            // Unlike the primitive accessors, the object-reference getter does not test the flags.
            // Any attached state manager is asked for slot 2 whenever that slot is not loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                int fieldIndex = 2 + inheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (MsrQueryProps)stateManager.GetObjectField(owner, fieldIndex, owner.msrQueryProps);
            }
            return owner.msrQueryProps;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmsrQueryProps(MsrQueryChapter owner, MsrQueryProps value)
        {
            // The object-reference setter also skips the flags test. With a manager attached,
            // every write goes through SetObjectField.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                int fieldIndex = 2 + inheritedFieldCount;
                stateManager.SetObjectField(owner, fieldIndex, (object)owner.msrQueryProps, (object)value);
                return;
            }
            owner.msrQueryProps = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MsrQueryResultChapter OpenAccessEnhancedGetmsrQueryResultChapter(MsrQueryChapter owner)
        {
            // Slot 3 holds the result chapter, and it is read through the manager when that slot
            // is not loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                int fieldIndex = 3 + inheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (MsrQueryResultChapter)stateManager.GetObjectField(owner, fieldIndex, owner.msrQueryResultChapter);
            }
            return owner.msrQueryResultChapter;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmsrQueryResultChapter(MsrQueryChapter owner, MsrQueryResultChapter value)
        {
            // Slot 3 write. Without a manager the reference is stored directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                int fieldIndex = 3 + inheritedFieldCount;
                stateManager.SetObjectField(owner, fieldIndex, (object)owner.msrQueryResultChapter, (object)value);
                return;
            }
            owner.msrQueryResultChapter = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetsi(MsrQueryChapter owner)
        {
            // Slot 4 getter. Strings use the manager's string-specific GetStringField, and the
            // same flags and loaded tests as the enum fields apply.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 4 + inheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, (String)owner.si);
                }
            }
            return owner.si;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsi(MsrQueryChapter owner, System.String value)
        {
            // Slot 4 setter. This is the path the Si descriptor's setter lambda ends in, after the
            // descriptor's length check.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 4 + inheritedFieldCount;
                    stateManager.SetStringField(owner, fieldIndex, owner.si, value);
                    return;
                }
            }
            owner.si = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetview(MsrQueryChapter owner)
        {
            // Slot 5 getter for View, following the same pattern as Si.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 5 + inheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, (String)owner.view);
                }
            }
            return owner.view;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetview(MsrQueryChapter owner, System.String value)
        {
            // Slot 5 setter for View.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int inheritedFieldCount = MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount;
                    int fieldIndex = 5 + inheritedFieldCount;
                    stateManager.SetStringField(owner, fieldIndex, owner.view, value);
                    return;
                }
            }
            owner.view = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The state manager passes absolute field numbers. Subtracting the inherited count
            // gives the local slot 0 to 5, and these must match the indexes used by the accessors
            // and the fields array in the static constructor. Any other result falls through to
            // the base class.
            switch (fieldNumber - MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    // The manager supplies the new value, and it is written to the raw field
                    // without going through the setter, so the manager is not notified again.
                    this.break_ = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                    return;
                }
                case 1:
                {
                    this.keepWithPrevious = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                    return;
                }
                case 2:
                {
                    this.msrQueryProps = (MsrQueryProps)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 3:
                {
                    this.msrQueryResultChapter = (MsrQueryResultChapter)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 4:
                {
                    this.si = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                }
                case 5:
                {
                    this.view = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                }
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of ReplaceField: hands the current raw value of the requested local slot
            // to the manager, and passes numbers outside 0 to 5 to the base.
            switch (fieldNumber - MsrQueryChapter.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, (Int32)this.break_);
                    return;
                }
                case 1:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, (Int32)this.keepWithPrevious);
                    return;
                }
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.msrQueryProps);
                    return;
                }
                case 3:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.msrQueryResultChapter);
                    return;
                }
                case 4:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
                    return;
                }
                case 5:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
                    return;
                }
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Creation delegate given to the registry, which builds an instance with no state
            // manager attached.
            return new MsrQueryChapter();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static MsrQueryChapter()
        {
            // The slot count of 6 must equal both the length of the fields array and the number of
            // cases in ReplaceField and ProvideField.
            OpenAccessEnhancedSlotCount = 6;
            // The inherited count is taken from ARObject's total managed field count, so this
            // class's slot numbers come after the base fields.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
                // Each array index is the local slot number, and the entries look up the private
                // fields by name through reflection. Renaming a backing field without updating its
                // string would hand the registry a null FieldInfo.
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];            
                        fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryChapter).GetField("break_", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Break_");
		            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryChapter).GetField("keepWithPrevious", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "KeepWithPrevious");
		            // The two object-reference entries pass false in the second boolean position,
		            // while the enum and string entries pass true there.
		            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryChapter).GetField("msrQueryProps", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "MsrQueryProps");
		            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryChapter).GetField("msrQueryResultChapter", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "MsrQueryResultChapter");
		            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryChapter).GetField("si", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Si");
		            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryChapter).GetField("view", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "View");
	        Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
	        Type superClass = (Type) null;
		    // Registers the type with its field table, its ARObject base type and the creation
		    // delegate. The superClass argument is null.
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MsrQueryChapter), superClass, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to and including this class, that is 6 plus the inherited
            // count. A subclass would use this number as its own inherited count, the same way
            // this class uses ARObject's.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Builds an instance through the ORM constructor, attaches the given state manager,
            // then refreshes the flags. The accessors test those flags, so the refresh happens
            // before the instance is returned. The id argument is not used.
            MsrQueryChapter instance = new MsrQueryChapter();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Identical to the overload above, without an id.
            MsrQueryChapter instance = new MsrQueryChapter();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }        
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone()
        {
            // Relies entirely on the base clone. No field of this class is adjusted after cloning.
            MsrQueryChapter result = (MsrQueryChapter)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
        #endregion
        #endregion
  }
}
