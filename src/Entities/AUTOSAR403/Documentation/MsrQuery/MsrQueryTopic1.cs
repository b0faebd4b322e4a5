/*
 * Models a documentation query topic as a persistent entity with two optional child objects (query
 * props and a query-result topic) and four attributes: the strings SI and VIEW and the enums BREAK
 * and KEEP-WITH-PREVIOUS. Callers reach each value through a descriptor property whose getter and
 * setter delegates call static accessors. Those accessors read and write the private backing
 * fields directly, or go through an attached Telerik OpenAccess state manager. XML reading fills
 * the children from nested elements and the attributes from the element's attributes, resetting
 * whatever is absent, while writing emits only values that are set. The static constructor
 * registers the six backing fields in a fixed order. That order, offset by ARObject's managed
 * field count, is the slot number shared by every accessor and by the replace and provide
 * callbacks.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml;

    
    /// <summary>
    /// Persistent entity whose own managed fields occupy six consecutive slots after those of
    /// ARObject; the slot of each field is its index in the static constructor's fieldInfos array
    /// plus OpenAccessEnhancedInheritedFieldCount.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 204)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class MsrQueryTopic1 : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IMsrQueryTopic1
    {
        
        /// <summary>
        /// Backing field for the MSR-QUERY-PROPS child, slot 2; read it through
        /// OpenAccessEnhancedGetmsrQueryProps, because a direct read bypasses loading by the state
        /// manager when the slot is not yet loaded.
        /// </summary>
        private MsrQueryProps msrQueryProps;
        
        /// <summary>
        /// Holds the descriptor built by the MsrQueryProps property; null until that property is
        /// first read, then reused.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMsrQueryProps> msrQueryPropsDescriptor;
        
        /// <summary>
        /// Backing field for the MSR-QUERY-RESULT-TOPIC-1 child, slot 3; like msrQueryProps it
        /// should be read through its static accessor.
        /// </summary>
        private MsrQueryResultTopic1 msrQueryResultTopic1;
        
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMsrQueryResultTopic1> msrQueryResultTopic1Descriptor;
        
        /// <summary>
        /// Backing field for the SI attribute, slot 4; null when the attribute was absent on the
        /// last read.
        /// </summary>
        private string si;
        
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> siDescriptor;
        
        /// <summary>
        /// Backing field for the VIEW attribute, slot 5; null when the attribute was absent on the
        /// last read.
        /// </summary>
        private string view;
        
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> viewDescriptor;
        
        /// <summary>
        /// Backing field for the BREAK attribute, slot 0; the state manager exchanges it as an int,
        /// and the accessors cast it back to the enum.
        /// </summary>
        private ChapterEnumBreakEnum break_;
        
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        
        /// <summary>
        /// Backing field for the KEEP-WITH-PREVIOUS attribute, slot 1; exchanged with the state
        /// manager as an int, like break_.
        /// </summary>
        private KeepWithPreviousEnum keepWithPrevious;
        
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        /// <summary>
        /// Number of managed fields ARObject declares. It is set in the static constructor, which
        /// the runtime runs before the type is first used, so it is in place before any accessor
        /// adds it to a local slot index.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Count of managed fields this class adds. It must equal the fieldInfos length and the 6
        /// in OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor meant for the ORM. OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads use it, leaving every backing field at its CLR
        /// default until the state manager or a setter fills it.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected MsrQueryTopic1()
        {
        }
        
        /// <summary>
        /// Creates an element attached to the given owner. Both children stay null and the
        /// attributes stay at their defaults until set or read from XML.
        /// </summary>
        public MsrQueryTopic1(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it hands the source, new owner
        /// and copy protocol to ARObject and does no field handling of its own here.
        /// </summary>
        protected MsrQueryTopic1(MsrQueryTopic1 source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// A ICreateablePropertyDescriptor with the name <c>MsrQueryProps</c>.
        /// The instance is created the first time it is requested.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps
        {
            get
            {
                // A null test alone decides whether to build, so the descriptor is built on the
                // first read and the same instance is returned on every later read.
                if ((this.msrQueryPropsDescriptor == null))
                {
                    // An empty check set: the child object gets no value checks at this level,
                    // unlike the string attributes Si and View.
                    CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>.Checks checks = new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>.Checks();
                    // Arguments: property name; this owner; a getter and setter that cast the
                    // owner back to MsrQueryTopic1 and call the static OpenAccess accessors; a
                    // factory lambda that constructs a MsrQueryProps owned by this topic; the
                    // checks; and two flags, here both true.
                    CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps> createablePropertyDescriptor = new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>("MsrQueryProps", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, MsrQueryProps>)((owner) =>
                            OpenAccessEnhancedGetmsrQueryProps(((MsrQueryTopic1)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, MsrQueryProps>)((owner, value) =>
                            {
                                OpenAccessEnhancedSetmsrQueryProps(((MsrQueryTopic1)(owner)), value);
                            })), ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, MsrQueryProps>)((owner) => new MsrQueryProps(((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)(((MsrQueryTopic1)(owner))))))), checks, true, true);
                    this.msrQueryPropsDescriptor = createablePropertyDescriptor;
                }
                return this.msrQueryPropsDescriptor;
            }
        }
        
        /// <summary>
        /// A ICreateablePropertyDescriptor with the name <c>MsrQueryResultTopic1</c>.
        /// The instance is created the first time it is requested.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMsrQueryResultTopic1> MsrQueryResultTopic1
        {
            get
            {
                // Same build-once scheme as MsrQueryProps, caching into
                // msrQueryResultTopic1Descriptor.
                if ((this.msrQueryResultTopic1Descriptor == null))
                {
                    CreateablePropertyDescriptor<IMsrQueryResultTopic1, MsrQueryResultTopic1>.Checks checks = new CreateablePropertyDescriptor<IMsrQueryResultTopic1, MsrQueryResultTopic1>.Checks();
                    // Built like the MsrQueryProps descriptor, with the getter, setter and factory
                    // targeting the result topic. The only difference is that the final flag is
                    // false rather than true.
                    CreateablePropertyDescriptor<IMsrQueryResultTopic1, MsrQueryResultTopic1> createablePropertyDescriptor = new CreateablePropertyDescriptor<IMsrQueryResultTopic1, MsrQueryResultTopic1>("MsrQueryResultTopic1", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, MsrQueryResultTopic1>)((owner) =>
                            OpenAccessEnhancedGetmsrQueryResultTopic1(((MsrQueryTopic1)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, MsrQueryResultTopic1>)((owner, value) =>
                            {
                                OpenAccessEnhancedSetmsrQueryResultTopic1(((MsrQueryTopic1)(owner)), value);
                            })), ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, MsrQueryResultTopic1>)((owner) => new MsrQueryResultTopic1(((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)(((MsrQueryTopic1)(owner))))))), checks, true, false);
                    this.msrQueryResultTopic1Descriptor = createablePropertyDescriptor;
                }
                return this.msrQueryResultTopic1Descriptor;
            }
        }
        
        /// <summary>
        /// A IPrimitiveDescriptor with the name <c>Si</c>.
        /// The instance is created the first time it is requested.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si
        {
            get
            {
                // Built on first read and cached in siDescriptor.
                if ((this.siDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Adds a length check against DBColumnSizeNormal. The check is kept as an
                    // expression tree, and its result is reported as an ElementCheckResult rather
                    // than by throwing here.
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    // Getter and setter route through OpenAccessEnhancedGetsi and
                    // OpenAccessEnhancedSetsi. The trailing flags true, false match those used for
                    // View, Break_ and KeepWithPrevious.
                    PrimitiveDescriptor<string> primitiveDescriptor = new PrimitiveDescriptor<string>("Si", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((owner) => OpenAccessEnhancedGetsi(((MsrQueryTopic1)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((owner, value) =>
                            {
                                OpenAccessEnhancedSetsi(((MsrQueryTopic1)(owner)), value);
                            })), checks, true, false);
                    this.siDescriptor = primitiveDescriptor;
                }
                return this.siDescriptor;
            }
        }
        
        /// <summary>
        /// A IPrimitiveDescriptor with the name <c>View</c>.
        /// The instance is created the first time it is requested.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View
        {
            get
            {
                // Built on first read and cached in viewDescriptor.
                if ((this.viewDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes zero or more words made of letters and underscores,
                    // each optionally preceded by a hyphen and separated by one or more spaces.
                    // For example, "screen -print" fits it, while "print2" contains a digit that
                    // no part of the pattern allows.
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"))));
                    // A length check against DBColumnSizeNormal is added next, so View carries two
                    // check sets where Si carries one.
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> primitiveDescriptor = new PrimitiveDescriptor<string>("View", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((owner) => OpenAccessEnhancedGetview(((MsrQueryTopic1)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((owner, value) =>
                            {
                                OpenAccessEnhancedSetview(((MsrQueryTopic1)(owner)), value);
                            })), checks, true, false);
                    this.viewDescriptor = primitiveDescriptor;
                }
                return this.viewDescriptor;
            }
        }
        
        /// <summary>
        /// A IPrimitiveDescriptor with the name <c>Break_</c>.
        /// The instance is created the first time it is requested.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                // Built on first read and cached in break_Descriptor.
                if ((this.break_Descriptor == null))
                {
                    // Unlike the string attributes, no checks are added to this set.
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
                    // Getter and setter go through OpenAccessEnhancedGetbreak_ and
                    // OpenAccessEnhancedSetbreak_, which exchange the value with the state manager
                    // as an int.
                    PrimitiveDescriptor<ChapterEnumBreakEnum> primitiveDescriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ChapterEnumBreakEnum>)((owner) => OpenAccessEnhancedGetbreak_(((MsrQueryTopic1)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ChapterEnumBreakEnum>)((owner, value) =>
                            {
                                OpenAccessEnhancedSetbreak_(((MsrQueryTopic1)(owner)), value);
                            })), checks, true, false);
                    this.break_Descriptor = primitiveDescriptor;
                }
                return this.break_Descriptor;
            }
        }
        
        /// <summary>
        /// A IPrimitiveDescriptor with the name <c>KeepWithPrevious</c>.
        /// The instance is created the first time it is requested.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                // Built on first read and cached in keepWithPreviousDescriptor. Like Break_, it
                // has no checks.
                if ((this.keepWithPreviousDescriptor == null))
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
                    PrimitiveDescriptor<KeepWithPreviousEnum> primitiveDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, KeepWithPreviousEnum>)((owner) => OpenAccessEnhancedGetkeepWithPrevious(((MsrQueryTopic1)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, KeepWithPreviousEnum>)((owner, value) =>
                            {
                                OpenAccessEnhancedSetkeepWithPrevious(((MsrQueryTopic1)(owner)), value);
                            })), checks, true, false);
                    this.keepWithPreviousDescriptor = primitiveDescriptor;
                }
                return this.keepWithPreviousDescriptor;
            }
        }

        /// <summary>
        /// Used when an element is copied; it returns an instance made by the protected copy
        /// constructor, so the new owner and copy protocol reach ARObject.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new MsrQueryTopic1(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads child elements after ARObject's content. Each IsStartElement test looks at the
        /// current node only, so MSR-QUERY-PROPS is recognized only before
        /// MSR-QUERY-RESULT-TOPIC-1, and a child whose element is missing is cleared so the object
        /// matches the XML.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The header argument is used only by the base read; the children below are read
            // without it.
            base.ReadFromXml(reader, header);
            // One local serves both children; each is handled through its ARObject base type so
            // the same ReadFromXml call works for either.
            torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject arObject;
            if (reader.IsStartElement("MSR-QUERY-PROPS", reader.NamespaceURI))
            {
                // Reuses an existing child so that reading into a populated topic updates that
                // object in place instead of replacing it.
                arObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.MsrQueryProps.Value));
                if ((arObject == null))
                {
                    // No child yet: SetNew on the descriptor creates and attaches one, which then
                    // receives the XML.
                    arObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.MsrQueryProps.SetNew()));
                }
                // The child parses the element the reader is currently positioned on.
                arObject.ReadFromXml(reader);
                // Advances the reader beyond the child element before the next test, so the
                // following sibling is the node examined.
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Element absent: an existing child is dropped through the descriptor, and when it
                // is already null nothing is done.
                if ((this.MsrQueryProps.Value != null))
                {
                    this.MsrQueryProps.Clear();
                }
            }
            // Same reuse, create or clear handling for the result topic, tested only after the
            // props element has been consumed.
            if (reader.IsStartElement("MSR-QUERY-RESULT-TOPIC-1", reader.NamespaceURI))
            {
                arObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.MsrQueryResultTopic1.Value));
                if ((arObject == null))
                {
                    arObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.MsrQueryResultTopic1.SetNew()));
                }
                arObject.ReadFromXml(reader);
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if ((this.MsrQueryResultTopic1.Value != null))
                {
                    this.MsrQueryResultTopic1.Clear();
                }
            }
        }
        
        /// <summary>
        /// Each attribute is first reset to null or NotSet and then set only if present, so values
        /// from an earlier read never survive when the element lacks that attribute.
        /// </summary>
        public override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            this.Si.Set(null);
            // MoveToAttribute positions the reader on the attribute when found, and reader.Value
            // then yields that attribute's text.
            if (reader.MoveToAttribute("SI"))
            {
                this.Si.Set(reader.Value);
            }
            this.View.Set(null);
            if (reader.MoveToAttribute("VIEW"))
            {
                this.View.Set(reader.Value);
            }
            // The switch compares strings exactly, so BREAK="break" or any other text matches
            // neither case and leaves Break_ at NotSet. Only "BREAK" and "NO-BREAK" map to
            // members.
            this.Break_.Set(ChapterEnumBreakEnum.NotSet);
            if (reader.MoveToAttribute("BREAK"))
            {
                System.String temporaryAttributeValue;
                temporaryAttributeValue = reader.Value;
                if ((temporaryAttributeValue != null))
                {
                    switch (temporaryAttributeValue)
                    {
                        case "BREAK":
                            {
                                this.Break_.Set(ChapterEnumBreakEnum.BREAK);
                                break;
                            }
                        case "NO-BREAK":
                            {
                                this.Break_.Set(ChapterEnumBreakEnum.NOBREAK);
                                break;
                            }
                    }
                }
            }
            // Same rule for KEEP-WITH-PREVIOUS: only "KEEP" and "NO-KEEP" are recognized, and
            // anything else keeps NotSet.
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.NotSet);
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
            {
                System.String temporaryAttributeValue;
                temporaryAttributeValue = reader.Value;
                if ((temporaryAttributeValue != null))
                {
                    switch (temporaryAttributeValue)
                    {
                        case "KEEP":
                            {
                                this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                                break;
                            }
                        case "NO-KEEP":
                            {
                                this.KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
                                break;
                            }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read the attributes from the xml an assign it to this element.
        /// </summary>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            // Same reset-then-assign rules as the XmlReader overload, applied to a name-to-value
            // map; keys are matched by the dictionary's comparer.
            base.ReadXmlAttributes(attributes);
            this.Si.Set(null);
            // One out variable serves every lookup. Each TryGetValue overwrites it and sets it to
            // null on a miss, so a value cannot leak from one attribute to the next.
            System.String attributeValue;
            if (attributes.TryGetValue("SI", out attributeValue))
            {
                this.Si.Set(attributeValue);
            }
            this.View.Set(null);
            if (attributes.TryGetValue("VIEW", out attributeValue))
            {
                this.View.Set(attributeValue);
            }
            this.Break_.Set(ChapterEnumBreakEnum.NotSet);
            if (attributes.TryGetValue("BREAK", out attributeValue))
            {
                System.String temporaryAttributeValue;
                temporaryAttributeValue = attributeValue;
                // A map entry may hold null; then no case runs and Break_ keeps the NotSet it was
                // just given.
                if ((temporaryAttributeValue != null))
                {
                    switch (temporaryAttributeValue)
                    {
                        case "BREAK":
                            {
                                this.Break_.Set(ChapterEnumBreakEnum.BREAK);
                                break;
                            }
                        case "NO-BREAK":
                            {
                                this.Break_.Set(ChapterEnumBreakEnum.NOBREAK);
                                break;
                            }
                    }
                }
            }
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.NotSet);
            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out attributeValue))
            {
                System.String temporaryAttributeValue;
                temporaryAttributeValue = attributeValue;
                // As with BREAK, a null or unrecognized value leaves KeepWithPrevious at NotSet.
                if ((temporaryAttributeValue != null))
                {
                    switch (temporaryAttributeValue)
                    {
                        case "KEEP":
                            {
                                this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                                break;
                            }
                        case "NO-KEEP":
                            {
                                this.KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
                                break;
                            }
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes the children after ARObject's content, in the order ReadFromXml expects, and each
        /// only when present. Values are taken through the static accessors so an attached state
        /// manager can load an unloaded child first.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGetmsrQueryProps(this) != null))
            {
                // The wrapper element is written here and the child writes only its inside, which
                // is the element that ReadFromXml later hands to the child's own ReadFromXml.
                writer.WriteStartElement("MSR-QUERY-PROPS");
                OpenAccessEnhancedGetmsrQueryProps(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetmsrQueryResultTopic1(this) != null))
            {
                writer.WriteStartElement("MSR-QUERY-RESULT-TOPIC-1");
                OpenAccessEnhancedGetmsrQueryResultTopic1(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Strings are written only when not null or empty, so an empty SI or VIEW is omitted and
        /// reads back as null. Enums write only their two named members, so NotSet produces no
        /// attribute and reads back as NotSet.
        /// </summary>
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if ((string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)) == false))
            {
                writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
            }
            if ((string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)) == false))
            {
                writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
            }
            // The mapping mirrors the read switches: BREAK is written as "BREAK" and NOBREAK as
            // "NO-BREAK". Any other member falls through without output.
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
            switch (OpenAccessEnhancedGetkeepWithPrevious(this))
            {
                case KeepWithPreviousEnum.KEEP:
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
        
        /// <summary>
        /// Asks the state manager only when the flags are positive, a manager is attached and slot
        /// 0 is not yet loaded. It then passes the current field as an int and casts the int it
        /// gets back to the enum; in every other case the backing field is returned unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(MsrQueryTopic1 owner)
        {

            if ((owner.OpenAccessEnhancedFlags > 0))
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t != null))
                {

                    // Local index plus inherited count gives the global slot; for example, if
                    // ARObject reported 3 managed fields, break_ would be slot 3.
                    int c = (0 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    if ((t.IsLoaded(owner, c) == false))
                    {

                        torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum p = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(t.GetField<int>(owner, c, ((int)(owner.break_)))));
                        return p;
                    }
                }
            }
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value;
            value = owner.break_;
            return value;
        }
        
        /// <summary>
        /// With the flags at zero or no state manager attached, the field is written directly.
        /// Otherwise SetField receives the slot and the old and new values as ints, and this method
        /// itself does not assign break_.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbreak_(MsrQueryTopic1 owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags == 0))
            {
                owner.break_ = value;
            }
            else
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t == null))
                {
                    owner.break_ = value;
                }
                else
                {

                    int c = (0 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    t.SetField<int>(owner, c, ((int)(owner.break_)), ((int)(value)));
                }
            }
        }
        
        /// <summary>
        /// Same logic as the break_ getter for slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(MsrQueryTopic1 owner)
        {

            if ((owner.OpenAccessEnhancedFlags > 0))
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t != null))
                {

                    int c = (1 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    if ((t.IsLoaded(owner, c) == false))
                    {

                        torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum p = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(t.GetField<int>(owner, c, ((int)(owner.keepWithPrevious)))));
                        return p;
                    }
                }
            }
            torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value;
            value = owner.keepWithPrevious;
            return value;
        }
        
        /// <summary>
        /// Same logic as the break_ setter for slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetkeepWithPrevious(MsrQueryTopic1 owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags == 0))
            {
                owner.keepWithPrevious = value;
            }
            else
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t == null))
                {
                    owner.keepWithPrevious = value;
                }
                else
                {

                    int c = (1 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    t.SetField<int>(owner, c, ((int)(owner.keepWithPrevious)), ((int)(value)));
                }
            }
        }
        
        /// <summary>
        /// Object fields skip the flags test that the primitive getters use: whenever a state
        /// manager is attached and slot 2 is unloaded, GetObjectField supplies the child, given the
        /// current reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static MsrQueryProps OpenAccessEnhancedGetmsrQueryProps(MsrQueryTopic1 owner)
        {

            Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
            if ((t != null))
            {

                int c = (2 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                if ((t.IsLoaded(owner, c) == false))
                {
                    return ((MsrQueryProps)(t.GetObjectField(owner, c, owner.msrQueryProps)));
                }
            }
            return owner.msrQueryProps;
        }

        /// <summary>
        /// Also without a flags test, so any attached state manager receives the change through
        /// SetObjectField together with the old reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmsrQueryProps(MsrQueryTopic1 owner, MsrQueryProps value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
            if ((t == null))
            {
                owner.msrQueryProps = value;
            }
            else
            {

                int c = (2 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                t.SetObjectField(owner, c, owner.msrQueryProps, value);
            }
        }
        
        /// <summary>
        /// Same as the msrQueryProps getter, for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static MsrQueryResultTopic1 OpenAccessEnhancedGetmsrQueryResultTopic1(MsrQueryTopic1 owner)
        {

            Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
            if ((t != null))
            {

                int c = (3 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                if ((t.IsLoaded(owner, c) == false))
                {
                    return ((MsrQueryResultTopic1)(t.GetObjectField(owner, c, owner.msrQueryResultTopic1)));
                }
            }
            return owner.msrQueryResultTopic1;
        }

        /// <summary>
        /// Same as the msrQueryProps setter, for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmsrQueryResultTopic1(MsrQueryTopic1 owner, MsrQueryResultTopic1 value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
            if ((t == null))
            {
                owner.msrQueryResultTopic1 = value;
            }
            else
            {

                int c = (3 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                t.SetObjectField(owner, c, owner.msrQueryResultTopic1, value);
            }
        }
        
        /// <summary>
        /// Same flags and load test as the enum getters, but for slot 4 and through GetStringField,
        /// so no cast is needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsi(MsrQueryTopic1 owner)
        {

            if ((owner.OpenAccessEnhancedFlags > 0))
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t != null))
                {

                    int c = (4 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    if ((t.IsLoaded(owner, c) == false))
                    {

                        string p = ((string)(t.GetStringField(owner, c, owner.si)));
                        return p;
                    }
                }
            }
            return owner.si;
        }
        
        /// <summary>
        /// Direct write when the flags are zero or no manager is attached; otherwise SetStringField
        /// receives the old and new text.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsi(MsrQueryTopic1 owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags == 0))
            {
                owner.si = value;
            }
            else
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t == null))
                {
                    owner.si = value;
                }
                else
                {

                    int c = (4 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    t.SetStringField(owner, c, owner.si, value);
                }
            }
        }
        
        /// <summary>
        /// Slot 5 counterpart of the si getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetview(MsrQueryTopic1 owner)
        {

            if ((owner.OpenAccessEnhancedFlags > 0))
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t != null))
                {

                    int c = (5 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    if ((t.IsLoaded(owner, c) == false))
                    {

                        string p = ((string)(t.GetStringField(owner, c, owner.view)));
                        return p;
                    }
                }
            }
            return owner.view;
        }
        
        /// <summary>
        /// Slot 5 counterpart of the si setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetview(MsrQueryTopic1 owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags == 0))
            {
                owner.view = value;
            }
            else
            {

                Telerik.OpenAccess.SPI.dataobjects.StateManager t = owner.OpenAccessEnhancedStateManager;
                if ((t == null))
                {
                    owner.view = value;
                }
                else
                {

                    int c = (5 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
                    t.SetStringField(owner, c, owner.view, value);
                }
            }
        }
        
        /// <summary>
        /// Replaces the managed field with the given number by the value of the state manager.
        /// </summary>
        /// <param name="fieldNumber"> The index of the field that has to be replaced.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps this class's slots to 0 through 5. Any other
            // result, such as a negative one for an ARObject slot, reaches the default branch and
            // is passed to the base. For example, with 3 inherited fields, fieldNumber 5 gives
            // case 2 and reloads msrQueryProps.
            switch ((fieldNumber - MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    {
                        // Enum slots come back from the manager as int and are cast to the field's
                        // enum type.
                        this.break_ = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                        break;
                    }
                case 1:
                    {
                        this.keepWithPrevious = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                        break;
                    }
                case 2:
                    {
                        this.msrQueryProps = ((MsrQueryProps)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                        return;
                    }
                case 3:
                    {
                        this.msrQueryResultTopic1 = ((MsrQueryResultTopic1)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                        return;
                    }
                case 4:
                    {
                        this.si = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case 5:
                    {
                        this.view = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                default:
                    {
                        base.OpenAccessEnhancedReplaceField(fieldNumber);
                        return;
                    }
            }
        }
        
        /// <summary>
        /// Provides the value of the managed field with the given number to the state manager.
        /// </summary>
        /// <param name="fieldNumber"> The index of the field that has to be provided.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField: the same slot-to-field mapping, handing
            // each current backing value to the state manager. Both switches and the fieldInfos
            // order must change together.
            switch ((fieldNumber - MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    {
                        // Enums are handed over as int, matching the int used in GetField,
                        // SetField and ReplacingField for this slot.
                        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.break_)));
                        break;
                    }
                case 1:
                    {
                        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.keepWithPrevious)));
                        break;
                    }
                case 2:
                    {
                        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.msrQueryProps);
                        return;
                    }
                case 3:
                    {
                        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.msrQueryResultTopic1);
                        return;
                    }
                case 4:
                    {
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
                        break;
                    }
                case 5:
                    {
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
                        break;
                    }
                default:
                    {
                        base.OpenAccessEnhancedProvideField(fieldNumber);
                        return;
                    }
            }
        }
        
        /// <summary>
        /// Return a new instance of this class.
        /// </summary>
        /// <returns>The new instance.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the factory in the static constructor; it uses the ORM-only
            // constructor, so the instance starts with default fields.
            return new MsrQueryTopic1();
        }
        
        /// <summary>
        /// A static constructor that registers the managed fields with the OpenAccess runtime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static MsrQueryTopic1()
        {
            // Six own fields; this must agree with the fieldInfos length and with
            // OpenAccessEnhancedGetManagedFieldCount.
            MsrQueryTopic1.OpenAccessEnhancedSlotCount = 6;
            // Taken from ARObject so that this class's slots start right after the base's.
            MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos;
            fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // Index i in fieldInfos is slot i plus the inherited count: 0 break_, 1
            // keepWithPrevious, 2 msrQueryProps, 3 msrQueryResultTopic1, 4 si, 5 view. Fields are
            // located by their private names through reflection, so renaming a backing field makes
            // GetField return null.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryTopic1).GetField("break_", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Break_");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryTopic1).GetField("keepWithPrevious", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "KeepWithPrevious");
            // The two object fields pass false as the second flag, where the enum and string
            // fields pass true.
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryTopic1).GetField("msrQueryProps", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MsrQueryProps");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryTopic1).GetField("msrQueryResultTopic1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MsrQueryResultTopic1");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryTopic1).GetField("si", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Si");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MsrQueryTopic1).GetField("view", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "View");
            System.Type baseType;
            baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            // No identity type is supplied for this class.
            System.Type idType = null;
            // Registers the type with its field list, ARObject as its base type and the instance
            // factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MsrQueryTopic1), idType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(MsrQueryTopic1.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns the total count of the managed fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Example: with N inherited fields this returns N + 6. This class takes ARObject's
            // value of this method as its own inherited count in the same way.
            return (6 + MsrQueryTopic1.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Returns a new instance of this class.
        /// The instance manages the state parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates an instance with the ORM constructor, attaches the given state manager, then
            // refreshes the flags, in that order; the id argument is not passed on here.
            MsrQueryTopic1 result = ((MsrQueryTopic1)(new MsrQueryTopic1()));
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        /// <summary>
        /// Returns a new instance of this class managed by a state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, without an id.
            MsrQueryTopic1 result = ((MsrQueryTopic1)(new MsrQueryTopic1()));
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        /// <summary>
        /// Returns the memberwise clone created by the base class as an instance of this type.
        /// </summary>
        /// <returns>General instance.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone comes from ARObject's implementation; this override only narrows it to
            // MsrQueryTopic1.
            MsrQueryTopic1 result = ((MsrQueryTopic1)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
