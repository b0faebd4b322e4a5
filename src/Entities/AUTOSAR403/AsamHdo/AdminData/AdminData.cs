/*
 * Keeps a document's management data: a language code, an optional multi-language text of used
 * languages, and two child lists of DocRevision and Sdg objects. Each of the four values is
 * reached through a lazily built descriptor whose get and set delegates call the static
 * OpenAccessEnhanced accessors, and those accessors go to the ORM state manager when one is
 * attached and to the plain field otherwise. ReadFromXml and WriteToXml turn the data into the XML
 * elements LANGUAGE, USED-LANGUAGES, DOC-REVISIONS and SDGS, in that fixed order, after the base
 * class has handled its own part. The local field numbers 0 to 3 (docRevisions, language, sdgs,
 * usedLanguages) are shared by the accessors, by ReplaceField and ProvideField, and by the static
 * constructor's registration, so all of them must keep the same numbering. Every field number is
 * offset by the count of managed fields inherited from ARObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Validation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

// ReSharper disable CheckNamespace
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.AdminData
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Implementation of the central hub for all management data (admin data in short) of a document instance.
    /// </summary>
    [Persistent]
    [ContextID(101, 100, 102)]
    public class AdminData : ARObject, IAdminData
    {
        // members
        private IPrimitiveDescriptor<LEnum> languageDescriptor;
        /// <summary>
        /// Cached descriptor for UsedLanguages, built on the first read of that property and
        /// returned on every later read; it stays null until then.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultiLanguagePlainText> usedLanguagesDescriptor;
        /// <summary>
        /// Cached descriptor for DocRevisions, created on first access; the list it wraps is the
        /// docRevisions field, not the descriptor itself.
        /// </summary>
        private ICreateableListDescriptor<IDocRevision> docRevisionsDescriptor;
        /// <summary>
        /// Cached descriptor for Sdgs, created on first access in the same way as the DocRevisions
        /// descriptor.
        /// </summary>
        private ICreateableListDescriptor<ISdg> sdgsDescriptor;

        // fields
        private IList<DocRevision> docRevisions = new List<DocRevision>();
        /// <summary>
        /// Persisted as an int under local field number 1; the XML code turns it into and out of a
        /// two-letter code or FOR-ALL.
        /// </summary>
        private LEnum language;
        /// <summary>
        /// Child list persisted under local field number 2; starts empty and is filled through
        /// Sdgs.AddNew while reading XML.
        /// </summary>
        private IList<Sdg> sdgs = new List<Sdg>();
        /// <summary>
        /// Optional child persisted under local field number 3; null means no USED-LANGUAGES
        /// element is written.
        /// </summary>
        private MultiLanguagePlainText usedLanguages;

        /// <summary>
        /// Initialization method.
        /// </summary>
        private void Initialize(BaseElement owner)
        {
            // Gives a newly built object the FOR_ALL language by going through the descriptor, so
            // the write takes the same state-manager path as any other set. Only the public
            // constructor calls this; the ORM constructor and the copy constructor do not.
            Language.Set(LEnum.FOR_ALL);
        }

        #region constructor

        /// <summary>
        /// Constructor that is used only by the ORM framework. Don't use.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AdminData()
        {
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="owner">The object that owns this object.</param>
        public AdminData(BaseElement owner): base(owner)
        {
            // Runs after the base constructor has set the owner, so the descriptor built inside
            // Initialize already sees a fully constructed owner chain.
            Initialize(owner);
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="newOwner">The new owner of this object.</param>
        /// <param name="copyProtocol">Information about the current copy process.</param>
        protected AdminData(AdminData source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion constructor


        #region accessors

        /// <summary>
        /// Gets the descriptor for the Language property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<LEnum> Language
        {
            // Builds the descriptor once and caches it; the delegates cast the descriptor's owner
            // back to AdminData and call the static accessors, so reads and writes honor the ORM
            // state manager.
            get
            { 
                // The null test is the only guard; the first caller creates the descriptor and
                // every later caller gets the cached one.
                if (null == languageDescriptor)
                {
                    // A Checks object with no extra rules added; the descriptor receives it as its
                    // check handling.
                    PrimitiveDescriptor<LEnum>.Checks checks = new PrimitiveDescriptor<LEnum>.Checks();
                    // Arguments are name, owner, getter, setter, checks and two display/binding
                    // flags; the getter and setter lambdas take the owner passed in by the
                    // descriptor rather than capturing this.
                    PrimitiveDescriptor<LEnum> descriptor = new PrimitiveDescriptor<LEnum>(
                        "Language", // Name
                        this, // Owner
                        owner => OpenAccessEnhancedGetlanguage((AdminData) owner), // getValue
                        (owner, value) => OpenAccessEnhancedSetlanguage((AdminData) owner, value), // setValue
                        checks, // check handling      
                        true, // true=if a value is bound, this property will be shown in the xml Representation(default can be changed with attribute [ShowForMM])
                        false); // false=this property will never be bound automatically
                    // Storing the instance here is what makes later calls skip the construction
                    // block.
                    languageDescriptor = descriptor;
                }
                // Always non-null at this point, because the block above assigns it when it was
                // missing.
                return languageDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the UsedLanguages property.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguagePlainText> UsedLanguages
        {
            // Same lazy pattern as Language, with an extra createNew delegate that the descriptor
            // uses when SetNew is called.
            get
            {
                // First access builds the descriptor; later accesses return the cached one.
                if (null == usedLanguagesDescriptor)
                {
                    // A default Checks object typed for the interface and the concrete
                    // MultiLanguagePlainText class.
                    CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>.Checks checks =
                        new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>.Checks();
                    // The createNew lambda builds a MultiLanguagePlainText owned by this
                    // AdminData; ReadFromXml relies on it through UsedLanguages.SetNew when no
                    // text exists yet.
                    CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText> descriptor =
                        new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>(
                            "UsedLanguages", // Name
                            this, // Owner
                            owner => OpenAccessEnhancedGetusedLanguages((AdminData) owner), // getValue
                            (owner, value) => OpenAccessEnhancedSetusedLanguages((AdminData) owner, value), // setValue
                            owner => new MultiLanguagePlainText((BaseElement) owner), // createNew
                            checks, // check handling      
                            true, // true=if a value is bound, this property will be shown in the xml Representation(default can be changed with attribute [ShowForMM])
                            false); // false=this property will never be bound automatically
                    // Cached so the getter and setter delegates are bound only once per instance.
                    usedLanguagesDescriptor = descriptor;
                }
                // Returns the descriptor, never the text itself; callers read the text through its
                // Value.
                return usedLanguagesDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the DocRevisions property.
        /// </summary>
        public ICreateableListDescriptor<IDocRevision> DocRevisions
        {
            // List descriptor with no setter delegate: the list instance held in docRevisions is
            // changed in place through Add, AddNew and Clear rather than replaced.
            get
            {
                // Built on first access only.
                if (null == docRevisionsDescriptor)
                {
                    // A default Checks object for the DocRevision list.
                    CreateableListDescriptor<IDocRevision, DocRevision>.Checks checks =
                        new CreateableListDescriptor<IDocRevision, DocRevision>.Checks();
                    // createNew builds each DocRevision with this AdminData as owner; the
                    // descriptor receives 0 and 255 as its facet bounds and null for the hidden
                    // argument.
                    CreateableListDescriptor<IDocRevision, DocRevision> descriptor =
                        new CreateableListDescriptor<IDocRevision, DocRevision>(
                            "DocRevisions", // Name
                            this, // Owner
                            owner => OpenAccessEnhancedGetdocRevisions((AdminData) owner), // getValue
                            owner => new DocRevision((BaseElement) owner), // createNew
                            checks, // check handling                      
                            true, // true=if a value is bound, this property will be shown in the xml Representation(default can be changed with attribute [ShowForMM])
                            null, // hidden
                            0, //MinFacet
                            255); //MaxFacet
                    // Cached for reuse by ReadFromXml, WriteToXml and callers.
                    docRevisionsDescriptor = descriptor;
                }
                // Always the same descriptor object for this instance after the first call.
                return docRevisionsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the Sdgs property.
        /// </summary>
        public ICreateableListDescriptor<ISdg> Sdgs
        {
            // Same construction as DocRevisions, but over the sdgs field and building Sdg
            // children.
            get
            {
                // Built on first access only.
                if (null == sdgsDescriptor)
                {
                    // A default Checks object for the Sdg list.
                    CreateableListDescriptor<ISdg, Sdg>.Checks checks =
                        new CreateableListDescriptor<ISdg, Sdg>.Checks();
                    // createNew builds each Sdg with this AdminData as owner; 0 and 255 are passed
                    // as the facet bounds.
                    CreateableListDescriptor<ISdg, Sdg> descriptor =
                        new CreateableListDescriptor<ISdg, Sdg>(
                            "Sdgs", // Name
                            this, // Owner
                            owner => OpenAccessEnhancedGetsdgs((AdminData) owner), // getValue
                            owner => new Sdg((BaseElement) owner), // createNew
                            checks, // check handling                      
                            true, // true=if a value is bound, this property will be shown in the xml Representation(default can be changed with attribute [ShowForMM])
                            null, // hidden
                            0, //MinFacet
                            255); //MaxFacet
                    // Cached for reuse.
                    sdgsDescriptor = descriptor;
                }
                // Returns the list descriptor, which WriteToXml also enumerates and counts.
                return sdgsDescriptor;
            }
        }

        #endregion accessors
        
        #region ActualMethodBlock

        /// <summary>
        /// Create a copy of this object and sets the reference to the new owner if requested with the parameter newOwner.
        /// A not null ICopyProtocol object is setted in the caller and handling that. This object contains 
        /// information about the copy process. For example it is possible to store reference information for later corrections.
        /// </summary>
        /// <param name="newOwner">The new owner of this object.</param>
        /// <param name="copyProtocol">Information about the current copy process.</param>
        /// <returns>Return a copy of this object</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {               
            // Delegates to the protected copy constructor, which hands the source, the new owner
            // and the copy protocol to ARObject's copy constructor.
            return new AdminData(this, newOwner, copyProtocol);    
        }

        /// <summary>
        /// Reads the object from the XML file. This method overrides the base class method 
        /// ReadFromXml.
        /// </summary>
        /// <param name="reader">The Xml reader instance.</param>
        /// <param name="header">The identifiable header instance.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base part is read first, so the reader must be positioned at this class's first
            // element (LANGUAGE, if present) when the base call returns.
            base.ReadFromXml(reader, header);
            // Resets the language before looking at the input, so a missing LANGUAGE element, or a
            // value that matches no case below, leaves FOR_ALL rather than any earlier value.
            Language.Set(LEnum.FOR_ALL);
            // Matches only if the current node is a LANGUAGE start element in the namespace of the
            // current node; because each block below checks only the current node, the four
            // elements are recognised only in the order LANGUAGE, USED-LANGUAGES, DOC-REVISIONS,
            // SDGS.
            if(reader.IsStartElement("LANGUAGE", reader.NamespaceURI))
            {
                // An empty element without attributes is not read for content; an empty element
                // with attributes still goes through ReadElementContentAsString, which yields an
                // empty string that matches no case, so FOR_ALL remains.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsString returns the text and moves the reader past the
                    // end tag. Matching is exact and case-sensitive: "DE" gives LEnum.DE, while
                    // "de" or " DE" matches nothing and the language stays FOR_ALL.
                    switch (reader.ReadElementContentAsString())
                    {
                        // Each case calls the static setter directly instead of Language.Set,
                        // writing straight through the state-manager path without using the
                        // descriptor.
                        case "AA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AA);
                            break;
                        case "AB":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AB);
                            break;
                        case "AF":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AF);
                            break;
                        case "AM":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AM);
                            break;
                        case "AR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AR);
                            break;
                        case "AS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AS);
                            break;
                        case "AY":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AY);
                            break;
                        case "AZ":
                            OpenAccessEnhancedSetlanguage(this, LEnum.AZ);
                            break;
                        case "BA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BA);
                            break;
                        case "BE":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BE);
                            break;
                        case "BG":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BG);
                            break;
                        case "BH":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BH);
                            break;
                        case "BI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BI);
                            break;
                        case "BN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BN);
                            break;
                        case "BO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BO);
                            break;
                        case "BR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.BR);
                            break;
                        case "CA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.CA);
                            break;
                        case "CO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.CO);
                            break;
                        case "CS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.CS);
                            break;
                        case "CY":
                            OpenAccessEnhancedSetlanguage(this, LEnum.CY);
                            break;
                        case "DA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.DA);
                            break;
                        case "DE":
                            OpenAccessEnhancedSetlanguage(this, LEnum.DE);
                            break;
                        case "DZ":
                            OpenAccessEnhancedSetlanguage(this, LEnum.DZ);
                            break;
                        case "EL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.EL);
                            break;
                        case "EN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.EN);
                            break;
                        case "EO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.EO);
                            break;
                        case "ES":
                            OpenAccessEnhancedSetlanguage(this, LEnum.ES);
                            break;
                        case "ET":
                            OpenAccessEnhancedSetlanguage(this, LEnum.ET);
                            break;
                        case "EU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.EU);
                            break;
                        case "FA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FA);
                            break;
                        case "FI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FI);
                            break;
                        case "FJ":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FJ);
                            break;
                        case "FO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FO);
                            break;
                        // The XML spelling uses a hyphen, FOR-ALL, while the enum member uses an
                        // underscore; WriteToXml writes the same hyphenated text back.
                        case "FOR-ALL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FOR_ALL);
                            break;
                        case "FR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FR);
                            break;
                        case "FY":
                            OpenAccessEnhancedSetlanguage(this, LEnum.FY);
                            break;
                        case "GA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.GA);
                            break;
                        case "GD":
                            OpenAccessEnhancedSetlanguage(this, LEnum.GD);
                            break;
                        case "GL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.GL);
                            break;
                        case "GN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.GN);
                            break;
                        case "GU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.GU);
                            break;
                        case "HA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.HA);
                            break;
                        case "HI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.HI);
                            break;
                        case "HR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.HR);
                            break;
                        case "HU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.HU);
                            break;
                        case "HY":
                            OpenAccessEnhancedSetlanguage(this, LEnum.HY);
                            break;
                        case "IA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IA);
                            break;
                        case "IE":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IE);
                            break;
                        case "IK":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IK);
                            break;
                        case "IN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IN);
                            break;
                        case "IS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IS);
                            break;
                        case "IT":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IT);
                            break;
                        case "IW":
                            OpenAccessEnhancedSetlanguage(this, LEnum.IW);
                            break;
                        case "JA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.JA);
                            break;
                        case "JI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.JI);
                            break;
                        case "JW":
                            OpenAccessEnhancedSetlanguage(this, LEnum.JW);
                            break;
                        case "KA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KA);
                            break;
                        case "KK":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KK);
                            break;
                        case "KL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KL);
                            break;
                        case "KM":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KM);
                            break;
                        case "KN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KN);
                            break;
                        case "KO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KO);
                            break;
                        case "KS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KS);
                            break;
                        case "KU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KU);
                            break;
                        case "KY":
                            OpenAccessEnhancedSetlanguage(this, LEnum.KY);
                            break;
                        case "LA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.LA);
                            break;
                        case "LN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.LN);
                            break;
                        case "LO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.LO);
                            break;
                        case "LT":
                            OpenAccessEnhancedSetlanguage(this, LEnum.LT);
                            break;
                        case "LV":
                            OpenAccessEnhancedSetlanguage(this, LEnum.LV);
                            break;
                        case "MG":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MG);
                            break;
                        case "MI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MI);
                            break;
                        case "MK":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MK);
                            break;
                        case "ML":
                            OpenAccessEnhancedSetlanguage(this, LEnum.ML);
                            break;
                        case "MN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MN);
                            break;
                        case "MO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MO);
                            break;
                        case "MR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MR);
                            break;
                        case "MS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MS);
                            break;
                        case "MT":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MT);
                            break;
                        case "MY":
                            OpenAccessEnhancedSetlanguage(this, LEnum.MY);
                            break;
                        case "NA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.NA);
                            break;
                        case "NE":
                            OpenAccessEnhancedSetlanguage(this, LEnum.NE);
                            break;
                        case "NL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.NL);
                            break;
                        case "NO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.NO);
                            break;
                        case "OC":
                            OpenAccessEnhancedSetlanguage(this, LEnum.OC);
                            break;
                        case "OM":
                            OpenAccessEnhancedSetlanguage(this, LEnum.OM);
                            break;
                        case "OR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.OR);
                            break;
                        case "PA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.PA);
                            break;
                        case "PL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.PL);
                            break;
                        case "PS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.PS);
                            break;
                        case "PT":
                            OpenAccessEnhancedSetlanguage(this, LEnum.PT);
                            break;
                        case "QU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.QU);
                            break;
                        case "RM":
                            OpenAccessEnhancedSetlanguage(this, LEnum.RM);
                            break;
                        case "RN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.RN);
                            break;
                        case "RO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.RO);
                            break;
                        case "RU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.RU);
                            break;
                        case "RW":
                            OpenAccessEnhancedSetlanguage(this, LEnum.RW);
                            break;
                        case "SA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SA);
                            break;
                        case "SD":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SD);
                            break;
                        case "SG":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SG);
                            break;
                        case "SH":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SH);
                            break;
                        case "SI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SI);
                            break;
                        case "SK":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SK);
                            break;
                        case "SL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SL);
                            break;
                        case "SM":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SM);
                            break;
                        case "SN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SN);
                            break;
                        case "SO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SO);
                            break;
                        case "SQ":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SQ);
                            break;
                        case "SR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SR);
                            break;
                        case "SS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SS);
                            break;
                        case "ST":
                            OpenAccessEnhancedSetlanguage(this, LEnum.ST);
                            break;
                        case "SU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SU);
                            break;
                        case "SV":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SV);
                            break;
                        case "SW":
                            OpenAccessEnhancedSetlanguage(this, LEnum.SW);
                            break;
                        case "TA":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TA);
                            break;
                        case "TE":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TE);
                            break;
                        case "TG":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TG);
                            break;
                        case "TH":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TH);
                            break;
                        case "TI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TI);
                            break;
                        case "TK":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TK);
                            break;
                        case "TL":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TL);
                            break;
                        case "TN":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TN);
                            break;
                        case "TO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TO);
                            break;
                        case "TR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TR);
                            break;
                        case "TS":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TS);
                            break;
                        case "TT":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TT);
                            break;
                        case "TW":
                            OpenAccessEnhancedSetlanguage(this, LEnum.TW);
                            break;
                        case "UK":
                            OpenAccessEnhancedSetlanguage(this, LEnum.UK);
                            break;
                        case "UR":
                            OpenAccessEnhancedSetlanguage(this, LEnum.UR);
                            break;
                        case "UZ":
                            OpenAccessEnhancedSetlanguage(this, LEnum.UZ);
                            break;
                        case "VI":
                            OpenAccessEnhancedSetlanguage(this, LEnum.VI);
                            break;
                        case "VO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.VO);
                            break;
                        case "WO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.WO);
                            break;
                        case "XH":
                            OpenAccessEnhancedSetlanguage(this, LEnum.XH);
                            break;
                        case "YO":
                            OpenAccessEnhancedSetlanguage(this, LEnum.YO);
                            break;
                        case "ZH":
                            OpenAccessEnhancedSetlanguage(this, LEnum.ZH);
                            break;
                        // Last case; there is no default branch, so any unlisted text is ignored
                        // silently.
                        case "ZU":
                            OpenAccessEnhancedSetlanguage(this, LEnum.ZU);
                            break;
                    }
                }
                else
                {
                    // Used instead of reading content when the element is empty and has no
                    // attributes.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // The used-languages block runs whether or not a LANGUAGE element was present.
            if(reader.IsStartElement("USED-LANGUAGES", reader.NamespaceURI))
            {
                // Typed as ARObject so the shared ReadFromXml entry point can be called on it.
                ARObject subObject;
                // Reuses an existing text object, so reading into an object that already has one
                // fills that instance instead of replacing it.
                subObject = (ARObject)UsedLanguages.Value;
                // Null means no text exists yet.
                if (subObject == null)
                {
                    // SetNew builds a MultiLanguagePlainText through the descriptor's createNew
                    // delegate, assigns it through the setter and returns it.
                    subObject = (ARObject)UsedLanguages.SetNew();
                }

                // The child parses its own content from the current USED-LANGUAGES element.
                subObject.ReadFromXml(reader);
                // Moves the reader on after the child has read, so the DOC-REVISIONS check below
                // starts from a later node.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (UsedLanguages.Value != null)
            {
                // The element is absent but an older value exists; clearing it makes the object
                // match the input instead of keeping stale text.
                UsedLanguages.Clear();
            }

            // Cleared before checking for the element, so reading twice does not append duplicates
            // and a missing DOC-REVISIONS element leaves the list empty.
            DocRevisions.Clear();
            // Checked against the current node only, so DOC-REVISIONS must follow USED-LANGUAGES
            // (or LANGUAGE, or the base part) directly.
            if(reader.IsStartElement("DOC-REVISIONS", reader.NamespaceURI))
            {
                // An empty <DOC-REVISIONS/> adds nothing and goes to the skip branch below.
                if (!reader.IsEmptyElement)
                {
                    // Read steps from the DOC-REVISIONS start tag to its first child node.
                    reader.Read();
                    // MoveToContent skips whitespace, comments and processing instructions, so the
                    // loop test sees either a child element or the end tag.
                    reader.MoveToContent();
                    // Runs until the closing DOC-REVISIONS tag; each child element becomes one
                    // DocRevision whatever its name, so a wrapper that is not DOC-REVISION is
                    // still accepted.
                    while(reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Typed as ARObject so the shared ReadFromXml entry point can be called on
                        // it.
                        ARObject subObject;
                        // AddNew builds a DocRevision owned by this AdminData through createNew
                        // and appends it to the list before its content is read, so a child that
                        // fails while reading is already in the list.
                        subObject = (ARObject)DocRevisions.AddNew();
                        // The new child reads its own content from the current element.
                        subObject.ReadFromXml(reader);
                        // This call has to move the reader off the child; if the reader were left
                        // on the same node, the loop test would never reach the end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Leaves the DOC-REVISIONS end tag so the SDGS check sees the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Empty element case: nothing is added and the reader is moved on.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Cleared up front for the same reason as DocRevisions: no duplicates on a second
            // read, and an empty list when SDGS is absent.
            Sdgs.Clear();
            // Must come directly after DOC-REVISIONS (or whichever earlier element was last
            // present), as only the current node is checked.
            if(reader.IsStartElement("SDGS", reader.NamespaceURI))
            {
                // An empty <SDGS/> adds nothing.
                if (!reader.IsEmptyElement)
                {
                    // Steps into the first child of SDGS.
                    reader.Read();
                    // Skips whitespace and comments so the loop sees an element or the end tag.
                    reader.MoveToContent();
                    // Each child element, whatever its name, is read as one Sdg until the closing
                    // SDGS tag.
                    while(reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Typed as ARObject so the shared ReadFromXml entry point can be called on
                        // it.
                        ARObject subObject;
                        // AddNew creates the Sdg with this object as owner and appends it before
                        // its content is read.
                        subObject = (ARObject)Sdgs.AddNew();
                        // The Sdg reads its own content from the current element.
                        subObject.ReadFromXml(reader);
                        // Must advance past the child, or the loop would never reach the end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Leaves the SDGS end tag; the caller continues from the next node.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Empty element case: nothing is added and the reader is moved on.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <summary>
        /// Writes the object to the XML file. This method overrides the base class method 
        /// WriteToXml.
        /// </summary>
        /// <param name="writer">The Xml writer instance.</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // The base part is written first, mirroring ReadFromXml, which expects the base
            // content ahead of LANGUAGE.
            base.WriteToXml(writer);
            // Reads the raw field through the static getter. LANGUAGE is written for every listed
            // value, including FOR_ALL, so a default object still writes
            // <LANGUAGE>FOR-ALL</LANGUAGE>; an enum value without a case writes no LANGUAGE
            // element, and reading it back then gives FOR_ALL.
            switch (OpenAccessEnhancedGetlanguage(this))
            {
                // Each case writes the element with no namespace argument, so it takes the
                // writer's default namespace scope; the text is the enum member name.
                case LEnum.AA:
                    writer.WriteElementString("LANGUAGE", "AA");
                    break;
                case LEnum.AB:
                    writer.WriteElementString("LANGUAGE", "AB");
                    break;
                case LEnum.AF:
                    writer.WriteElementString("LANGUAGE", "AF");
                    break;
                case LEnum.AM:
                    writer.WriteElementString("LANGUAGE", "AM");
                    break;
                case LEnum.AR:
                    writer.WriteElementString("LANGUAGE", "AR");
                    break;
                case LEnum.AS:
                    writer.WriteElementString("LANGUAGE", "AS");
                    break;
                case LEnum.AY:
                    writer.WriteElementString("LANGUAGE", "AY");
                    break;
                case LEnum.AZ:
                    writer.WriteElementString("LANGUAGE", "AZ");
                    break;
                case LEnum.BA:
                    writer.WriteElementString("LANGUAGE", "BA");
                    break;
                case LEnum.BE:
                    writer.WriteElementString("LANGUAGE", "BE");
                    break;
                case LEnum.BG:
                    writer.WriteElementString("LANGUAGE", "BG");
                    break;
                case LEnum.BH:
                    writer.WriteElementString("LANGUAGE", "BH");
                    break;
                case LEnum.BI:
                    writer.WriteElementString("LANGUAGE", "BI");
                    break;
                case LEnum.BN:
                    writer.WriteElementString("LANGUAGE", "BN");
                    break;
                case LEnum.BO:
                    writer.WriteElementString("LANGUAGE", "BO");
                    break;
                case LEnum.BR:
                    writer.WriteElementString("LANGUAGE", "BR");
                    break;
                case LEnum.CA:
                    writer.WriteElementString("LANGUAGE", "CA");
                    break;
                case LEnum.CO:
                    writer.WriteElementString("LANGUAGE", "CO");
                    break;
                case LEnum.CS:
                    writer.WriteElementString("LANGUAGE", "CS");
                    break;
                case LEnum.CY:
                    writer.WriteElementString("LANGUAGE", "CY");
                    break;
                case LEnum.DA:
                    writer.WriteElementString("LANGUAGE", "DA");
                    break;
                case LEnum.DE:
                    writer.WriteElementString("LANGUAGE", "DE");
                    break;
                case LEnum.DZ:
                    writer.WriteElementString("LANGUAGE", "DZ");
                    break;
                case LEnum.EL:
                    writer.WriteElementString("LANGUAGE", "EL");
                    break;
                case LEnum.EN:
                    writer.WriteElementString("LANGUAGE", "EN");
                    break;
                case LEnum.EO:
                    writer.WriteElementString("LANGUAGE", "EO");
                    break;
                case LEnum.ES:
                    writer.WriteElementString("LANGUAGE", "ES");
                    break;
                case LEnum.ET:
                    writer.WriteElementString("LANGUAGE", "ET");
                    break;
                case LEnum.EU:
                    writer.WriteElementString("LANGUAGE", "EU");
                    break;
                case LEnum.FA:
                    writer.WriteElementString("LANGUAGE", "FA");
                    break;
                case LEnum.FI:
                    writer.WriteElementString("LANGUAGE", "FI");
                    break;
                case LEnum.FJ:
                    writer.WriteElementString("LANGUAGE", "FJ");
                    break;
                case LEnum.FO:
                    writer.WriteElementString("LANGUAGE", "FO");
                    break;
                // Written with a hyphen so ReadFromXml's "FOR-ALL" case maps it back to FOR_ALL.
                case LEnum.FOR_ALL:
                    writer.WriteElementString("LANGUAGE", "FOR-ALL");
                    break;
                case LEnum.FR:
                    writer.WriteElementString("LANGUAGE", "FR");
                    break;
                case LEnum.FY:
                    writer.WriteElementString("LANGUAGE", "FY");
                    break;
                case LEnum.GA:
                    writer.WriteElementString("LANGUAGE", "GA");
                    break;
                case LEnum.GD:
                    writer.WriteElementString("LANGUAGE", "GD");
                    break;
                case LEnum.GL:
                    writer.WriteElementString("LANGUAGE", "GL");
                    break;
                case LEnum.GN:
                    writer.WriteElementString("LANGUAGE", "GN");
                    break;
                case LEnum.GU:
                    writer.WriteElementString("LANGUAGE", "GU");
                    break;
                case LEnum.HA:
                    writer.WriteElementString("LANGUAGE", "HA");
                    break;
                case LEnum.HI:
                    writer.WriteElementString("LANGUAGE", "HI");
                    break;
                case LEnum.HR:
                    writer.WriteElementString("LANGUAGE", "HR");
                    break;
                case LEnum.HU:
                    writer.WriteElementString("LANGUAGE", "HU");
                    break;
                case LEnum.HY:
                    writer.WriteElementString("LANGUAGE", "HY");
                    break;
                case LEnum.IA:
                    writer.WriteElementString("LANGUAGE", "IA");
                    break;
                case LEnum.IE:
                    writer.WriteElementString("LANGUAGE", "IE");
                    break;
                case LEnum.IK:
                    writer.WriteElementString("LANGUAGE", "IK");
                    break;
                case LEnum.IN:
                    writer.WriteElementString("LANGUAGE", "IN");
                    break;
                case LEnum.IS:
                    writer.WriteElementString("LANGUAGE", "IS");
                    break;
                case LEnum.IT:
                    writer.WriteElementString("LANGUAGE", "IT");
                    break;
                case LEnum.IW:
                    writer.WriteElementString("LANGUAGE", "IW");
                    break;
                case LEnum.JA:
                    writer.WriteElementString("LANGUAGE", "JA");
                    break;
                case LEnum.JI:
                    writer.WriteElementString("LANGUAGE", "JI");
                    break;
                case LEnum.JW:
                    writer.WriteElementString("LANGUAGE", "JW");
                    break;
                case LEnum.KA:
                    writer.WriteElementString("LANGUAGE", "KA");
                    break;
                case LEnum.KK:
                    writer.WriteElementString("LANGUAGE", "KK");
                    break;
                case LEnum.KL:
                    writer.WriteElementString("LANGUAGE", "KL");
                    break;
                case LEnum.KM:
                    writer.WriteElementString("LANGUAGE", "KM");
                    break;
                case LEnum.KN:
                    writer.WriteElementString("LANGUAGE", "KN");
                    break;
                case LEnum.KO:
                    writer.WriteElementString("LANGUAGE", "KO");
                    break;
                case LEnum.KS:
                    writer.WriteElementString("LANGUAGE", "KS");
                    break;
                case LEnum.KU:
                    writer.WriteElementString("LANGUAGE", "KU");
                    break;
                case LEnum.KY:
                    writer.WriteElementString("LANGUAGE", "KY");
                    break;
                case LEnum.LA:
                    writer.WriteElementString("LANGUAGE", "LA");
                    break;
                case LEnum.LN:
                    writer.WriteElementString("LANGUAGE", "LN");
                    break;
                case LEnum.LO:
                    writer.WriteElementString("LANGUAGE", "LO");
                    break;
                case LEnum.LT:
                    writer.WriteElementString("LANGUAGE", "LT");
                    break;
                case LEnum.LV:
                    writer.WriteElementString("LANGUAGE", "LV");
                    break;
                case LEnum.MG:
                    writer.WriteElementString("LANGUAGE", "MG");
                    break;
                case LEnum.MI:
                    writer.WriteElementString("LANGUAGE", "MI");
                    break;
                case LEnum.MK:
                    writer.WriteElementString("LANGUAGE", "MK");
                    break;
                case LEnum.ML:
                    writer.WriteElementString("LANGUAGE", "ML");
                    break;
                case LEnum.MN:
                    writer.WriteElementString("LANGUAGE", "MN");
                    break;
                case LEnum.MO:
                    writer.WriteElementString("LANGUAGE", "MO");
                    break;
                case LEnum.MR:
                    writer.WriteElementString("LANGUAGE", "MR");
                    break;
                case LEnum.MS:
                    writer.WriteElementString("LANGUAGE", "MS");
                    break;
                case LEnum.MT:
                    writer.WriteElementString("LANGUAGE", "MT");
                    break;
                case LEnum.MY:
                    writer.WriteElementString("LANGUAGE", "MY");
                    break;
                case LEnum.NA:
                    writer.WriteElementString("LANGUAGE", "NA");
                    break;
                case LEnum.NE:
                    writer.WriteElementString("LANGUAGE", "NE");
                    break;
                case LEnum.NL:
                    writer.WriteElementString("LANGUAGE", "NL");
                    break;
                case LEnum.NO:
                    writer.WriteElementString("LANGUAGE", "NO");
                    break;
                case LEnum.OC:
                    writer.WriteElementString("LANGUAGE", "OC");
                    break;
                case LEnum.OM:
                    writer.WriteElementString("LANGUAGE", "OM");
                    break;
                case LEnum.OR:
                    writer.WriteElementString("LANGUAGE", "OR");
                    break;
                case LEnum.PA:
                    writer.WriteElementString("LANGUAGE", "PA");
                    break;
                case LEnum.PL:
                    writer.WriteElementString("LANGUAGE", "PL");
                    break;
                case LEnum.PS:
                    writer.WriteElementString("LANGUAGE", "PS");
                    break;
                case LEnum.PT:
                    writer.WriteElementString("LANGUAGE", "PT");
                    break;
                case LEnum.QU:
                    writer.WriteElementString("LANGUAGE", "QU");
                    break;
                case LEnum.RM:
                    writer.WriteElementString("LANGUAGE", "RM");
                    break;
                case LEnum.RN:
                    writer.WriteElementString("LANGUAGE", "RN");
                    break;
                case LEnum.RO:
                    writer.WriteElementString("LANGUAGE", "RO");
                    break;
                case LEnum.RU:
                    writer.WriteElementString("LANGUAGE", "RU");
                    break;
                case LEnum.RW:
                    writer.WriteElementString("LANGUAGE", "RW");
                    break;
                case LEnum.SA:
                    writer.WriteElementString("LANGUAGE", "SA");
                    break;
                case LEnum.SD:
                    writer.WriteElementString("LANGUAGE", "SD");
                    break;
                case LEnum.SG:
                    writer.WriteElementString("LANGUAGE", "SG");
                    break;
                case LEnum.SH:
                    writer.WriteElementString("LANGUAGE", "SH");
                    break;
                case LEnum.SI:
                    writer.WriteElementString("LANGUAGE", "SI");
                    break;
                case LEnum.SK:
                    writer.WriteElementString("LANGUAGE", "SK");
                    break;
                case LEnum.SL:
                    writer.WriteElementString("LANGUAGE", "SL");
                    break;
                case LEnum.SM:
                    writer.WriteElementString("LANGUAGE", "SM");
                    break;
                case LEnum.SN:
                    writer.WriteElementString("LANGUAGE", "SN");
                    break;
                case LEnum.SO:
                    writer.WriteElementString("LANGUAGE", "SO");
                    break;
                case LEnum.SQ:
                    writer.WriteElementString("LANGUAGE", "SQ");
                    break;
                case LEnum.SR:
                    writer.WriteElementString("LANGUAGE", "SR");
                    break;
                case LEnum.SS:
                    writer.WriteElementString("LANGUAGE", "SS");
                    break;
                case LEnum.ST:
                    writer.WriteElementString("LANGUAGE", "ST");
                    break;
                case LEnum.SU:
                    writer.WriteElementString("LANGUAGE", "SU");
                    break;
                case LEnum.SV:
                    writer.WriteElementString("LANGUAGE", "SV");
                    break;
                case LEnum.SW:
                    writer.WriteElementString("LANGUAGE", "SW");
                    break;
                case LEnum.TA:
                    writer.WriteElementString("LANGUAGE", "TA");
                    break;
                case LEnum.TE:
                    writer.WriteElementString("LANGUAGE", "TE");
                    break;
                case LEnum.TG:
                    writer.WriteElementString("LANGUAGE", "TG");
                    break;
                case LEnum.TH:
                    writer.WriteElementString("LANGUAGE", "TH");
                    break;
                case LEnum.TI:
                    writer.WriteElementString("LANGUAGE", "TI");
                    break;
                case LEnum.TK:
                    writer.WriteElementString("LANGUAGE", "TK");
                    break;
                case LEnum.TL:
                    writer.WriteElementString("LANGUAGE", "TL");
                    break;
                case LEnum.TN:
                    writer.WriteElementString("LANGUAGE", "TN");
                    break;
                case LEnum.TO:
                    writer.WriteElementString("LANGUAGE", "TO");
                    break;
                case LEnum.TR:
                    writer.WriteElementString("LANGUAGE", "TR");
                    break;
                case LEnum.TS:
                    writer.WriteElementString("LANGUAGE", "TS");
                    break;
                case LEnum.TT:
                    writer.WriteElementString("LANGUAGE", "TT");
                    break;
                case LEnum.TW:
                    writer.WriteElementString("LANGUAGE", "TW");
                    break;
                case LEnum.UK:
                    writer.WriteElementString("LANGUAGE", "UK");
                    break;
                case LEnum.UR:
                    writer.WriteElementString("LANGUAGE", "UR");
                    break;
                case LEnum.UZ:
                    writer.WriteElementString("LANGUAGE", "UZ");
                    break;
                case LEnum.VI:
                    writer.WriteElementString("LANGUAGE", "VI");
                    break;
                case LEnum.VO:
                    writer.WriteElementString("LANGUAGE", "VO");
                    break;
                case LEnum.WO:
                    writer.WriteElementString("LANGUAGE", "WO");
                    break;
                case LEnum.XH:
                    writer.WriteElementString("LANGUAGE", "XH");
                    break;
                case LEnum.YO:
                    writer.WriteElementString("LANGUAGE", "YO");
                    break;
                case LEnum.ZH:
                    writer.WriteElementString("LANGUAGE", "ZH");
                    break;
                case LEnum.ZU:
                    writer.WriteElementString("LANGUAGE", "ZU");
                    break;
            }

            // Written only when a text object exists; ReadFromXml clears the value when the
            // element is missing, so a null value survives a write and read cycle.
            if(OpenAccessEnhancedGetusedLanguages(this) != null)
            {
                // The wrapper element is written here and the child writes only its inner content,
                // matching how ReadFromXml hands the wrapper element to the child.
                writer.WriteStartElement("USED-LANGUAGES");
                // Calls the getter a second time; without a state manager it returns the same
                // field checked above.
                OpenAccessEnhancedGetusedLanguages(this).WriteToXml(writer);
                // Closes USED-LANGUAGES after the child's content.
                writer.WriteEndElement();
            }

            // An empty list writes nothing; since ReadFromXml clears the list when DOC-REVISIONS
            // is absent, an empty list reads back as empty.
            if(DocRevisions.Count > 0)
            {
                // Opens the collection wrapper that ReadFromXml expects after USED-LANGUAGES.
                writer.WriteStartElement("DOC-REVISIONS");
                // Enumerates the descriptor and casts each item to the concrete DocRevision type.
                foreach(DocRevision childObject in DocRevisions)
                {
                    // Every item gets a DOC-REVISION wrapper; ReadFromXml accepts any child name,
                    // so output written here always reads back.
                    writer.WriteStartElement("DOC-REVISION");
                    // The child writes only its inner content inside the wrapper opened above.
                    childObject.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                // Closes DOC-REVISIONS after the last item.
                writer.WriteEndElement();
            }
            // Same rule as DocRevisions: an empty list writes no SDGS element.
            if(Sdgs.Count > 0)
            {
                // Opens the SDGS wrapper, the last element this class writes.
                writer.WriteStartElement("SDGS");
                // Each item is cast to the concrete Sdg type.
                foreach(Sdg childObject in Sdgs)
                {
                    // Every item is wrapped in an SDG element.
                    writer.WriteStartElement("SDG");
                    // The Sdg writes its own inner content.
                    childObject.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                // Closes SDGS; nothing else follows from this class.
                writer.WriteEndElement();
            }
        }

        #endregion ActualMethodBlock

        

        // BEGIN - OpenAccess - do not modify any content between BEGIN and END tag!!!

		/// <summary>
		/// Get the value in the docRevisions field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <returns>The value in the docRevisions field.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<DocRevision> OpenAccessEnhancedGetdocRevisions(AdminData owner)
		{
			// Null when no state manager is attached; the field is then read directly.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			// With no state manager there is no lazy loading, and the method returns the field
			// below.
			if (stateManager != null)
			{
				// Local number 0 plus the inherited count; it must stay equal to the registry
				// index 0 and to case 0 in ReplaceField and ProvideField.
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				// Only fields the state manager reports as not loaded are fetched through it;
				// loaded fields fall through to the direct read.
				if (!stateManager.IsLoaded(owner, fieldNumber))
				{
					// Returns what the state manager gives for this field, passing the current
					// field value along, cast back to the list type.
					return (IList < DocRevision >) stateManager.GetObjectField(owner, fieldNumber, owner.docRevisions);
				}
			}
			// Reached for transient objects and for fields that are already loaded.
			return owner.docRevisions;
		}

		/// <summary>
		/// Set the new value in the docRevisions field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <param name="value">The new value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdocRevisions(AdminData owner, IList<DocRevision> value)
		{
			// Fetched once and used to choose between the tracked write and the plain assignment.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The old and new list are both handed to the state manager, so it can record the
				// change instead of the field being overwritten behind its back.
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.docRevisions, value);
			}
			else
			{
				// No state manager: a plain assignment with nothing tracked.
				owner.docRevisions = value;
			}
		}

		/// <summary>
		/// Get the value in the language field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <returns>The value in the language field.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static LEnum OpenAccessEnhancedGetlanguage(AdminData owner)
		{
			// Unlike the list getters, the language getter first tests the flags; a value of zero
			// or less returns the field without asking the state manager.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// Consulted only when the flags are positive.
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Local number 1 plus the inherited count, matching registry index 1 and case
					// 1 in the switch methods.
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched through the state manager.
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						// The state manager stores the enum as an int, so the current value goes
						// in as int and the result is cast back to LEnum.
						return (LEnum) stateManager.GetField<int>(owner, fieldNumber, (int) owner.language);
					}
				}
			}
			// Reached when flags are not positive, when there is no state manager, or when the
			// field is already loaded.
			return owner.language;
		}

		/// <summary>
		/// Set the new value in the language field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <param name="value">The new value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlanguage(AdminData owner, LEnum value)
		{
			// The setter tests the flags for non-zero whereas the getter tests for greater than
			// zero; with zero flags the value is always assigned directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				// Fetched only when the flags are non-zero.
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Old and new values are passed as ints, the same representation used by the
					// getter, ReplaceField and ProvideField.
					stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int) owner.language, (int) value);
				}
				else
				{
					// Flags are set but no state manager is attached, so the field is assigned
					// directly.
					owner.language = value;
				}
			}
			else
			{
				// Zero flags: plain assignment.
				owner.language = value;
			}
		}

		/// <summary>
		/// Get the value in the sdgs field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <returns>The value in the sdgs field.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<Sdg> OpenAccessEnhancedGetsdgs(AdminData owner)
		{
			// Null for transient objects, which read the field directly.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local number 2 plus the inherited count, matching registry index 2.
				int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				// Only an unloaded field goes through the state manager.
				if (!stateManager.IsLoaded(owner, fieldNumber))
				{
					// Cast back to the list type after the state manager supplies the value.
					return (IList < Sdg >) stateManager.GetObjectField(owner, fieldNumber, owner.sdgs);
				}
			}
			// Transient objects and loaded fields return the field itself.
			return owner.sdgs;
		}

		/// <summary>
		/// Set the new value in the sdgs field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <param name="value">The new value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsdgs(AdminData owner, IList<Sdg> value)
		{
			// Decides between the tracked write and the plain assignment.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Passes old and new list to the state manager under field number 2 plus the
				// inherited count.
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.sdgs, value);
			}
			else
			{
				// No state manager: direct assignment.
				owner.sdgs = value;
			}
		}

		/// <summary>
		/// Get the value in the usedLanguages field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <returns>The value in the usedLanguages field.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MultiLanguagePlainText OpenAccessEnhancedGetusedLanguages(AdminData owner)
		{
			// Null for transient objects.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local number 3 plus the inherited count, matching registry index 3.
				int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				// Only an unloaded field is fetched through the state manager.
				if (!stateManager.IsLoaded(owner, fieldNumber))
				{
					// The returned object is cast to MultiLanguagePlainText; a null result stays
					// null, which WriteToXml treats as absent.
					return (MultiLanguagePlainText) stateManager.GetObjectField(owner, fieldNumber, owner.usedLanguages);
				}
			}
			// Direct read for transient objects or loaded fields.
			return owner.usedLanguages;
		}

		/// <summary>
		/// Set the new value in the usedLanguages field.
		/// </summary>
		/// <param name="owner">The object instance that should be accessed.</param>
		/// <param name="value">The new value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetusedLanguages(AdminData owner, MultiLanguagePlainText value)
		{
			// Decides between the tracked write and the plain assignment.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Old and new text objects go to the state manager under field number 3 plus the
				// inherited count.
				stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.usedLanguages, value);
			}
			else
			{
				// No state manager: direct assignment.
				owner.usedLanguages = value;
			}
		}

		/// <summary>
		/// Replace the field by id with the new value provided by the StateManager.
		/// </summary>
		/// <param name="fieldNumber">FieldNumber that identifies the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed")]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the absolute number into this class's local
			// index. For example, if ARObject reported 5 managed fields, field number 6 becomes 1
			// and replaces language; any number outside 0 to 3 after the subtraction belongs to a
			// base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Case 0 writes the docRevisions field directly, bypassing the static setter,
					// so no new change is reported back to the state manager.
					docRevisions = (IList<DocRevision>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					// The state manager holds language as an int, so the value is cast back to
					// LEnum.
					language = (LEnum) OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					// Case 2 replaces the sdgs list with the state manager's value.
					sdgs = (IList<Sdg>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 3:
					// Case 3 replaces usedLanguages, which may be null.
					usedLanguages = (MultiLanguagePlainText) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					// Numbers before this class's range, and any outside it, are passed to
					// ARObject.
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Return the field value to the stateManager.
		/// </summary>
		/// <param name="fieldNumber">FieldNumber that identifies the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed")]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same local numbering as ReplaceField; a field number maps to the same field in both
			// methods.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Hands the current docRevisions list to the state manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.docRevisions);
					break;
				case 1:
					// Language is provided as an int, the form the state manager uses for it
					// everywhere else.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int) this.language);
					break;
				case 2:
					// Hands the current sdgs list to the state manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sdgs);
					break;
				case 3:
					// Hands the current usedLanguages object, null included, to the state manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usedLanguages);
					break;
				default:
					// Other field numbers are handled by ARObject.
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Create a new instance of the declaring class.
		/// </summary>
		/// <returns>An instance of the class.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the parameterless ORM constructor, which skips Initialize, so language stays
			// default(LEnum) rather than FOR_ALL until the state manager fills it.
			return new AdminData();
		}

		/// <summary>
		/// Number of fields this class adds; it sizes the registry array and is added to the
		/// inherited count by OpenAccessEnhancedGetManagedFieldCount, so it must equal the cases 0
		/// to 3 above.
		/// </summary>
		private const int OpenAccessEnhancedSlotCount = 4;
		/// <summary>
		/// Set once in the static constructor from ARObject's total; every field number in this
		/// class is this value plus a local index.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Static constructor register the persistent class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static AdminData()
		{
			// Must be read before the field infos are built, because all field numbers in this
			// class are offset by it.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// One entry per local field, indexed by local field number.
			PersistentClassesRegistry.RegistryFieldInfo[] ownFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Looked up by field name through reflection; GetField returns null if the name stops
			// matching the private field, so renaming docRevisions means changing this string too.
			ownFieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(AdminData).GetField("docRevisions", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "DocRevisions");
			// Index 1 is language; its second boolean is true while the other three entries pass
			// false there.
			ownFieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(AdminData).GetField("language", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Language");
			// Index 2 is sdgs, matching case 2 in the switch methods.
			ownFieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(AdminData).GetField("sdgs", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Sdgs");
			// Index 3 is usedLanguages, matching case 3 in the switch methods.
			ownFieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(AdminData).GetField("usedLanguages", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "UsedLanguages");
			// The superclass given to the registry, whose fields come before this class's own.
			Type superClass = typeof(ARObject);
			// Registers the type with its field infos, its superclass and the factory that creates
			// empty instances.
			PersistentClassesRegistry.RegisterType(typeof(AdminData), null, ownFieldInfos, superClass, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Get the count of OpenAccess Enhanced persisted fields to this own class in hierachy.
		/// </summary>
		/// <returns>Own field count.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns the total through this class, so a subclass's own fields start after these.
			// For example, 5 inherited fields gives 4 + 5 = 9.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Create a new instance of the current type assigned to the state manager and the id.
		/// </summary>
		/// <param name="stateManager">The state manager.</param>
		/// <param name="id">The id.</param>
		/// <returns>A new persistent capable instance.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// Built with the parameterless constructor, so Initialize does not run here.
			AdminData result = new AdminData();
			// The state manager is attached before the flags are replaced, in the same order in
			// both NewInstance overloads.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Replaces the flags after the state manager is in place; the language accessors
			// branch on these flags.
			result.OpenAccessEnhancedReplaceFlags();
			// Returns the instance with the state manager and flags set.
			return result;
		}

		/// <summary>
		/// Create a new instance of the current type assigned to the state manager only.
		/// </summary>
		/// <param name="stateManager">The state manager.</param>
		/// <returns>A new persistent capable instance.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Same steps as the overload that takes an id, using only the state manager.
			AdminData result = new AdminData();
			// Attaches the state manager before replacing the flags, as in the other overload.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Replaces the flags once the state manager is attached.
			result.OpenAccessEnhancedReplaceFlags();
			// Returns the instance with the state manager and flags set.
			return result;
		}

		/// <summary>
		/// Copy the content of the current instance to the new instance without calling the constructor.
		/// </summary>
		/// <returns>A cloned presistent capable instance.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Relies entirely on the base clone; this class does no further work on its own fields
			// here.
			AdminData result = (AdminData) base.OpenAccessEnhancedMemberwiseClone();
			// Returns the clone as produced by the base class.
			return result;
		}
        // END - OpenAccess - new code after this tag!!!
    }
}
