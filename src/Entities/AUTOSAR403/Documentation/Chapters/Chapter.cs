/*
 * Holds one documentation chapter: a help entry, three child parts (content, topic-or-query and
 * chapter-or-query), an optional variation point, and the SI, VIEW, BREAK and KEEP-WITH-PREVIOUS
 * attributes. Each value sits in a private field and is reached only through a descriptor that is
 * built on first access, with getter and setter lambdas and any validation checks. Reading an
 * element runs the attribute readers, which reset every attribute and then set those present, and
 * then ReadFromXml, which fills the child parts in a fixed order. WriteAttributesToXml and
 * WriteToXml write the same data back in the same order, leaving out null or empty strings, enum
 * values without a mapping, and absent parts.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
    /// <summary>
    /// A chapter with its content, topics, sub chapters, variation point and paging attributes.
	/// </summary>
    [ContextID(101, 100, 162)]
    [Telerik.OpenAccess.Persistent]
    public class Chapter : Identifiable, IChapter
    {
        /// <summary>
        /// Backing field for the HELP-ENTRY attribute, set and read only through the HelpEntry
        /// descriptor's lambdas; null means the attribute is absent.
        /// </summary>
        private string helpEntry = null;

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                // The descriptor is built on the first call and cached in helpEntryDescriptor, so
                // every later call returns the same instance with the same checks.
                if (helpEntryDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks helpEntryChecks = new PrimitiveDescriptor<string>.Checks();
                    // The single check limits the string's length to DBColumnSizeNormal, so values
                    // longer than that column size fail validation.
                    helpEntryChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    // The lambdas cast the owner they receive to Chapter and read or write its
                    // private field, so the descriptor reaches this object's state through the
                    // owner it is handed, here this.
                    PrimitiveDescriptor<string> primitiveHelpEntryDescriptor = new PrimitiveDescriptor<string>("HelpEntry", this, (owner) => ((Chapter)owner).helpEntry, (owner, value) => ((Chapter)owner).helpEntry = value, helpEntryChecks, true, false);
                    helpEntryDescriptor = primitiveHelpEntryDescriptor;
                }
                return helpEntryDescriptor;
            }
        }

        /// <summary>
        /// Stays null until HelpEntry is first read; the getter fills it.
        /// </summary>
        private IPrimitiveDescriptor<string> helpEntryDescriptor = null;

        #region ChapterContent Descriptor

        /// <summary>
        /// The content part, created on demand by the descriptor's factory when SetNew is called,
        /// as ReadFromXml does when the field is still null.
        /// </summary>
        private ChapterContent chapterContent = null;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapterContent> ChapterContent
        {
            get
            {
                if (chapterContentDescriptor == null)
                {
                    // No check sets are added here, so the descriptor applies no extra validation
                    // to the content part.
                    CreateablePropertyDescriptor<IChapterContent, ChapterContent>.Checks chapterContentChecks = new CreateablePropertyDescriptor<IChapterContent, ChapterContent>.Checks();

                    // The factory lambda builds a new ChapterContent with the passed owner, so a
                    // part created through SetNew is owned by this chapter.
                    CreateablePropertyDescriptor<IChapterContent, ChapterContent> createableChapterContentDescriptor = new CreateablePropertyDescriptor<IChapterContent, ChapterContent>("ChapterContent", this, (owner) => ((Chapter)owner).chapterContent, (owner, value) => ((Chapter)owner).chapterContent = value, (owner) => new ChapterContent(owner), chapterContentChecks, true, false);
                    chapterContentDescriptor = createableChapterContentDescriptor;
                }
                return chapterContentDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IChapterContent> chapterContentDescriptor = null;

        #endregion

        #region TopicOrMsrQuery Descriptor

        /// <summary>
        /// The topic-or-query part, handled like the content part: created through SetNew when
        /// absent and filled second when reading.
        /// </summary>
        private TopicOrMsrQuery topicOrMsrQuery = null;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ITopicOrMsrQuery> TopicOrMsrQuery
        {
            get
            {
                if (topicOrMsrQueryDescriptor == null)
                {
                    CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>.Checks topicOrMsrQueryChecks = new CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>.Checks();

                    // As with the content part, the factory makes the new TopicOrMsrQuery a child
                    // of the owner handed to it.
                    CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery> createableTopicOrMsrQueryDescriptor = new CreateablePropertyDescriptor<ITopicOrMsrQuery, TopicOrMsrQuery>("TopicOrMsrQuery", this, (owner) => ((Chapter)owner).topicOrMsrQuery, (owner, value) => ((Chapter)owner).topicOrMsrQuery = value, (owner) => new TopicOrMsrQuery(owner), topicOrMsrQueryChecks, true, false);
                    topicOrMsrQueryDescriptor = createableTopicOrMsrQueryDescriptor;
                }
                return topicOrMsrQueryDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<ITopicOrMsrQuery> topicOrMsrQueryDescriptor = null;

        #endregion

        #region ChapterOrMsrQuery Descriptor

        /// <summary>
        /// The chapter-or-query part, the third child read and written, after the topic-or-query
        /// part.
        /// </summary>
        private ChapterOrMsrQuery chapterOrMsrQuery = null;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapterOrMsrQuery> ChapterOrMsrQuery
        {
            get
            {
                if (chapterOrMsrQueryDescriptor == null)
                {
                    CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>.Checks chapterOrMsrQueryChecks = new CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>.Checks();

                    // The factory builds a ChapterOrMsrQuery owned by the chapter; no checks are
                    // attached.
                    CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery> createableChapterOrMsrQueryDescriptor = new CreateablePropertyDescriptor<IChapterOrMsrQuery, ChapterOrMsrQuery>("ChapterOrMsrQuery", this, (owner) => ((Chapter)owner).chapterOrMsrQuery, (owner, value) => ((Chapter)owner).chapterOrMsrQuery = value, (owner) => new ChapterOrMsrQuery(owner), chapterOrMsrQueryChecks, true, false);
                    chapterOrMsrQueryDescriptor = createableChapterOrMsrQueryDescriptor;
                }
                return chapterOrMsrQueryDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IChapterOrMsrQuery> chapterOrMsrQueryDescriptor = null;

        #endregion

        #region VariationPoint Descriptor

        /// <summary>
        /// Unlike the three parts above, this may stay null: ReadFromXml creates it only when a
        /// VARIATION-POINT element follows, and clears it otherwise.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint = null;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();

                    // The factory creates the variation point with the chapter as owner; it is
                    // used both by SetNew in ReadFromXml and by callers of the descriptor.
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> createableVariationPointDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, (owner) => ((Chapter)owner).variationPoint, (owner, value) => ((Chapter)owner).variationPoint = value, (owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(owner), variationPointChecks, true, false);
                    variationPointDescriptor = createableVariationPointDescriptor;
                }
                return variationPointDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor = null;

        #endregion

        /// <summary>
        /// Backing field for the SI attribute; null when the attribute is absent.
        /// </summary>
        private string si = null;

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                if (siDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks siChecks = new PrimitiveDescriptor<string>.Checks();
                    // Same length limit as the help entry: the string must be shorter than
                    // DBColumnSizeNormal.
                    siChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> primitiveSiDescriptor = new PrimitiveDescriptor<string>("Si", this, (owner) => ((Chapter)owner).si, (owner, value) => ((Chapter)owner).si = value, siChecks, true, false);
                    siDescriptor = primitiveSiDescriptor;
                }
                return siDescriptor;
            }
        }

        private IPrimitiveDescriptor<string> siDescriptor = null;
        /// <summary>
        /// Backing field for the VIEW attribute, which carries both a pattern check and a length
        /// check.
        /// </summary>
        private string view = null;

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                if (viewDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks viewChecks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern allows words made of letters and underscores, each optionally
                    // led by a '-', separated by one or more spaces; "print -web" fits it, and
                    // because the whole group is optional an empty value fits too.
                    viewChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                    // The length check runs as a second check set next to the pattern check.
                    viewChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> primitiveViewDescriptor = new PrimitiveDescriptor<string>("View", this, (owner) => ((Chapter)owner).view, (owner, value) => ((Chapter)owner).view = value, viewChecks, true, false);
                    viewDescriptor = primitiveViewDescriptor;
                }
                return viewDescriptor;
            }
        }

        private IPrimitiveDescriptor<string> viewDescriptor = null;

        [UncheckedGetter]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                if (break_Descriptor == null)
                {
                    // No checks are added for the enum, so any ChapterEnumBreakEnum value is
                    // accepted by the descriptor.
                    PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks break_Checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();

                    PrimitiveDescriptor<ChapterEnumBreakEnum> primitiveBreak_Descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, (owner) => ((Chapter)owner).break_, (owner, value) => ((Chapter)owner).break_ = value, break_Checks, true, false);
                    break_Descriptor = primitiveBreak_Descriptor;
                }
                return break_Descriptor;
            }
        }

        /// <summary>
        /// Backing field for BREAK; the attribute readers reset it to NullValue before looking for
        /// the attribute.
        /// </summary>
        private ChapterEnumBreakEnum break_;
        private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor = null;

        [UncheckedGetter]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                if (keepWithPreviousDescriptor == null)
                {
                    PrimitiveDescriptor<KeepWithPreviousEnum>.Checks keepWithPreviousChecks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();

                    // Built the same way as Break_, with no checks on the enum value.
                    PrimitiveDescriptor<KeepWithPreviousEnum> primitiveKeepWithPreviousDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, (owner) => ((Chapter)owner).keepWithPrevious, (owner, value) => ((Chapter)owner).keepWithPrevious = value, keepWithPreviousChecks, true, false);
                    keepWithPreviousDescriptor = primitiveKeepWithPreviousDescriptor;
                }
                return keepWithPreviousDescriptor;
            }
        }

        /// <summary>
        /// Backing field for KEEP-WITH-PREVIOUS; reset to NullValue before each attribute read.
        /// </summary>
        private KeepWithPreviousEnum keepWithPrevious;
        private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor = null;

        /// <summary>
        /// Default constructor needed only for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Chapter() { }

        /// <summary>
        /// Constructor of this class
        /// </summary>
        /// <param name="owner">the owner of this element</param>
        public Chapter(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {

        }

        /// <summary>
        /// The base name handed to ElementNameHelper.CreateNewDefaultName together with the owner
        /// when a chapter is built without an explicit name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "Chapter";
            }
        }

        /// <summary>
        /// Constructor of this class
        /// </summary>
        /// <param name="name">the short name with which the created element is initialized</param>
        /// <param name="owner">the owner of this element</param>
        public Chapter(string name, BaseElement owner)
            : base(name, owner)
        {

        }

        /// <summary>
        /// Copy-Constructor.
        /// </summary>
        /// <param name="source">given BaseElement object</param>
        /// <param name="newOwner">new owner</param>
        /// <param name="copyProtocol">protocol to log copy steps</param>
        protected Chapter(Chapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
        {

        }

        /// <summary>
        /// <seealso cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.CreateElementForCopy"/>
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Builds the copy through the protected copy constructor, which passes source, new
            // owner and copy protocol on to the base class.
            return new Chapter(this, newOwner, copyProtocol);
        }

		/// <summary>
		///  <seealso cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.ReadFromXml"/>
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Taken before base.ReadFromXml runs, because IsEmptyElement describes only the
			// reader's current node, and the base read moves the reader on.
			bool emptyElement = reader.IsEmptyElement;

			base.ReadFromXml(reader, header);

            if (emptyElement == true)
            {
                // A chapter written as an empty element has no child content, so it deletes itself
                // and reads nothing further.
                this.Delete();
                return;
            }

            #region ChapterContent

            // Each part is created only when absent, so reading again into an existing chapter
            // reuses its parts; the three parts read in this fixed order, the same order
            // WriteToXml writes them.
            if (ChapterContent.Value == null)
            {
                ChapterContent.SetNew();
            }
            (ChapterContent.Value as ARObject).ReadFromXml(reader);
            #endregion
            #region TopicOrMsrQuery

            if (TopicOrMsrQuery.Value == null)
            {
                TopicOrMsrQuery.SetNew();
            }
            (TopicOrMsrQuery.Value as ARObject).ReadFromXml(reader);
            #endregion
            #region ChapterOrMsrQuery

            if (ChapterOrMsrQuery.Value == null)
            {
                ChapterOrMsrQuery.SetNew();
            }
            (ChapterOrMsrQuery.Value as ARObject).ReadFromXml(reader);
            #endregion
            #region VariationPoint

            // The variation point is optional and is read only when the reader stands on a
            // VARIATION-POINT start element in the current namespace.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI) == true)
            {
                ARObject currentVariationPoint = VariationPoint.Value as ARObject;
                if (currentVariationPoint == null)
                {
                    // SetNew returns the created object, which the factory lambda builds with this
                    // chapter as owner.
                    currentVariationPoint = VariationPoint.SetNew() as ARObject;
                }

                currentVariationPoint.ReadFromXml(reader);
                // After the variation point reads its content, the helper moves the reader on; the
                // return then skips the clearing branch below.
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            }
            else if (VariationPoint.Value != null)
            {
                // With no VARIATION-POINT in the input, an existing variation point is removed so
                // the chapter matches what was read.
                VariationPoint.Clear();
            }
            #endregion
		}

        /// <summary>
		///  <seealso cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.ReadXmlAttributes"/>
		/// </summary>
		public override void ReadXmlAttributes(XmlReader reader)
        {
            // Each attribute is reset before it is looked up, so a chapter read again keeps no
            // value from an earlier read whose attribute is now missing.
            base.ReadXmlAttributes(reader);
            Si.Set(null);
            if (reader.MoveToAttribute("SI") == true)
            {
                Si.Set(reader.Value);
            }
            View.Set(null);
            if (reader.MoveToAttribute("VIEW") == true)
            {
                View.Set(reader.Value);
            }
            Break_.Set(ChapterEnumBreakEnum.NullValue);
            if (reader.MoveToAttribute("BREAK") == true)
            {
                // Matching is exact and has no default case: "BREAK" and "NO-BREAK" are
                // recognized, and any other text, such as "break", leaves the NullValue set just
                // above.
                switch (reader.Value)
                {
                    case "BREAK":
                        Break_.Set(ChapterEnumBreakEnum.BREAK);
                        break;
                    case "NO-BREAK":
                        Break_.Set(ChapterEnumBreakEnum.NOBREAK);
                        break;
                }
            }
            KeepWithPrevious.Set(KeepWithPreviousEnum.NullValue);
            if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS") == true)
            {
                // As with BREAK, only "KEEP" and "NO-KEEP" map to values; anything else leaves
                // NullValue.
                switch (reader.Value)
                {
                    case "KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                        break;
                    case "NO-KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
                        break;
                }
            }
            // The help entry is read last among the attributes and, like SI and VIEW, stays null
            // when absent.
            HelpEntry.Set(null);
            if (reader.MoveToAttribute("HELP-ENTRY") == true)
            {
                HelpEntry.Set(reader.Value);
            }
        }

        /// <summary>
		///  <seealso cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.ReadXmlAttributes(Dictionary{string, string})"/>
		/// </summary>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			// Same reset-then-set order and the same value mappings as the XmlReader version,
			// taking attributes from an already collected name-to-value dictionary.
			base.ReadXmlAttributes(attributes);

			// Reused by every TryGetValue below; each lookup overwrites it.
			string value;
            Si.Set(null);

            if (attributes.TryGetValue("SI", out value) == true)
            {
                Si.Set(value);
            }
            View.Set(null);

            if (attributes.TryGetValue("VIEW", out value) == true)
            {
                View.Set(value);
            }
            // Reset to NullValue first, so a missing or unrecognized BREAK value leaves the enum
            // at NullValue.
            Break_.Set(ChapterEnumBreakEnum.NullValue);

            if (attributes.TryGetValue("BREAK", out value) == true)
            {
                switch (value)
                {
                    case "BREAK":
                        Break_.Set(ChapterEnumBreakEnum.BREAK);
                        break;
                    case "NO-BREAK":
                        Break_.Set(ChapterEnumBreakEnum.NOBREAK);
                        break;
                }
            }
            // Only "KEEP" and "NO-KEEP" change the reset value; other strings keep NullValue.
            KeepWithPrevious.Set(KeepWithPreviousEnum.NullValue);

            if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out value) == true)
            {
                switch (value)
                {
                    case "KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
                        break;
                    case "NO-KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.NOKEEP);
                        break;
                }
            }
            // Null unless the dictionary has a HELP-ENTRY key.
            HelpEntry.Set(null);

            if (attributes.TryGetValue("HELP-ENTRY", out value) == true)
            {
                HelpEntry.Set(value);
            }
        }

        /// <summary>
        /// <seealso cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.WriteToXml"/>
        /// </summary>
		public override void WriteToXml(XmlWriter writer)
        {
            // The base content comes first, then the parts in the order ReadFromXml expects them:
            // content, topic-or-query, chapter-or-query, variation point.
            base.WriteToXml(writer);

            #region ChapterContent

            // A part that was never created writes nothing; each existing part writes its own
            // element.
            if (((IPropertyDescriptor<IChapterContent>)this.ChapterContent).Value != null)
            {
                ((IPropertyDescriptor<IChapterContent>)this.ChapterContent).Value.WriteToXml(writer);
            }
            #endregion

            #region TopicOrMsrQuery

            if (((IPropertyDescriptor<ITopicOrMsrQuery>)this.TopicOrMsrQuery).Value != null)
            {
                ((IPropertyDescriptor<ITopicOrMsrQuery>)this.TopicOrMsrQuery).Value.WriteToXml(writer);
            }
            #endregion

            #region ChapterOrMsrQuery

            if (((IPropertyDescriptor<IChapterOrMsrQuery>)this.ChapterOrMsrQuery).Value != null)
            {
                ((IPropertyDescriptor<IChapterOrMsrQuery>)this.ChapterOrMsrQuery).Value.WriteToXml(writer);
            }
            #endregion

            #region VariationPoint

            // The variation point is the only part this method wraps itself, which pairs with the
            // VARIATION-POINT start element that ReadFromXml tests for.
            if (((IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)this.VariationPoint).Value != null)
            {
                writer.WriteStartElement("VARIATION-POINT");

                ((IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)this.VariationPoint).Value.WriteToXml(writer);
                // Closes the VARIATION-POINT wrapper after the variation point has written its
                // content.
                writer.WriteEndElement();
            }
            #endregion
        }

        /// <summary>
        /// <seealso cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.WriteAttributesToXml"/>
        /// </summary>
		protected override void WriteAttributesToXml(XmlWriter writer)
        {
			// Base attributes are written before this class's own attributes.
			base.WriteAttributesToXml(writer);

			// Null and empty strings are both left out, so an SI of "" written and read back
			// returns as null.
			if (String.IsNullOrEmpty(Si.Element) == false)
            {
                writer.WriteAttributeString("SI", Si.Element);
            }

            if (String.IsNullOrEmpty(View.Element) == false)
            {
                writer.WriteAttributeString("VIEW", View.Element);
            }

            // This mapping undoes the one in the readers: NOBREAK writes "NO-BREAK"; NullValue, or
            // any value without a case, writes no BREAK attribute.
            switch (((IPrimitiveDescriptor<ChapterEnumBreakEnum>)this.Break_).Element)
            {
                case ChapterEnumBreakEnum.BREAK:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NOBREAK:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }

            // KEEP writes "KEEP" and NOKEEP writes "NO-KEEP"; other values, NullValue included,
            // leave the attribute out.
            switch (((IPrimitiveDescriptor<KeepWithPreviousEnum>)this.KeepWithPrevious).Element)
            {
                case KeepWithPreviousEnum.KEEP:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NOKEEP:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }

            // Like SI and VIEW, the help entry is written only when it is neither null nor empty.
            if (String.IsNullOrEmpty(HelpEntry.Element) == false)
            {
                writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Element);
            }
        }


    }
}
