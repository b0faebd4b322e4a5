/*
 * Models a documentation cross reference: an optional label, a reference to a referrable element,
 * and nine two-valued show options. Each public property builds a descriptor on first access and
 * caches it. The descriptor reads and writes through the static OpenAccessEnhanced accessors, so
 * changes reach the state manager when one is attached. ReadFromXml fills the label and the
 * reference from child elements, and both ReadXmlAttributes overloads fill the show options from
 * XML attributes or from a dictionary. WriteToXml and WriteAttributesToXml write the same names
 * back, and attribute reading resets each option first, so re-reading leaves no stale values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using System.Xml;
using Telerik.OpenAccess;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// Defines a cross reference within documentation text to a referrable element,
    /// together with attributes that control which details of the referenced element are shown.
    ///</summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 113)]
    [Persistent]
    public partial class Xref : ARObject, IXref
    {
        /// <summary>
        /// Raw storage for the nine show options. Within this class they are touched only through
        /// the OpenAccessEnhanced accessors, either directly or via the descriptors.
        /// </summary>
        private ShowContentEnum showContent;
        /// <summary>
        /// Each descriptor field starts null and is filled on first property access. None of them
        /// is among the eleven registered persistent fields.
        /// </summary>
        private IPrimitiveDescriptor<ShowContentEnum> showContentDescriptor;
        private ShowResourceAliasNameEnum showResourceAliasName;
        private IPrimitiveDescriptor<ShowResourceAliasNameEnum> showResourceAliasNameDescriptor;
        private ShowResourceCategoryEnum showResourceCategory;
        private IPrimitiveDescriptor<ShowResourceCategoryEnum> showResourceCategoryDescriptor;
        private ShowResourceLongNameEnum showResourceLongName;
        private IPrimitiveDescriptor<ShowResourceLongNameEnum> showResourceLongNameDescriptor;
        private ShowResourceNumberEnum showResourceNumber;
        private IPrimitiveDescriptor<ShowResourceNumberEnum> showResourceNumberDescriptor;
        private ShowResourcePageEnum showResourcePage;
        private IPrimitiveDescriptor<ShowResourcePageEnum> showResourcePageDescriptor;
        private ShowResourceShortNameEnum showResourceShortName;
        private IPrimitiveDescriptor<ShowResourceShortNameEnum> showResourceShortNameDescriptor;
        private ShowResourceTypeEnum showResourceType;
        private IPrimitiveDescriptor<ShowResourceTypeEnum> showResourceTypeDescriptor;
        private ShowSeeEnum showSee;
        private IPrimitiveDescriptor<ShowSeeEnum> showSeeDescriptor;

        /// <summary>
        /// label1 holds an owned child created through the Label1 descriptor's factory.
        /// referrableRef holds an ObjectReference rather than the target element.
        /// </summary>
        private SingleLanguageLongName label1;
        private ICreateablePropertyDescriptor<ISingleLanguageLongName> label1Descriptor;
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference referrableRef;
        private IORPropertyDescriptor<XrefSubtypes.IReferrableRef> referrableRefDescriptor;
        /// <summary>
        /// Parameterless constructor for the persistence layer. OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads create Xref through it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Xref() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Xref"/> class.
        /// </summary>
        /// 
        /// <param name="owner">
        /// The owner of this object <see cref="BaseElement"/>.
        /// </param>
        public Xref(BaseElement owner)
            : base(owner)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Xref"/> class.
        /// Copy Constructor
        /// </summary>
        /// 
        /// <param name="source">
        /// The source instance to make a copy of/> .
        /// </param>
        ///
        /// <param name="newOwner">
        /// The new owner of this object <see cref="IBaseElement"/>.
        /// </param>
        /// 
        /// <param name="copyProtocol">
        /// The list of IBaseElement which will be copied during the deep copy process <see cref="ICopyProtocol"/>.
        /// </param>
        protected Xref(Xref source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }
        /// <summary>
        /// Gets the ShowContent.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowContentEnum> ShowContent
        {
            get
            {
                // Built once per instance and kept in showContentDescriptor, so later calls return
                // the same descriptor object.
                if (showContentDescriptor == null)
                {
                    PrimitiveDescriptor<ShowContentEnum>.Checks checks = new PrimitiveDescriptor<ShowContentEnum>.Checks();
                    // The getter and setter lambdas cast the owner to Xref and call the static
                    // accessors, so every descriptor access takes the flag and state-manager path.
                    // A fresh default Checks instance is passed.
                    PrimitiveDescriptor<ShowContentEnum> descriptor = new PrimitiveDescriptor<ShowContentEnum>("ShowContent", this, owner => OpenAccessEnhancedGetshowContent((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowContent((Xref)owner, value), checks, true, false);
                    showContentDescriptor = descriptor;
                }
                return showContentDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourceAliasName.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourceAliasNameEnum> ShowResourceAliasName
        {
            get
            {
                // Same lazy, cached construction as ShowContent.
                if (showResourceAliasNameDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourceAliasNameEnum>.Checks checks = new PrimitiveDescriptor<ShowResourceAliasNameEnum>.Checks();
                    // Bound to the showResourceAliasName accessors. The name string passed first
                    // matches the property name.
                    PrimitiveDescriptor<ShowResourceAliasNameEnum> descriptor = new PrimitiveDescriptor<ShowResourceAliasNameEnum>("ShowResourceAliasName", this, owner => OpenAccessEnhancedGetshowResourceAliasName((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourceAliasName((Xref)owner, value), checks, true, false);
                    showResourceAliasNameDescriptor = descriptor;
                }
                return showResourceAliasNameDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourceCategory.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourceCategoryEnum> ShowResourceCategory
        {
            get
            {
                // Cached after first creation, like the other option descriptors.
                if (showResourceCategoryDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourceCategoryEnum>.Checks checks = new PrimitiveDescriptor<ShowResourceCategoryEnum>.Checks();
                    // Binds ShowResourceCategory to the local index 4 accessors.
                    PrimitiveDescriptor<ShowResourceCategoryEnum> descriptor = new PrimitiveDescriptor<ShowResourceCategoryEnum>("ShowResourceCategory", this, owner => OpenAccessEnhancedGetshowResourceCategory((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourceCategory((Xref)owner, value), checks, true, false);
                    showResourceCategoryDescriptor = descriptor;
                }
                return showResourceCategoryDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourceLongName.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourceLongNameEnum> ShowResourceLongName
        {
            get
            {
                // Created on demand and reused afterwards.
                if (showResourceLongNameDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourceLongNameEnum>.Checks checks = new PrimitiveDescriptor<ShowResourceLongNameEnum>.Checks();
                    // Binds ShowResourceLongName to the local index 5 accessors.
                    PrimitiveDescriptor<ShowResourceLongNameEnum> descriptor = new PrimitiveDescriptor<ShowResourceLongNameEnum>("ShowResourceLongName", this, owner => OpenAccessEnhancedGetshowResourceLongName((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourceLongName((Xref)owner, value), checks, true, false);
                    showResourceLongNameDescriptor = descriptor;
                }
                return showResourceLongNameDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourceNumber.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourceNumberEnum> ShowResourceNumber
        {
            get
            {
                // Same lazy pattern.
                if (showResourceNumberDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourceNumberEnum>.Checks checks = new PrimitiveDescriptor<ShowResourceNumberEnum>.Checks();
                    // Binds ShowResourceNumber to the local index 6 accessors.
                    PrimitiveDescriptor<ShowResourceNumberEnum> descriptor = new PrimitiveDescriptor<ShowResourceNumberEnum>("ShowResourceNumber", this, owner => OpenAccessEnhancedGetshowResourceNumber((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourceNumber((Xref)owner, value), checks, true, false);
                    showResourceNumberDescriptor = descriptor;
                }
                return showResourceNumberDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourcePage.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourcePageEnum> ShowResourcePage
        {
            get
            {
                // Same lazy pattern.
                if (showResourcePageDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourcePageEnum>.Checks checks = new PrimitiveDescriptor<ShowResourcePageEnum>.Checks();
                    // Binds ShowResourcePage to the local index 7 accessors.
                    PrimitiveDescriptor<ShowResourcePageEnum> descriptor = new PrimitiveDescriptor<ShowResourcePageEnum>("ShowResourcePage", this, owner => OpenAccessEnhancedGetshowResourcePage((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourcePage((Xref)owner, value), checks, true, false);
                    showResourcePageDescriptor = descriptor;
                }
                return showResourcePageDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourceShortName.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourceShortNameEnum> ShowResourceShortName
        {
            get
            {
                // Same lazy pattern.
                if (showResourceShortNameDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourceShortNameEnum>.Checks checks = new PrimitiveDescriptor<ShowResourceShortNameEnum>.Checks();
                    // Binds ShowResourceShortName to the local index 8 accessors.
                    PrimitiveDescriptor<ShowResourceShortNameEnum> descriptor = new PrimitiveDescriptor<ShowResourceShortNameEnum>("ShowResourceShortName", this, owner => OpenAccessEnhancedGetshowResourceShortName((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourceShortName((Xref)owner, value), checks, true, false);
                    showResourceShortNameDescriptor = descriptor;
                }
                return showResourceShortNameDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowResourceType.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowResourceTypeEnum> ShowResourceType
        {
            get
            {
                // Same lazy pattern.
                if (showResourceTypeDescriptor == null)
                {
                    PrimitiveDescriptor<ShowResourceTypeEnum>.Checks checks = new PrimitiveDescriptor<ShowResourceTypeEnum>.Checks();
                    // Binds ShowResourceType to the local index 9 accessors.
                    PrimitiveDescriptor<ShowResourceTypeEnum> descriptor = new PrimitiveDescriptor<ShowResourceTypeEnum>("ShowResourceType", this, owner => OpenAccessEnhancedGetshowResourceType((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowResourceType((Xref)owner, value), checks, true, false);
                    showResourceTypeDescriptor = descriptor;
                }
                return showResourceTypeDescriptor;
            }
        }
        /// <summary>
        /// Gets the ShowSee.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ShowSeeEnum> ShowSee
        {
            get
            {
                // Same lazy pattern. This is the last of the nine option descriptors.
                if (showSeeDescriptor == null)
                {
                    PrimitiveDescriptor<ShowSeeEnum>.Checks checks = new PrimitiveDescriptor<ShowSeeEnum>.Checks();
                    // Binds ShowSee to the local index 10 accessors.
                    PrimitiveDescriptor<ShowSeeEnum> descriptor = new PrimitiveDescriptor<ShowSeeEnum>("ShowSee", this, owner => OpenAccessEnhancedGetshowSee((Xref)owner), (owner, value) => OpenAccessEnhancedSetshowSee((Xref)owner, value), checks, true, false);
                    showSeeDescriptor = descriptor;
                }
                return showSeeDescriptor;
            }
        }

        /// <summary>
        /// Gets the Label1.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISingleLanguageLongName> Label1
        {
            get
            {
                // Cached like the option descriptors, but this one is a createable descriptor,
                // because the label is an owned child object rather than a value.
                if (label1Descriptor == null)
                {
                    CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName>.Checks checks =
                          new CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName>.Checks();
                    // Besides get and set, this descriptor takes a factory that builds a
                    // SingleLanguageLongName owned by this Xref. ReadFromXml reaches that factory
                    // through SetNew when LABEL-1 is present and no label exists yet.
                    CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName> createable =
                          new CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName>("Label1", this, owner => OpenAccessEnhancedGetlabel1((Xref)owner), (owner, value) => OpenAccessEnhancedSetlabel1((Xref)owner, value), owner => new SingleLanguageLongName((BaseElement)((Xref)owner)), checks, true, false);
                    label1Descriptor = createable;
                }
                return label1Descriptor;
            }
        }
        /// <summary>
        /// Gets the ReferrableRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<XrefSubtypes.IReferrableRef> ReferrableRef
        {
            get
            {
                // Created once on first access.
                if (referrableRefDescriptor == null)
                {
                    ORPropertyDescriptor<XrefSubtypes.IReferrableRef>.Checks checks = new ORPropertyDescriptor<XrefSubtypes.IReferrableRef>.Checks();
                    // A descriptor over the stored ObjectReference. ReadFromXml clears it before
                    // each read and sets it with the reference content, base and path.
                    ORPropertyDescriptor<XrefSubtypes.IReferrableRef> descriptor = new ORPropertyDescriptor<XrefSubtypes.IReferrableRef>("ReferrableRef", this, owner => OpenAccessEnhancedGetreferrableRef((Xref)owner), (owner, value) => OpenAccessEnhancedSetreferrableRef((Xref)owner, value), checks, true, false);
                    referrableRefDescriptor = descriptor;
                }
                return referrableRefDescriptor;
            }
        }

        /// <summary>
        /// Creates the element for copy. It's used by the copy constructor to create a new element.
        /// </summary>
        /// 
        /// <param name="newOwner">
        /// The newOwner for the element <see cref="IBaseElement"/>.
        /// </param>
        /// 
        /// <param name="copyProtocol">
        /// The list of IBaseElement which will be copied during the deep copy process <see cref="ICopyProtocol"/>.
        /// </param>
        /// 
        /// <returns>
        /// New instance <see cref="BaseElement"/>.
        /// </returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the protected copy constructor, whose body is empty and which passes source,
            // new owner and copy protocol straight to ARObject.
            return new Xref(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// 
        /// <param name="reader">
        /// A <see cref="XmlReader"/> object that is used to read the XML data.
        /// </param>
        /// 
        /// <param name="header">
        /// The header <see cref="IdentifiableHeader"/>.
        /// </param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first. The LABEL-1 and REFERRABLE-REF tests then each look only
            // at the reader's current element, so LABEL-1 is recognised only when it comes before
            // REFERRABLE-REF.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("LABEL-1", reader.NamespaceURI))
            {
                // An existing label is reused and read into in place. A new one is made through
                // SetNew only when the current value is null.
                ARObject label1Element = (ARObject)Label1.Value;
                if (label1Element == null)
                {
                    label1Element = (ARObject)Label1.SetNew();
                }
                label1Element.ReadFromXml(reader);
                // After the label has read its own content, the reader is moved on with
                // SkipOutToNext before the REFERRABLE-REF test.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (Label1.Value != null)
            {
                // When the XML has no LABEL-1, a label left from earlier state is removed, so the
                // object matches the document.
                Label1.Clear();
            }
            // Cleared unconditionally, so a missing REFERRABLE-REF leaves no reference behind.
            // When the element is present, the reference is set again below.
            ReferrableRef.Clear();
            if (reader.IsStartElement("REFERRABLE-REF", reader.NamespaceURI))
            {
                string referenceBase;
                string path;
                // ReadObjectReferenceContent returns the reference content and outputs the base
                // and path, and Set stores all three together.
                ReferrableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referenceBase, out path), referenceBase, path);
            }
        }

        /// <summary>
        /// Reads the XML attributes.
        /// </summary>
        /// 
        /// <param name="reader">
        /// A <see cref="XmlReader"/> object that is used to read the XML attributes.
        /// </param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            // Each option is reset to default(enum), the member with underlying value 0, before
            // its attribute is examined. A missing attribute or an unrecognised value therefore
            // leaves that default, not the value from an earlier read.
            base.ReadXmlAttributes(reader);
            this.ShowContent.Set(default(ShowContentEnum));

            if (reader.MoveToAttribute("SHOW-CONTENT"))
            {
                // String switches compare case-sensitively against the two literal spellings. Any
                // other value falls into the empty default branch, so the reset value stays.
                switch (reader.Value)
                {
                    case "NO-SHOW-CONTENT":
                        this.ShowContent.Set(ShowContentEnum.NoShowContent);
                        break;
                    case "SHOW-CONTENT":
                        this.ShowContent.Set(ShowContentEnum.ShowContent);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map NO-SHOW-ALIAS-NAME and SHOW-ALIAS-NAME. The attribute name differs
            // from the value spelling, since the values omit RESOURCE.
            this.ShowResourceAliasName.Set(default(ShowResourceAliasNameEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-ALIAS-NAME"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-ALIAS-NAME":
                        this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.NoShowAliasName);
                        break;
                    case "SHOW-ALIAS-NAME":
                        this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.ShowAliasName);
                        break;
                    default:
                        break;
                }
            }

            // Same reset-then-map rule for SHOW-RESOURCE-CATEGORY.
            this.ShowResourceCategory.Set(default(ShowResourceCategoryEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-CATEGORY"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-CATEGORY":
                        this.ShowResourceCategory.Set(ShowResourceCategoryEnum.NoShowCategory);
                        break;
                    case "SHOW-CATEGORY":
                        this.ShowResourceCategory.Set(ShowResourceCategoryEnum.ShowCategory);
                        break;
                    default:
                        break;
                }
            }

            // Same reset-then-map rule for SHOW-RESOURCE-LONG-NAME.
            this.ShowResourceLongName.Set(default(ShowResourceLongNameEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-LONG-NAME"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-LONG-NAME":
                        this.ShowResourceLongName.Set(ShowResourceLongNameEnum.NoShowLongName);
                        break;
                    case "SHOW-LONG-NAME":
                        this.ShowResourceLongName.Set(ShowResourceLongNameEnum.ShowLongName);
                        break;
                    default:
                        break;
                }
            }

            // Same reset-then-map rule for SHOW-RESOURCE-NUMBER.
            this.ShowResourceNumber.Set(default(ShowResourceNumberEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-NUMBER"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-NUMBER":
                        this.ShowResourceNumber.Set(ShowResourceNumberEnum.NoShowNumber);
                        break;
                    case "SHOW-NUMBER":
                        this.ShowResourceNumber.Set(ShowResourceNumberEnum.ShowNumber);
                        break;
                    default:
                        break;
                }
            }

            // Same reset-then-map rule for SHOW-RESOURCE-PAGE.
            this.ShowResourcePage.Set(default(ShowResourcePageEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-PAGE"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-PAGE":
                        this.ShowResourcePage.Set(ShowResourcePageEnum.NoShowPage);
                        break;
                    case "SHOW-PAGE":
                        this.ShowResourcePage.Set(ShowResourcePageEnum.ShowPage);
                        break;
                    default:
                        break;
                }
            }

            // Same reset-then-map rule for SHOW-RESOURCE-SHORT-NAME.
            this.ShowResourceShortName.Set(default(ShowResourceShortNameEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-SHORT-NAME"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-SHORT-NAME":
                        this.ShowResourceShortName.Set(ShowResourceShortNameEnum.NoShowShortName);
                        break;
                    case "SHOW-SHORT-NAME":
                        this.ShowResourceShortName.Set(ShowResourceShortNameEnum.ShowShortName);
                        break;
                    default:
                        break;
                }
            }

            // Same reset-then-map rule for SHOW-RESOURCE-TYPE.
            this.ShowResourceType.Set(default(ShowResourceTypeEnum));

            if (reader.MoveToAttribute("SHOW-RESOURCE-TYPE"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-TYPE":
                        this.ShowResourceType.Set(ShowResourceTypeEnum.NoShowType);
                        break;
                    case "SHOW-TYPE":
                        this.ShowResourceType.Set(ShowResourceTypeEnum.ShowType);
                        break;
                    default:
                        break;
                }
            }

            // Last option. For example, SHOW-SEE="show-see" in lower case matches neither case, so
            // ShowSee stays at its default.
            this.ShowSee.Set(default(ShowSeeEnum));

            if (reader.MoveToAttribute("SHOW-SEE"))
            {
                switch (reader.Value)
                {
                    case "NO-SHOW-SEE":
                        this.ShowSee.Set(ShowSeeEnum.NoShowSee);
                        break;
                    case "SHOW-SEE":
                        this.ShowSee.Set(ShowSeeEnum.ShowSee);
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Reads the XML attributes.
        /// </summary>
        /// 
        /// <param name="attributes">
        /// A <see cref="Dictionary"/> list with collection of xml attributes.
        /// </param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // Dictionary form of the attribute reader, with the same reset-then-map rule for each
            // option. TryGetValue leaves the reset default in place when a key is absent.
            base.ReadXmlAttributes(attributes);
            this.ShowContent.Set(default(ShowContentEnum));
            string showContent;
            // Keys must match the attribute names exactly, using the same strings as the XmlReader
            // overload, so both overloads give the same result for the same attributes.
            if (attributes.TryGetValue("SHOW-CONTENT", out showContent))
            {
                switch (showContent)
                {
                    case "NO-SHOW-CONTENT":
                        this.ShowContent.Set(ShowContentEnum.NoShowContent);
                        break;
                    case "SHOW-CONTENT":
                        this.ShowContent.Set(ShowContentEnum.ShowContent);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the alias-name values.
            this.ShowResourceAliasName.Set(default(ShowResourceAliasNameEnum));
            string showResourceAliasName;
            if (attributes.TryGetValue("SHOW-RESOURCE-ALIAS-NAME", out showResourceAliasName))
            {
                switch (showResourceAliasName)
                {
                    case "NO-SHOW-ALIAS-NAME":
                        this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.NoShowAliasName);
                        break;
                    case "SHOW-ALIAS-NAME":
                        this.ShowResourceAliasName.Set(ShowResourceAliasNameEnum.ShowAliasName);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the category values.
            this.ShowResourceCategory.Set(default(ShowResourceCategoryEnum));
            string showResourceCategory;
            if (attributes.TryGetValue("SHOW-RESOURCE-CATEGORY", out showResourceCategory))
            {
                switch (showResourceCategory)
                {
                    case "NO-SHOW-CATEGORY":
                        this.ShowResourceCategory.Set(ShowResourceCategoryEnum.NoShowCategory);
                        break;
                    case "SHOW-CATEGORY":
                        this.ShowResourceCategory.Set(ShowResourceCategoryEnum.ShowCategory);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the long-name values.
            this.ShowResourceLongName.Set(default(ShowResourceLongNameEnum));
            string showResourceLongName;
            if (attributes.TryGetValue("SHOW-RESOURCE-LONG-NAME", out showResourceLongName))
            {
                switch (showResourceLongName)
                {
                    case "NO-SHOW-LONG-NAME":
                        this.ShowResourceLongName.Set(ShowResourceLongNameEnum.NoShowLongName);
                        break;
                    case "SHOW-LONG-NAME":
                        this.ShowResourceLongName.Set(ShowResourceLongNameEnum.ShowLongName);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the number values.
            this.ShowResourceNumber.Set(default(ShowResourceNumberEnum));
            string showResourceNumber;
            if (attributes.TryGetValue("SHOW-RESOURCE-NUMBER", out showResourceNumber))
            {
                switch (showResourceNumber)
                {
                    case "NO-SHOW-NUMBER":
                        this.ShowResourceNumber.Set(ShowResourceNumberEnum.NoShowNumber);
                        break;
                    case "SHOW-NUMBER":
                        this.ShowResourceNumber.Set(ShowResourceNumberEnum.ShowNumber);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the page values.
            this.ShowResourcePage.Set(default(ShowResourcePageEnum));
            string showResourcePage;
            if (attributes.TryGetValue("SHOW-RESOURCE-PAGE", out showResourcePage))
            {
                switch (showResourcePage)
                {
                    case "NO-SHOW-PAGE":
                        this.ShowResourcePage.Set(ShowResourcePageEnum.NoShowPage);
                        break;
                    case "SHOW-PAGE":
                        this.ShowResourcePage.Set(ShowResourcePageEnum.ShowPage);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the short-name values.
            this.ShowResourceShortName.Set(default(ShowResourceShortNameEnum));
            string showResourceShortName;
            if (attributes.TryGetValue("SHOW-RESOURCE-SHORT-NAME", out showResourceShortName))
            {
                switch (showResourceShortName)
                {
                    case "NO-SHOW-SHORT-NAME":
                        this.ShowResourceShortName.Set(ShowResourceShortNameEnum.NoShowShortName);
                        break;
                    case "SHOW-SHORT-NAME":
                        this.ShowResourceShortName.Set(ShowResourceShortNameEnum.ShowShortName);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the type values.
            this.ShowResourceType.Set(default(ShowResourceTypeEnum));
            string showResourceType;
            if (attributes.TryGetValue("SHOW-RESOURCE-TYPE", out showResourceType))
            {
                switch (showResourceType)
                {
                    case "NO-SHOW-TYPE":
                        this.ShowResourceType.Set(ShowResourceTypeEnum.NoShowType);
                        break;
                    case "SHOW-TYPE":
                        this.ShowResourceType.Set(ShowResourceTypeEnum.ShowType);
                        break;
                    default:
                        break;
                }
            }

            // Reset, then map the SHOW-SEE values. Unknown strings keep the default.
            this.ShowSee.Set(default(ShowSeeEnum));
            string showSee;
            if (attributes.TryGetValue("SHOW-SEE", out showSee))
            {
                switch (showSee)
                {
                    case "NO-SHOW-SEE":
                        this.ShowSee.Set(ShowSeeEnum.NoShowSee);
                        break;
                    case "SHOW-SEE":
                        this.ShowSee.Set(ShowSeeEnum.ShowSee);
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Writes to XML.
        /// </summary>
        /// 
        /// <param name="writer">
        /// A <see cref="XmlWriter"/> object that is used to write the XML data.
        /// </param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content first, then the label, then the reference. That is the order
            // ReadFromXml tests for them.
            base.WriteToXml(writer);
            // Every call goes through the accessor, so an attached state manager may be consulted
            // on each access. The label element is written only when a label exists.
            if (OpenAccessEnhancedGetlabel1(this) != null)
            {
                writer.WriteStartElement("LABEL-1");
                OpenAccessEnhancedGetlabel1(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetreferrableRef(this) != null)
            {
                // A reference whose export path is null or empty is omitted from the output.
                // Reading that output back then leaves ReferrableRef cleared.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetreferrableRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetreferrableRef(this), "REFERRABLE-REF");
                }
            }
        }

        /// <summary>
        /// Writes to XML attributes.
        /// </summary>
        /// 
        /// <param name="writer">
        /// A <see cref="XmlWriter"/> object that is used to write the XML attributes.
        /// </param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // Each option is written from its accessor value, and only the two named members
            // produce an attribute. A value matching neither case writes nothing for that option,
            // and reading it back yields the default.
            base.WriteAttributesToXml(writer);
            switch (OpenAccessEnhancedGetshowContent(this))
            {
                case ShowContentEnum.NoShowContent:
                    writer.WriteAttributeString("SHOW-CONTENT", "NO-SHOW-CONTENT");
                    break;
                case ShowContentEnum.ShowContent:
                    writer.WriteAttributeString("SHOW-CONTENT", "SHOW-CONTENT");
                    break;
            }

            // Writes the alias-name spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourceAliasName(this))
            {
                case ShowResourceAliasNameEnum.NoShowAliasName:
                    writer.WriteAttributeString("SHOW-RESOURCE-ALIAS-NAME", "NO-SHOW-ALIAS-NAME");
                    break;
                case ShowResourceAliasNameEnum.ShowAliasName:
                    writer.WriteAttributeString("SHOW-RESOURCE-ALIAS-NAME", "SHOW-ALIAS-NAME");
                    break;
            }

            // Writes the category spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourceCategory(this))
            {
                case ShowResourceCategoryEnum.NoShowCategory:
                    writer.WriteAttributeString("SHOW-RESOURCE-CATEGORY", "NO-SHOW-CATEGORY");
                    break;
                case ShowResourceCategoryEnum.ShowCategory:
                    writer.WriteAttributeString("SHOW-RESOURCE-CATEGORY", "SHOW-CATEGORY");
                    break;
            }

            // Writes the long-name spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourceLongName(this))
            {
                case ShowResourceLongNameEnum.NoShowLongName:
                    writer.WriteAttributeString("SHOW-RESOURCE-LONG-NAME", "NO-SHOW-LONG-NAME");
                    break;
                case ShowResourceLongNameEnum.ShowLongName:
                    writer.WriteAttributeString("SHOW-RESOURCE-LONG-NAME", "SHOW-LONG-NAME");
                    break;
            }

            // Writes the number spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourceNumber(this))
            {
                case ShowResourceNumberEnum.NoShowNumber:
                    writer.WriteAttributeString("SHOW-RESOURCE-NUMBER", "NO-SHOW-NUMBER");
                    break;
                case ShowResourceNumberEnum.ShowNumber:
                    writer.WriteAttributeString("SHOW-RESOURCE-NUMBER", "SHOW-NUMBER");
                    break;
            }

            // Writes the page spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourcePage(this))
            {
                case ShowResourcePageEnum.NoShowPage:
                    writer.WriteAttributeString("SHOW-RESOURCE-PAGE", "NO-SHOW-PAGE");
                    break;
                case ShowResourcePageEnum.ShowPage:
                    writer.WriteAttributeString("SHOW-RESOURCE-PAGE", "SHOW-PAGE");
                    break;
            }

            // Writes the short-name spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourceShortName(this))
            {
                case ShowResourceShortNameEnum.NoShowShortName:
                    writer.WriteAttributeString("SHOW-RESOURCE-SHORT-NAME", "NO-SHOW-SHORT-NAME");
                    break;
                case ShowResourceShortNameEnum.ShowShortName:
                    writer.WriteAttributeString("SHOW-RESOURCE-SHORT-NAME", "SHOW-SHORT-NAME");
                    break;
            }

            // Writes the type spellings that ReadXmlAttributes accepts.
            switch (OpenAccessEnhancedGetshowResourceType(this))
            {
                case ShowResourceTypeEnum.NoShowType:
                    writer.WriteAttributeString("SHOW-RESOURCE-TYPE", "NO-SHOW-TYPE");
                    break;
                case ShowResourceTypeEnum.ShowType:
                    writer.WriteAttributeString("SHOW-RESOURCE-TYPE", "SHOW-TYPE");
                    break;
            }

            // Last option. Attribute order in the output follows the order of these switches.
            switch (OpenAccessEnhancedGetshowSee(this))
            {
                case ShowSeeEnum.NoShowSee:
                    writer.WriteAttributeString("SHOW-SEE", "NO-SHOW-SEE");
                    break;
                case ShowSeeEnum.ShowSee:
                    writer.WriteAttributeString("SHOW-SEE", "SHOW-SEE");
                    break;
            }

        }

    }
}
