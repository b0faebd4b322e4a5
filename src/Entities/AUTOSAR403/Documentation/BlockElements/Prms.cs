/*
 * Holds one documentation block of parameter entries: an optional long-name label, a list of
 * parameter entries, two free-text attributes and two layout enumerations, all persisted by the
 * OpenAccess runtime. Callers use the lazily built descriptor properties, which check values and
 * route every read and write through the static OpenAccessEnhancedGet/Set helpers. Those helpers
 * go to the state manager when one is attached and the field is managed, and otherwise use the
 * plain field. XML reading and writing run through the same descriptors and helpers, so values
 * loaded from XML end up in the persisted state. The static constructor registers the six own
 * fields in a fixed order, and that order fixes the field numbers used by the helpers and the
 * Replace/Provide switches.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Collections;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;


    /// <summary>
    /// the AUTOSAR element PRMS provides description in terms of variables declared as parameters in program specification statements.
    /// </summary>
    [PersistentAttribute()]
    [ContextIDAttribute(101, 100, 198)]
    public class Prms : ARObject , IPrms
    {
        #region Instance Fields

        /// <summary>
        /// Master field for the Label role
        /// </summary>
        MultilanguageLongName label;

        /// <summary>
        /// Descriptor field for the Label role
        /// </summary>
        ICreateablePropertyDescriptor<IMultilanguageLongName> labelDescriptor;
 
        /// <summary>
        /// Master field for the Prm role
        /// </summary>
        IList<GeneralParameter> prm = new List<GeneralParameter>();

        /// <summary>
        /// Descriptor field for the Prm role
        /// </summary>
        ICreateableListDescriptor<IGeneralParameter> prmDescriptor;
 
        /// <summary>
        /// Master field for the Si role
        /// </summary>
        string si;

        /// <summary>
        /// Descriptor field for the Si role
        /// </summary>
        IPrimitiveDescriptor<string> siDescriptor;

        /// <summary>
        /// Master field for the View role
        /// </summary>
        string view;

        /// <summary>
        /// Descriptor field for the View role
        /// </summary>
        IPrimitiveDescriptor<string> viewDescriptor;

        #endregion

        #region Parameter Enumerations

        /// <summary>
        /// Master field for the break_ parameter role.
        /// </summary>
        ChapterEnumBreakEnum break_;

        /// <summary>
        /// Descriptor field for the break_ parameter role.
        /// </summary>
        IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// Master field for the keepWithPrevious parameter role.
        /// </summary>
        KeepWithPreviousEnum keepWithPrevious;

        /// <summary>
        /// Descriptor field for the keepWithPrevious parameter role.
        /// </summary>
        IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        #endregion

        #region Constructors

        /// <summary> Note: The OpenAccess framework uses this constructor, so its accessibility should not be changed. </summary>
        [Obsolete("Only ORM purposes")]
        protected Prms() { }

        /// <summary>
        /// Constructor of class Prms
        /// </summary>
        public Prms(BaseElement owner) : base(owner) { }

        /// <summary>
        ///  Copy constructor
        /// </summary>
        /// <param name="source">                    source to copy from                                                        </param>
        /// <param name="newOwner">                  the future owner of the model that is being copied                         </param>
        /// <param name="copyProtocol">              a <see cref="ICopyProtocol" /> that contains copy directives/information  </param>
        protected Prms(Prms source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          :base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Descriptors

        /// <summary>
        /// Descriptor for the Label role.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            // The descriptor is built on first access and cached in labelDescriptor, so each
            // instance creates it at most once and later calls return the same object.
            get 
            {
                if (this.labelDescriptor == null)
                {
                        // An empty check set, so no value checks run for this role beyond what the
                        // descriptor does itself.
                        CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks checkSet = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks();
                        // The getter and setter lambdas cast the owner back to Prms and call the
                        // static helpers, so the state manager is consulted. The factory lambda
                        // builds a new MultilanguageLongName owned by this element, which is what
                        // Label.SetNew in ReadFromXml relies on.
                        CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> desc = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>("Label", this, owner => OpenAccessEnhancedGetlabel((Prms)owner), (owner, value) => OpenAccessEnhancedSetlabel((Prms)owner, value), owner => new MultilanguageLongName((Prms)owner), checkSet, true, false);
                    this.labelDescriptor = desc;
                }
                return this.labelDescriptor;
            }
        }
 
        /// <summary>
        /// Descriptor for the Prm role.
        /// </summary>
        public ICreateableListDescriptor<IGeneralParameter> Prm
        {
            // Built lazily and cached like the other descriptors, but it has only a getter lambda:
            // the list is obtained once and then changed in place, never replaced through this
            // descriptor.
            get 
            {
                if (this.prmDescriptor == null)
                {
                        CreateableListDescriptor<IGeneralParameter, GeneralParameter>.Checks checkSet = new CreateableListDescriptor<IGeneralParameter, GeneralParameter>.Checks();
                        // The factory lambda creates each new GeneralParameter with this Prms as
                        // owner, and Prm.AddNew in ReadFromXml uses it when an XML entry has no
                        // matching existing element.
                        CreateableListDescriptor<IGeneralParameter, GeneralParameter> desc = new CreateableListDescriptor<IGeneralParameter, GeneralParameter>("Prm", this, owner => OpenAccessEnhancedGetprm((Prms)owner), owner => new GeneralParameter((Prms)owner), checkSet, true, null, 1, 255);
                    this.prmDescriptor = desc;
                }
                return this.prmDescriptor;
            }
        }
 
        /// <summary>
        /// Descriptor for the Si role.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<System.String> Si
        {
            // Lazily builds and caches the descriptor that checks the length of Si values.
            get 
            {
                if (this.siDescriptor == null)
                {
                        PrimitiveDescriptor<System.String>.Checks checkSet = new PrimitiveDescriptor<System.String>.Checks();
                        // Rejects any Si value that is not shorter than DBColumnSizeNormal, which
                        // keeps the text within the length the persistence layer is given.
                        checkSet.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                        PrimitiveDescriptor<System.String> desc = new PrimitiveDescriptor<System.String>("Si", this, owner => OpenAccessEnhancedGetsi((Prms)owner), (owner, value) => OpenAccessEnhancedSetsi((Prms)owner, value), checkSet, true, false);
                    this.siDescriptor = desc;
                }
                return this.siDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the View role.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<System.String> View
        {
            // Lazily builds and caches the descriptor for View, whose values must pass two checks.
            get 
            {
                if (this.viewDescriptor == null)
                {
                        PrimitiveDescriptor<System.String>.Checks checkSet = new PrimitiveDescriptor<System.String>.Checks();
                        // The pattern allows an empty value or words made of letters and
                        // underscores, each optionally led by a minus sign and separated by one or
                        // more spaces. For example "print -web" fits it, while "a1" does not
                        // because of the digit.
                        checkSet.AddCheckSet((owner, value) => value.StringConfirmsPattern("((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                        // The same length limit as Si applies on top of the pattern check.
                        checkSet.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                        // The getter and setter go through OpenAccessEnhancedGetview and
                        // OpenAccessEnhancedSetview, so a change made through the descriptor
                        // reaches the state manager when one is attached.
                        PrimitiveDescriptor<System.String> desc = new PrimitiveDescriptor<System.String>("View", this, owner => OpenAccessEnhancedGetview((Prms)owner), (owner, value) => OpenAccessEnhancedSetview((Prms)owner, value), checkSet, true, false);
                    this.viewDescriptor = desc;
                }
                return this.viewDescriptor;
            }
        }


        /// <summary>
        /// Descriptor for the break_ parameter role.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            // The enumeration has no value checks. It defaults to whatever break_ holds, and
            // ReadXmlAttributes resets it to __NotInitialized__.
            get
            {
                if (this.break_Descriptor == null)
                {
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checkSet = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                    // Reads and writes go through the break_ helpers, which store the enum as an
                    // int in the state manager.
                    PrimitiveDescriptor<ChapterEnumBreakEnum> desc = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => OpenAccessEnhancedGetbreak_((Prms)owner), (owner, value) => OpenAccessEnhancedSetbreak_((Prms)owner, value), checkSet, true, false);
                    this.break_Descriptor = desc;
                }
                return this.break_Descriptor;
            }
        }

        /// <summary>
        /// Descriptor for the keepWithPrevious parameter role.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            // Lazily builds the descriptor with an empty check set, the same way as Break_.
            get
            {
                if (this.keepWithPreviousDescriptor == null)
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checkSet = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                    // The helpers behind this descriptor use managed field number 1, right after
                    // break_.
                    PrimitiveDescriptor<KeepWithPreviousEnum> desc = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, owner => OpenAccessEnhancedGetkeepWithPrevious((Prms)owner), (owner, value) => OpenAccessEnhancedSetkeepWithPrevious((Prms)owner, value), checkSet, true, false);
                    this.keepWithPreviousDescriptor = desc;
                }
                return this.keepWithPreviousDescriptor;
            }
        }

        #endregion

        /// <summary>
        /// Creates a new <see cref="Prms" /> as a copy of this instance.
        /// </summary>
        /// <param name="newOwner">                  the future owner of the copy                                               </param>
        /// <param name="copyProtocol">              a <see cref="ICopyProtocol" /> that contains copy directives/information.  </param>
        /// <returns>The copy</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor hands source, new owner and protocol to the base constructor,
            // and its own body adds nothing.
            return new Prms(this, newOwner, copyProtocol);
        }

        #region XmlHandling
            /// <summary>
            /// Reads from xml.
            /// </summary>
            /// <param name="reader">the reader.</param>
            public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
            {
                    // The base class reads the shared content first. The LABEL and PRM children
                    // are then expected in that order at the reader's current position.
                    base.ReadFromXml(reader, header);
                    // A LABEL element updates the existing label in place when there is one, so
                    // the label object keeps its identity, and creates one only when there is
                    // none.
                    if (reader.IsStartElement("LABEL", reader.NamespaceURI))
                    {
                        ARObject current = (ARObject)Label.Value;
                        if (current == null)
                        {
                            // SetNew uses the descriptor's factory, so the new label is owned by
                            // this Prms.
                            current = (ARObject)Label.SetNew();
                        }
                        // The label reads its own content, and SkipOutToNext then moves the reader
                        // past the LABEL element so the PRM loop starts on the next sibling.
                        current.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    else if (Label.Value != null)
                    {
                        // A missing LABEL element removes any label left from earlier content, so
                        // the in-memory state matches the XML.
                        Label.Clear();
                    }
                    // newIndexprm is the position the next PRM read from XML should take in the
                    // list. It counts only entries whose header was read.
                    int newIndexprm = 0;
                    // Reads consecutive PRM siblings, matching each one to an existing entry by
                    // short name so existing objects are reused rather than replaced.
                    while (reader.IsStartElement("PRM", reader.NamespaceURI))
                    {
                        // The identifiable header carries the short name used for the lookup and
                        // is passed on to the entry's own ReadFromXml.
                        IdentifiableHeader prmHeaderprm = XmlReaderHelper.ReadIdentifiableHeader(reader);
                        if (prmHeaderprm != null)
                        {
                            int oldIdxprm;
                            // oldIdxprm receives the current index of the match, so the code can
                            // tell whether the element has to move.
                            ARObject current = XmlReaderHelper.TryGetByShortName(Prm, prmHeaderprm.ShortName, out oldIdxprm, false);
                            if (current == null)
                            {
                                // No entry with this short name exists yet, so a new
                                // GeneralParameter is appended through the descriptor's factory.
                                current = (ARObject)Prm.AddNew();
                            }
                            else if (!Prm.IsDefaultSorting && newIndexprm != oldIdxprm)
                            {
                                // When the list is not default-sorted, the element is moved to its
                                // XML position. For example, with [A, B] and XML order B, A: B is
                                // found at index 1 while newIndexprm is 0, so it moves to 0 and
                                // gives [B, A]. Then A is found at index 1, which equals
                                // newIndexprm, so no move is needed.
                                Prm.TryMove((GeneralParameter)current, newIndexprm);
                            }
                            // Advanced for new and reused entries alike, so positions follow the
                            // order of the XML elements.
                            ++newIndexprm;
                            ((Referrable)current).TouchedByXmlRead = true;
                            // The flag set on the line above marks the entry as met during this
                            // read before its content is loaded from the XML.
                            current.ReadFromXml(reader, prmHeaderprm);
                            // Leaves the reader on the next sibling, which the loop condition then
                            // tests for another PRM.
                            XmlReaderHelper.SkipOutToNext(reader);
                        }

                    }

            }

            /// <summary>
            /// Reads the Xml Attributes.
            /// </summary>
            /// <param name="reader">The Xml reader.</param>
            public override void ReadXmlAttributes(XmlReader reader)
            {
                // Every attribute is first reset to its empty value, so an attribute missing from
                // this element does not keep a value from earlier content.
                base.ReadXmlAttributes(reader);
                // Si is cleared before the lookup, and a SI attribute, if present, then sets the
                // new text through the checked descriptor.
                Si.Set(null);
                if (reader.MoveToAttribute("SI"))
                {
                    Si.Set(reader.Value);    
                }
                // View is cleared the same way, and a VIEW attribute, if present, then supplies
                // its text.
                View.Set(null);
                if (reader.MoveToAttribute("VIEW"))
                {
                    View.Set(reader.Value);    
                }
                // Only the exact texts "BREAK" and "NO-BREAK" are mapped. Any other text leaves
                // the value at __NotInitialized__, which WriteAttributesToXml then leaves out.
                Break_.Set(ChapterEnumBreakEnum.__NotInitialized__);
                if (reader.MoveToAttribute("BREAK"))
                {
                    // The switch compares case-sensitively, so for example "break" is not mapped.
                    switch (reader.Value)
                    {
                        case "BREAK":
                            Break_.Set(ChapterEnumBreakEnum.BREAK);
                            break;
                        case "NO-BREAK":
                            Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
                            break;
                    }
                }
                // Same scheme as Break_: "KEEP" and "NO-KEEP" are recognised, and any other value
                // stays __NotInitialized__.
                KeepWithPrevious.Set(KeepWithPreviousEnum.__NotInitialized__);
                if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
                {
                    switch (reader.Value)
                    {
                        case "KEEP":
                            KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                            break;
                        case "NO-KEEP":
                            KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
                            break;
                    }
                }
            }
            /// <summary>
            /// Read XMLAttributes
            /// </summary>
            /// <param name="attributes">representation of all Attributes</param>
            protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string,string> attributes)
            {
                // This overload does the same resets and mappings as the XmlReader version, but
                // reads from a dictionary of attribute names to values. Both overloads have to be
                // changed together to stay consistent.
                base.ReadXmlAttributes(attributes);
                // Cleared first, so a dictionary without "SI" leaves Si null.
                Si.Set(null);
                string attributeValueSi;
                // TryGetValue is case-sensitive with the default comparer, so the key must be
                // exactly "SI".
                if (attributes.TryGetValue("SI", out attributeValueSi))
                {
                    Si.Set(attributeValueSi);
                }
                View.Set(null);
                string attributeValueView;
                if (attributes.TryGetValue("VIEW", out attributeValueView))
                {
                    View.Set(attributeValueView);
                }
                // Reset to __NotInitialized__. An unrecognised value in the dictionary is ignored
                // in the same way as with the XmlReader overload.
                Break_.Set(ChapterEnumBreakEnum.__NotInitialized__);
                string attributeValueBreak_;
                if (attributes.TryGetValue("BREAK", out attributeValueBreak_))
                {
                    switch (attributeValueBreak_)
                    {
                        case "BREAK":
                            Break_.Set(ChapterEnumBreakEnum.BREAK);
                            break;
                        case "NO-BREAK":
                            Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
                            break;
                    }
                }
                // Reset and mapped the same way as in the XmlReader overload.
                KeepWithPrevious.Set(KeepWithPreviousEnum.__NotInitialized__);
                string attributeValueKeepWithPrevious;
                if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out attributeValueKeepWithPrevious))
                {
                    switch (attributeValueKeepWithPrevious)
                    {
                        case "KEEP":
                            KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                            break;
                        case "NO-KEEP":
                            KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
                            break;
                    }
                }
            }
            /// <summary>
            /// Write to Xml.
            /// </summary>
            /// <param name="writer">The Xml writer.</param>
            public override void WriteToXml(XmlWriter writer)
            {
                // The base content is written before the children, in the order LABEL then PRM
                // that ReadFromXml expects.
                base.WriteToXml(writer);
                // The label is read through the helper, so a label not yet loaded is fetched from
                // the state manager. A null label writes no LABEL element.
                if (OpenAccessEnhancedGetlabel(this) != null)
                {
                    writer.WriteStartElement("LABEL");
                    OpenAccessEnhancedGetlabel(this).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                // With an empty list no PRM element is written, and reading it back leaves no
                // entries.
                if (this.Prm.Count > 0)
                {
                    // Each entry gets its own PRM wrapper in list order, so ReadFromXml restores
                    // that order through newIndexprm.
                    foreach (GeneralParameter prm in this.Prm)
                    {
                        writer.WriteStartElement("PRM");
                        prm.WriteToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            /// <summary>
            /// Write Xml Attribues.
            /// </summary>
            /// <param name="writer">The Xml writer.</param>
            protected override void WriteAttributesToXml(XmlWriter writer)
            {
                // Attributes are written after the base attributes. Each one is written only when
                // it has a value, so an element read with no attributes is written back without
                // them.
                base.WriteAttributesToXml(writer);
                // A null or empty Si is left out, so an empty string does not survive a write and
                // read: it comes back as null.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
                {
                    writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
                }
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
                {
                    writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
                }
                // Only the two known enum values produce a BREAK attribute. __NotInitialized__, or
                // any other value, writes nothing.
                switch (OpenAccessEnhancedGetbreak_(this))
                {
                    case ChapterEnumBreakEnum.BREAK:
                        writer.WriteAttributeString("BREAK", "BREAK");
                        break;
                    case ChapterEnumBreakEnum.NO_BREAK:
                        writer.WriteAttributeString("BREAK", "NO-BREAK");
                        break;
                }
                // Maps KEEP and NO_KEEP back to the attribute texts that ReadXmlAttributes
                // recognises, so the value survives a round trip.
                switch (OpenAccessEnhancedGetkeepWithPrevious(this))
                {
                    case KeepWithPreviousEnum.KEEP:
                        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                        break;
                    case KeepWithPreviousEnum.NO_KEEP:
                        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                        break;
                }
            }


            #endregion

        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced field for the parameter role field of the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(Prms owner)
        {
            // The state manager is consulted only when the flags are positive. Otherwise, or with
            // no state manager, the plain field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // break_ is managed field 0 of this class. The number is offset by the fields
                    // inherited from ARObject to get its slot in the whole managed layout.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
                    // Only a field not yet loaded is fetched from the state manager. The current
                    // in-memory value is passed along as an int, because the enum is stored as an
                    // int.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return (ChapterEnumBreakEnum)stateManager.GetField(owner, fieldNumber, (int)owner.break_);
                    }
                }
            }
            // Returned when no state manager applies or the field is already loaded.
            return (ChapterEnumBreakEnum)owner.break_;
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced field for the parameter role field of the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbreak_(Prms owner, ChapterEnumBreakEnum value)
        {
            // Writes go to the state manager only when the flags are non-zero and a state manager
            // is present, with old and new values as ints. Otherwise the field is assigned
            // directly.
            if (owner.OpenAccessEnhancedFlags != 0
                && owner.OpenAccessEnhancedStateManager is Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                // Handing over the old value together with the new one allows the state manager to
                // see what changed.
                stateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int) owner.break_, (int) value);
            }
            else
            {
                owner.break_ = (ChapterEnumBreakEnum)value;
            }
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced field for the parameter role field of the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(Prms owner)
        {
            // Same pattern as the break_ getter, using managed field 1.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Field number 1 must match the position of keepWithPrevious in the static
                    // constructor's fieldInfos.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 1;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return (KeepWithPreviousEnum)stateManager.GetField(owner, fieldNumber, (int)owner.keepWithPrevious);
                    }
                }
            }
            // Returns the plain field when the state manager is not used.
            return (KeepWithPreviousEnum)owner.keepWithPrevious;
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced field for the parameter role field of the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeepWithPrevious(Prms owner, KeepWithPreviousEnum value)
        {
            // Routes to the state manager only under the same flag and state-manager conditions as
            // the break_ setter.
            if (owner.OpenAccessEnhancedFlags != 0
                && owner.OpenAccessEnhancedStateManager is Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                stateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 1, (int) owner.keepWithPrevious, (int) value);
            }
            else
            {
                owner.keepWithPrevious = (KeepWithPreviousEnum)value;
            }
        }

        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultilanguageLongName OpenAccessEnhancedGetlabel(Prms owner)
        {
                // Unlike the primitive getters, this one does not test the flags: any attached
                // state manager is asked about an unloaded label.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // label is managed field 2.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // An object field is fetched with GetObjectField, passing the current
                        // reference.
                        return (MultilanguageLongName)stateManager.GetObjectField(owner, fieldNumber, owner.label);
                    }
                }
            // Returned when there is no state manager or the label is already loaded.
            return owner.label;
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlabel(Prms owner, MultilanguageLongName value)
        {
                // Assignment goes through SetObjectField whenever a state manager exists, no
                // matter what the flags hold.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Passes the old reference together with the new one, using managed field 2.
                    stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.label, value);
                }
                else
                {
                    // Without a state manager the field is assigned directly, for example on an
                    // instance built with new Prms(owner).
                    owner.label = value;
                }
        }

        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<GeneralParameter> OpenAccessEnhancedGetprm(Prms owner)
        {
                // The Prm descriptor reads the list through this helper, so an unloaded list is
                // fetched from the state manager before it is used.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // prm is managed field 3.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // The cast assumes the state manager returns the list type registered for
                        // field 3.
                        return (IList<GeneralParameter>)stateManager.GetObjectField(owner, fieldNumber, owner.prm);
                    }
                }
            return owner.prm;
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprm(Prms owner, IList<GeneralParameter> value)
        {
                // Replaces the whole list reference. The Prm descriptor never calls this, because
                // it changes the list in place.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Goes through SetObjectField for field 3 whenever a state manager is
                    // attached.
                    stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.prm, value);
                }
                else
                {
                    owner.prm = value;
                }
        }

        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsi(Prms owner)
        {
            // Like the enum getters, this uses the state manager only when the flags are positive
            // and one is attached.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // si is managed field 4.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 4;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // Strings go through the string-specific state manager calls.
                        return (string)stateManager.GetStringField(owner, fieldNumber, owner.si);
                    }
                }
            }
            return owner.si;
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsi(Prms owner, string value)
        {
                // The direct assignment runs both when the flags are zero and when no state
                // manager is attached.
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        // Passes the old and new strings for field 4.
                        stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.si, value);
                    }
                    else
                    {
                        owner.si = value;
                    }
                }
                else
                {
                    // The flags are zero, so no state manager is involved and the field is
                    // assigned directly.
                    owner.si = value;
                }
        }

        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetview(Prms owner)
        {
            // Mirrors the si getter, for managed field 5.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // view is the last of the six managed fields, so this number must stay 5.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 5;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return (string)stateManager.GetStringField(owner, fieldNumber, owner.view);
                    }
                }
            }
            return owner.view;
        }
        /// <summary> 
        /// Delegation for accessing the OpenAccess-enhanced role field for the first instance.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetview(Prms owner, string value)
        {
                // Mirrors the si setter: a direct assignment whenever the state manager is not
                // used.
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.view, value);
                    }
                    else
                    {
                        owner.view = value;
                    }
                }
                else
                {
                    owner.view = value;
                }
        }

        #region OpenAccess.

        #region OpenAccess enhancement methods

        /// <summary> 
        /// Replace the field with the supplied number. Used by OpenAccess.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The incoming number counts over the whole managed layout. Subtracting the inherited
            // count gives a local index from 0 to 5, and any other value belongs to a base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount )
            {
                // Each case takes the value back from the state manager into the plain field. The
                // enums come back as int and are cast, matching how they are stored.
                case 0:
                    this.break_ = (ChapterEnumBreakEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.keepWithPrevious = (KeepWithPreviousEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2:
                    this.label = (MultilanguageLongName)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.prm = (IList<GeneralParameter>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.si = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 5:
                    this.view = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Numbers outside this class's six slots are handed to ARObject.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary> 
        /// Provide the field with the supplied number to the OpenAccess runtime. Used by OpenAccess.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Does the reverse of the replace switch, handing each plain field value to the state
            // manager, with the same local numbering.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount )
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (int) this.break_);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (int) this.keepWithPrevious);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.label);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.prm);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, si);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, view);
                    break;
                // Numbers outside the range 0 to 5 belong to the base class's fields.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        #endregion

        #region OpenAccess mapping info initialization code

        /// <summary>
        /// Number of managed fields inherited from the base classes.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of managed fields declared by this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary> 
        /// Returns a new instance of OpenAccess-enhanced Prms.
        /// </summary>
        /// <returns>The new instance.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Prms();
        }
        /// <summary> 
        /// Static constructor, registers all field infos of the current isntance to the class registry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Prms()
        {
            // The slot count, the fieldInfos size and the constant in
            // OpenAccessEnhancedGetManagedFieldCount all have to stay at 6 together.
            OpenAccessEnhancedSlotCount = 6;
            // This class's field numbers start after all fields managed by ARObject and its bases,
            // so ARObject's count must be known before any helper computes a number.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();

            // The array index of each entry is the local field number used by the helpers and by
            // both switches. Reordering entries without updating those numbers would send values
            // to the wrong fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];

            // Each field is looked up by its private name through reflection, so renaming a field
            // also means renaming it here.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Prms).GetField("break_", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Break_");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Prms).GetField("keepWithPrevious", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "KeepWithPrevious");
            // Label and Prm are registered with a different second flag than the primitive and
            // string fields.
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Prms).GetField("label", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Label");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Prms).GetField("prm", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Prm");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Prms).GetField("si", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Si");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Prms).GetField("view", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "View");

            // ARObject is registered as the base class, matching the class declaration, and no
            // interface class is given.
            var baseClass = typeof(ARObject);
            Type interfaceClass = null;
            // OpenAccessEnhancedCreateInstance is passed as the factory, and it uses the
            // parameterless constructor meant for the ORM.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Prms), interfaceClass, fieldInfos, baseClass, OpenAccessEnhancedCreateInstance);
        }

        /// <summary> 
        /// Returns the count of the managed fields of the current instance.
        /// </summary>
        /// <returns>The field count.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A class derived from Prms would use this total as its own inherited count. The
            // keyword new hides ARObject's version of this method.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        #endregion

        #region constructors for OpenAccess purposes

        /// <summary> 
        /// Returns a new instance.
        /// </summary>
        /// <param name="stateManager">The state manager used.</param>
        /// <param name="id">The identity obtained.</param>
        /// <returns>The new instance.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager,Telerik.OpenAccess.IObjectId id)
        {
            // Uses the ORM constructor, so no owner is set. The instance gets its state from the
            // state manager.
            Prms instance = new Prms();
            // The state manager is attached before the flags are replaced, and both are in place
            // before the instance is returned.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();


            return instance;
        }

        /// <summary> 
        /// Returns a new instance.
        /// </summary>
        /// <param name="stateManager">The state manager used.</param>
        /// <returns>The new instance.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload that takes an identity, without using one.
            Prms instance = new Prms();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();


            return instance;
        }

        #endregion

        /// <summary>
        ///   Override the memberwise clone to actually create a copy.
        /// </summary>
        /// <returns> The memberwise clone of this element.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Returns the base clone cast to Prms and adds no field handling of its own.
            Prms thisClone = (Prms)base.OpenAccessEnhancedMemberwiseClone();
            return thisClone;
        }

        #endregion
    }
}
