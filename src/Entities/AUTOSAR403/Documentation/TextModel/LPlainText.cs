/*
 * Maps an element holding a free string and an LEnum value to and from XML and onto the Telerik
 * OpenAccess field-tracking protocol. Text and L are reached through lazily built descriptors
 * whose delegates call the static OpenAccessEnhancedGet/Set accessors, which use the private
 * fields directly or route through an attached state manager. Reading sets L from the "L"
 * attribute (aa when absent or unknown) and Text from the element's content; writing emits the
 * matching code, xml:space="preserve" and non-empty text. The static constructor registers both
 * fields, and that order fixes the field numbers all accessors and the replace/provide methods
 * use.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapter;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.DocIdentifiedBase;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextElement;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// representation of the AUTOSAR model element LPlainText 
    /// </summary>
    [Persistent]
    [ContextID(101, 100, 104)]
    public class LPlainText : MixedContentForPlainText, ILPlainText
    {
        /// <summary>
        /// Backing store for the Text descriptor, registered as local field 1 past the inherited
        /// fields. Outside the OpenAccessEnhanced methods it is reached only through
        /// OpenAccessEnhancedGettext/Settext, so an attached state manager sees each access.
        /// </summary>
        private string text;
        /// <summary>
        /// Backing store for L, registered as local field 0; the state manager exchanges it as an
        /// int, so the accessors cast between LEnum and int on every transfer.
        /// </summary>
        private LEnum l;

        #region constructors
        /// <summary>
        /// Parameterless constructor for the persistence layer, reached through
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads; it
        /// sets nothing, leaving l at the enum's zero value and text null.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected LPlainText()
        {
        }

        /// <summary>
        /// Normal constructor: the owner goes straight to the base and neither field is set, so L
        /// holds the enum's zero value and Text is null until assigned or read from XML.
        /// </summary>
        public LPlainText(BaseElement owner)
            : base(owner)
        {
        }


        /// <summary>
        /// Copy constructor used by CreateElementForCopy; its body adds nothing to the base call,
        /// and this class does not set l or text from source here, so whatever carries over is left
        /// to the base constructor and copyProtocol.
        /// </summary>
        protected LPlainText(LPlainText source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region methods for descriptors

        #region Text
        /// <summary>
        /// Cache for the Text descriptor; null until the Text getter first runs, after which that
        /// one instance is handed out on every access.
        /// </summary>
        PrimitiveDescriptor<string> textDescriptor;

        /// <summary>
        /// Gets a descriptor for the property Text.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Text
        {
            // Builds the descriptor on the first call and returns the cached one afterwards, so
            // the check set and delegates are created once per element instance.
            get
            {
                if (textDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks =
                        new PrimitiveDescriptor<string>.Checks();
                    // The only check added for Text passes the candidate value to
                    // IsStringShorterThanSpecificLimit with DBColumnSizeNormal, tying accepted
                    // strings to the limit held by that constant.
                    checks.AddCheckSet(
                     ((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal))
                    );
                    // The getter and setter delegates cast the owner to LPlainText and go through
                    // OpenAccessEnhancedGettext/Settext, so every read and write made through the
                    // descriptor, including the one in ReadFromXml, reaches the state manager when
                    // one is attached; an owner of another type would throw InvalidCastException.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "Text",
                        this,
                        owner => OpenAccessEnhancedGettext((LPlainText)owner),
                        (owner, value) => OpenAccessEnhancedSettext((LPlainText)owner, value),
                        checks, true, false);
                    textDescriptor = descriptor;
                }
                return textDescriptor;
            }
        }
        #endregion

        #region L
        /// <summary>
        /// Cache for the L descriptor, filled on first access of L in the same way textDescriptor
        /// is.
        /// </summary>
        PrimitiveDescriptor<LEnum> lDescriptor;

        /// <summary>
        /// Gets a descriptor for the property L.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<LEnum> L
        {
            // Lazily builds and caches the L descriptor, following the same pattern as the Text
            // getter.
            get
            {
                if (lDescriptor == null)
                {
                    // The Checks object is created with no check set added, so this class places
                    // no restriction of its own on which LEnum value L accepts.
                    PrimitiveDescriptor<LEnum>.Checks checks =
                        new PrimitiveDescriptor<LEnum>.Checks(
                         );
                    // Same delegate pattern as Text: reads and writes go through
                    // OpenAccessEnhancedGetl/Setl, which convert to and from int whenever the
                    // state manager is involved.
                    PrimitiveDescriptor<LEnum> descriptor = new PrimitiveDescriptor<LEnum>(
                        "L",
                        this,
                        owner => OpenAccessEnhancedGetl((LPlainText)owner),
                        (owner, value) => OpenAccessEnhancedSetl((LPlainText)owner, value),
                        checks, true, false);
                    lDescriptor = descriptor;
                }
                return lDescriptor;
            }
        }
        #endregion

        #endregion

        #region methods from BaseElement


        #region CreateElementForCopy

        /// <summary>
        /// Copy factory: builds the copy through the protected copy constructor, handing on the new
        /// owner and the copy protocol, and returns it typed as BaseElement.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            LPlainText thisClone = new LPlainText(this, newOwner,
               copyProtocol);
            return thisClone;
        }
        #endregion

        #endregion


        #region XmlSupport

        #region ReadFromXml

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base call comes first, so anything the base consumes from the reader is handled
            // before the text content is read.
            base.ReadFromXml(reader, header);

            //Text
            if (!reader.IsEmptyElement)
            {
                // XmlReader.ReadString concatenates the text, whitespace and CDATA content of the
                // current element and stops at the next markup; the result goes through the Text
                // descriptor and its length check. Example: <X></X> sets Text to "", while a
                // self-closed <X/> skips this line and Text keeps its earlier value, null on a new
                // element.
                Text.Set(reader.ReadString());
            }
        }

        #endregion ReadFromXml

        #region ReadXmlAttributes
        /// <summary>
        /// Sets L from the "L" attribute of the element the reader is on, after the base has read
        /// its own attributes. The attribute string is matched by an exact, case-sensitive switch
        /// against upper-case codes; each selects the enum member spelled with the same letters in
        /// lower case, with FOR-ALL as the one exception.
        /// </summary>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // L is reset to aa before the lookup, so an element with no L attribute, or with a
            // value the switch does not list, ends with aa instead of keeping what L held before
            // the call.
            L.Set(LEnum.aa); //default value
            // MoveToAttribute returns false when the attribute is absent; when it returns true the
            // reader is left on that attribute node, and this method does not move it back to the
            // element.
            if (reader.MoveToAttribute("L"))
            {
                var text = reader.Value;
                // Example: "DE" selects LEnum.de, while "de" in lower case matches no case, hits
                // default and leaves the aa set above. The strings here must stay identical to
                // those in the dictionary overload and to the ones WriteAttributesToXml emits, or
                // a value would not survive a write-then-read round trip.
                switch (text)
                {
                    case "AA":
                        L.Set(LEnum.aa);
                        break;
                    case "AB":
                        L.Set(LEnum.ab);
                        break;
                    case "AF":
                        L.Set(LEnum.af);
                        break;
                    case "AM":
                        L.Set(LEnum.am);
                        break;
                    case "AR":
                        L.Set(LEnum.ar);
                        break;
                    case "AS":
                        // Member names that are C# keywords need the @ prefix; @as here and @in
                        // and @is below are the enum members as, in and is.
                        L.Set(LEnum.@as);
                        break;
                    case "AY":
                        L.Set(LEnum.ay);
                        break;
                    case "AZ":
                        L.Set(LEnum.az);
                        break;

                    case "BA":
                        L.Set(LEnum.ba);
                        break;
                    case "BE":
                        L.Set(LEnum.be);
                        break;
                    case "BG":
                        L.Set(LEnum.bg);
                        break;
                    case "BH":
                        L.Set(LEnum.bh);
                        break;
                    case "BI":
                        L.Set(LEnum.bi);
                        break;
                    case "BN":
                        L.Set(LEnum.bn);
                        break;
                    case "BO":
                        L.Set(LEnum.bo);
                        break;
                    case "BR":
                        L.Set(LEnum.br);
                        break;

                    case "CA":
                        L.Set(LEnum.ca);
                        break;
                    case "CO":
                        L.Set(LEnum.co);
                        break;
                    case "CS":
                        L.Set(LEnum.cs);
                        break;
                    case "CY":
                        L.Set(LEnum.cy);
                        break;

                    case "DA":
                        L.Set(LEnum.da);
                        break;
                    case "DE":
                        L.Set(LEnum.de);
                        break;
                    case "DZ":
                        L.Set(LEnum.dz);
                        break;

                    case "EL":
                        L.Set(LEnum.el);
                        break;
                    case "EN":
                        L.Set(LEnum.en);
                        break;
                    case "EO":
                        L.Set(LEnum.eo);
                        break;
                    case "ES":
                        L.Set(LEnum.es);
                        break;
                    case "ET":
                        L.Set(LEnum.et);
                        break;
                    case "EU":
                        L.Set(LEnum.eu);
                        break;

                    case "FA":
                        L.Set(LEnum.fa);
                        break;
                    case "FI":
                        L.Set(LEnum.fi);
                        break;
                    case "FJ":
                        L.Set(LEnum.fj);
                        break;
                    case "FO":
                        L.Set(LEnum.fo);
                        break;
                    // The only listed code longer than two letters; a hyphen cannot appear in an
                    // identifier, so it maps to the member forall.
                    case "FOR-ALL":
                        L.Set(LEnum.forall);
                        break;
                    case "FR":
                        L.Set(LEnum.fr);
                        break;
                    case "FY":
                        L.Set(LEnum.fy);
                        break;

                    case "GA":
                        L.Set(LEnum.ga);
                        break;
                    case "GD":
                        L.Set(LEnum.gd);
                        break;
                    case "GL":
                        L.Set(LEnum.gl);
                        break;
                    case "GN":
                        L.Set(LEnum.gn);
                        break;
                    case "GU":
                        L.Set(LEnum.gu);
                        break;

                    case "HA":
                        L.Set(LEnum.ha);
                        break;
                    case "HI":
                        L.Set(LEnum.hi);
                        break;
                    case "HR":
                        L.Set(LEnum.hr);
                        break;
                    case "HU":
                        L.Set(LEnum.hu);
                        break;
                    case "HY":
                        L.Set(LEnum.hy);
                        break;

                    case "IA":
                        L.Set(LEnum.ia);
                        break;
                    case "IE":
                        L.Set(LEnum.ie);
                        break;
                    case "IK":
                        L.Set(LEnum.ik);
                        break;
                    case "IN":
                        L.Set(LEnum.@in);
                        break;
                    case "IS":
                        L.Set(LEnum.@is);
                        break;
                    case "IT":
                        L.Set(LEnum.it);
                        break;
                    case "IW":
                        L.Set(LEnum.iw);
                        break;

                    case "JA":
                        L.Set(LEnum.ja);
                        break;
                    case "JI":
                        L.Set(LEnum.ji);
                        break;
                    case "JW":
                        L.Set(LEnum.jw);
                        break;

                    case "KA":
                        L.Set(LEnum.ka);
                        break;
                    case "KK":
                        L.Set(LEnum.kk);
                        break;
                    case "KL":
                        L.Set(LEnum.kl);
                        break;
                    case "KM":
                        L.Set(LEnum.km);
                        break;
                    case "KN":
                        L.Set(LEnum.kn);
                        break;
                    case "KO":
                        L.Set(LEnum.ko);
                        break;
                    case "KS":
                        L.Set(LEnum.ks);
                        break;
                    case "KU":
                        L.Set(LEnum.ku);
                        break;
                    case "KY":
                        L.Set(LEnum.ky);
                        break;

                    case "LA":
                        L.Set(LEnum.la);
                        break;
                    case "LN":
                        L.Set(LEnum.ln);
                        break;
                    case "LO":
                        L.Set(LEnum.lo);
                        break;
                    case "LT":
                        L.Set(LEnum.lt);
                        break;
                    case "LV":
                        L.Set(LEnum.lv);
                        break;

                    case "MG":
                        L.Set(LEnum.mg);
                        break;
                    case "MI":
                        L.Set(LEnum.mi);
                        break;
                    case "MK":
                        L.Set(LEnum.mk);
                        break;
                    case "ML":
                        L.Set(LEnum.ml);
                        break;
                    case "MN":
                        L.Set(LEnum.mn);
                        break;
                    case "MO":
                        L.Set(LEnum.mo);
                        break;
                    case "MR":
                        L.Set(LEnum.mr);
                        break;
                    case "MS":
                        L.Set(LEnum.ms);
                        break;
                    case "MT":
                        L.Set(LEnum.mt);
                        break;
                    case "MY":
                        L.Set(LEnum.my);
                        break;

                    case "NA":
                        L.Set(LEnum.na);
                        break;
                    case "NE":
                        L.Set(LEnum.ne);
                        break;
                    case "NL":
                        L.Set(LEnum.nl);
                        break;
                    case "NO":
                        L.Set(LEnum.no);
                        break;

                    case "OC":
                        L.Set(LEnum.oc);
                        break;
                    case "OM":
                        L.Set(LEnum.om);
                        break;
                    case "OR":
                        L.Set(LEnum.or);
                        break;

                    case "PA":
                        L.Set(LEnum.pa);
                        break;
                    case "PL":
                        L.Set(LEnum.pl);
                        break;
                    case "PS":
                        L.Set(LEnum.ps);
                        break;
                    case "PT":
                        L.Set(LEnum.pt);
                        break;

                    case "QU":
                        L.Set(LEnum.qu);
                        break;

                    case "RM":
                        L.Set(LEnum.rm);
                        break;
                    case "RN":
                        L.Set(LEnum.rn);
                        break;
                    case "RO":
                        L.Set(LEnum.ro);
                        break;
                    case "RU":
                        L.Set(LEnum.ru);
                        break;
                    case "RW":
                        L.Set(LEnum.rw);
                        break;

                    case "SA":
                        L.Set(LEnum.sa);
                        break;
                    case "SD":
                        L.Set(LEnum.sd);
                        break;
                    case "SG":
                        L.Set(LEnum.sg);
                        break;
                    case "SH":
                        L.Set(LEnum.sh);
                        break;
                    case "SI":
                        L.Set(LEnum.si);
                        break;
                    case "SK":
                        L.Set(LEnum.sk);
                        break;
                    case "SL":
                        L.Set(LEnum.sl);
                        break;
                    case "SM":
                        L.Set(LEnum.sm);
                        break;
                    case "SN":
                        L.Set(LEnum.sn);
                        break;
                    case "SO":
                        L.Set(LEnum.so);
                        break;
                    case "SQ":
                        L.Set(LEnum.sq);
                        break;
                    case "SR":
                        L.Set(LEnum.sr);
                        break;
                    case "SS":
                        L.Set(LEnum.ss);
                        break;
                    case "ST":
                        L.Set(LEnum.st);
                        break;
                    case "SU":
                        L.Set(LEnum.su);
                        break;
                    case "SV":
                        L.Set(LEnum.sv);
                        break;
                    case "SW":
                        L.Set(LEnum.sw);
                        break;

                    case "TA":
                        L.Set(LEnum.ta);
                        break;
                    case "TE":
                        L.Set(LEnum.te);
                        break;
                    case "TG":
                        L.Set(LEnum.tg);
                        break;
                    case "TH":
                        L.Set(LEnum.th);
                        break;
                    case "TI":
                        L.Set(LEnum.ti);
                        break;
                    case "TK":
                        L.Set(LEnum.tk);
                        break;
                    case "TL":
                        L.Set(LEnum.tl);
                        break;
                    case "TN":
                        L.Set(LEnum.tn);
                        break;
                    case "TO":
                        L.Set(LEnum.to);
                        break;
                    case "TR":
                        L.Set(LEnum.tr);
                        break;
                    case "TS":
                        L.Set(LEnum.ts);
                        break;
                    case "TT":
                        L.Set(LEnum.tt);
                        break;
                    case "TW":
                        L.Set(LEnum.tw);
                        break;

                    case "UK":
                        L.Set(LEnum.uk);
                        break;
                    case "UR":
                        L.Set(LEnum.ur);
                        break;
                    case "UZ":
                        L.Set(LEnum.uz);
                        break;

                    case "VI":
                        L.Set(LEnum.vi);
                        break;
                    case "VO":
                        L.Set(LEnum.vo);
                        break;

                    case "WO":
                        L.Set(LEnum.wo);
                        break;

                    case "XH":
                        L.Set(LEnum.xh);
                        break;

                    case "YO":
                        L.Set(LEnum.yo);
                        break;

                    case "ZH":
                        L.Set(LEnum.zh);
                        break;
                    case "ZU":
                        L.Set(LEnum.zu);
                        break;
                    // Unlisted strings fall through without a second Set, so the aa chosen before
                    // the switch stands.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Dictionary-based twin of the reader overload: same base-first order, same aa default and
        /// same string-to-member switch, but the value is looked up under the key "L" instead of
        /// read from an XmlReader. Adding or renaming a code means changing both overloads and the
        /// writer together.
        /// </summary>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // As in the reader overload, the reset means a missing key or an unknown string yields
            // aa, not the previous value of L.
            L.Set(LEnum.aa); //default value
            string text;
            // The switch is entered only when the key was found; a stored null value would match
            // no case label and go to default, keeping aa.
            if (attributes.TryGetValue("L", out text))
            {
                switch (text)
                {
                    case "AA":
                        L.Set(LEnum.aa);
                        break;
                    case "AB":
                        L.Set(LEnum.ab);
                        break;
                    case "AF":
                        L.Set(LEnum.af);
                        break;
                    case "AM":
                        L.Set(LEnum.am);
                        break;
                    case "AR":
                        L.Set(LEnum.ar);
                        break;
                    case "AS":
                        L.Set(LEnum.@as);
                        break;
                    case "AY":
                        L.Set(LEnum.ay);
                        break;
                    case "AZ":
                        L.Set(LEnum.az);
                        break;

                    case "BA":
                        L.Set(LEnum.ba);
                        break;
                    case "BE":
                        L.Set(LEnum.be);
                        break;
                    case "BG":
                        L.Set(LEnum.bg);
                        break;
                    case "BH":
                        L.Set(LEnum.bh);
                        break;
                    case "BI":
                        L.Set(LEnum.bi);
                        break;
                    case "BN":
                        L.Set(LEnum.bn);
                        break;
                    case "BO":
                        L.Set(LEnum.bo);
                        break;
                    case "BR":
                        L.Set(LEnum.br);
                        break;

                    case "CA":
                        L.Set(LEnum.ca);
                        break;
                    case "CO":
                        L.Set(LEnum.co);
                        break;
                    case "CS":
                        L.Set(LEnum.cs);
                        break;
                    case "CY":
                        L.Set(LEnum.cy);
                        break;

                    case "DA":
                        L.Set(LEnum.da);
                        break;
                    case "DE":
                        L.Set(LEnum.de);
                        break;
                    case "DZ":
                        L.Set(LEnum.dz);
                        break;

                    case "EL":
                        L.Set(LEnum.el);
                        break;
                    case "EN":
                        L.Set(LEnum.en);
                        break;
                    case "EO":
                        L.Set(LEnum.eo);
                        break;
                    case "ES":
                        L.Set(LEnum.es);
                        break;
                    case "ET":
                        L.Set(LEnum.et);
                        break;
                    case "EU":
                        L.Set(LEnum.eu);
                        break;

                    case "FA":
                        L.Set(LEnum.fa);
                        break;
                    case "FI":
                        L.Set(LEnum.fi);
                        break;
                    case "FJ":
                        L.Set(LEnum.fj);
                        break;
                    case "FO":
                        L.Set(LEnum.fo);
                        break;
                    // Same hyphenated exception as in the reader overload: FOR-ALL maps to forall.
                    case "FOR-ALL":
                        L.Set(LEnum.forall);
                        break;
                    case "FR":
                        L.Set(LEnum.fr);
                        break;
                    case "FY":
                        L.Set(LEnum.fy);
                        break;

                    case "GA":
                        L.Set(LEnum.ga);
                        break;
                    case "GD":
                        L.Set(LEnum.gd);
                        break;
                    case "GL":
                        L.Set(LEnum.gl);
                        break;
                    case "GN":
                        L.Set(LEnum.gn);
                        break;
                    case "GU":
                        L.Set(LEnum.gu);
                        break;

                    case "HA":
                        L.Set(LEnum.ha);
                        break;
                    case "HI":
                        L.Set(LEnum.hi);
                        break;
                    case "HR":
                        L.Set(LEnum.hr);
                        break;
                    case "HU":
                        L.Set(LEnum.hu);
                        break;
                    case "HY":
                        L.Set(LEnum.hy);
                        break;

                    case "IA":
                        L.Set(LEnum.ia);
                        break;
                    case "IE":
                        L.Set(LEnum.ie);
                        break;
                    case "IK":
                        L.Set(LEnum.ik);
                        break;
                    case "IN":
                        L.Set(LEnum.@in);
                        break;
                    case "IS":
                        L.Set(LEnum.@is);
                        break;
                    case "IT":
                        L.Set(LEnum.it);
                        break;
                    case "IW":
                        L.Set(LEnum.iw);
                        break;

                    case "JA":
                        L.Set(LEnum.ja);
                        break;
                    case "JI":
                        L.Set(LEnum.ji);
                        break;
                    case "JW":
                        L.Set(LEnum.jw);
                        break;

                    case "KA":
                        L.Set(LEnum.ka);
                        break;
                    case "KK":
                        L.Set(LEnum.kk);
                        break;
                    case "KL":
                        L.Set(LEnum.kl);
                        break;
                    case "KM":
                        L.Set(LEnum.km);
                        break;
                    case "KN":
                        L.Set(LEnum.kn);
                        break;
                    case "KO":
                        L.Set(LEnum.ko);
                        break;
                    case "KS":
                        L.Set(LEnum.ks);
                        break;
                    case "KU":
                        L.Set(LEnum.ku);
                        break;
                    case "KY":
                        L.Set(LEnum.ky);
                        break;

                    case "LA":
                        L.Set(LEnum.la);
                        break;
                    case "LN":
                        L.Set(LEnum.ln);
                        break;
                    case "LO":
                        L.Set(LEnum.lo);
                        break;
                    case "LT":
                        L.Set(LEnum.lt);
                        break;
                    case "LV":
                        L.Set(LEnum.lv);
                        break;

                    case "MG":
                        L.Set(LEnum.mg);
                        break;
                    case "MI":
                        L.Set(LEnum.mi);
                        break;
                    case "MK":
                        L.Set(LEnum.mk);
                        break;
                    case "ML":
                        L.Set(LEnum.ml);
                        break;
                    case "MN":
                        L.Set(LEnum.mn);
                        break;
                    case "MO":
                        L.Set(LEnum.mo);
                        break;
                    case "MR":
                        L.Set(LEnum.mr);
                        break;
                    case "MS":
                        L.Set(LEnum.ms);
                        break;
                    case "MT":
                        L.Set(LEnum.mt);
                        break;
                    case "MY":
                        L.Set(LEnum.my);
                        break;

                    case "NA":
                        L.Set(LEnum.na);
                        break;
                    case "NE":
                        L.Set(LEnum.ne);
                        break;
                    case "NL":
                        L.Set(LEnum.nl);
                        break;
                    case "NO":
                        L.Set(LEnum.no);
                        break;

                    case "OC":
                        L.Set(LEnum.oc);
                        break;
                    case "OM":
                        L.Set(LEnum.om);
                        break;
                    case "OR":
                        L.Set(LEnum.or);
                        break;

                    case "PA":
                        L.Set(LEnum.pa);
                        break;
                    case "PL":
                        L.Set(LEnum.pl);
                        break;
                    case "PS":
                        L.Set(LEnum.ps);
                        break;
                    case "PT":
                        L.Set(LEnum.pt);
                        break;

                    case "QU":
                        L.Set(LEnum.qu);
                        break;

                    case "RM":
                        L.Set(LEnum.rm);
                        break;
                    case "RN":
                        L.Set(LEnum.rn);
                        break;
                    case "RO":
                        L.Set(LEnum.ro);
                        break;
                    case "RU":
                        L.Set(LEnum.ru);
                        break;
                    case "RW":
                        L.Set(LEnum.rw);
                        break;

                    case "SA":
                        L.Set(LEnum.sa);
                        break;
                    case "SD":
                        L.Set(LEnum.sd);
                        break;
                    case "SG":
                        L.Set(LEnum.sg);
                        break;
                    case "SH":
                        L.Set(LEnum.sh);
                        break;
                    case "SI":
                        L.Set(LEnum.si);
                        break;
                    case "SK":
                        L.Set(LEnum.sk);
                        break;
                    case "SL":
                        L.Set(LEnum.sl);
                        break;
                    case "SM":
                        L.Set(LEnum.sm);
                        break;
                    case "SN":
                        L.Set(LEnum.sn);
                        break;
                    case "SO":
                        L.Set(LEnum.so);
                        break;
                    case "SQ":
                        L.Set(LEnum.sq);
                        break;
                    case "SR":
                        L.Set(LEnum.sr);
                        break;
                    case "SS":
                        L.Set(LEnum.ss);
                        break;
                    case "ST":
                        L.Set(LEnum.st);
                        break;
                    case "SU":
                        L.Set(LEnum.su);
                        break;
                    case "SV":
                        L.Set(LEnum.sv);
                        break;
                    case "SW":
                        L.Set(LEnum.sw);
                        break;

                    case "TA":
                        L.Set(LEnum.ta);
                        break;
                    case "TE":
                        L.Set(LEnum.te);
                        break;
                    case "TG":
                        L.Set(LEnum.tg);
                        break;
                    case "TH":
                        L.Set(LEnum.th);
                        break;
                    case "TI":
                        L.Set(LEnum.ti);
                        break;
                    case "TK":
                        L.Set(LEnum.tk);
                        break;
                    case "TL":
                        L.Set(LEnum.tl);
                        break;
                    case "TN":
                        L.Set(LEnum.tn);
                        break;
                    case "TO":
                        L.Set(LEnum.to);
                        break;
                    case "TR":
                        L.Set(LEnum.tr);
                        break;
                    case "TS":
                        L.Set(LEnum.ts);
                        break;
                    case "TT":
                        L.Set(LEnum.tt);
                        break;
                    case "TW":
                        L.Set(LEnum.tw);
                        break;

                    case "UK":
                        L.Set(LEnum.uk);
                        break;
                    case "UR":
                        L.Set(LEnum.ur);
                        break;
                    case "UZ":
                        L.Set(LEnum.uz);
                        break;

                    case "VI":
                        L.Set(LEnum.vi);
                        break;
                    case "VO":
                        L.Set(LEnum.vo);
                        break;

                    case "WO":
                        L.Set(LEnum.wo);
                        break;

                    case "XH":
                        L.Set(LEnum.xh);
                        break;

                    case "YO":
                        L.Set(LEnum.yo);
                        break;

                    case "ZH":
                        L.Set(LEnum.zh);
                        break;
                    case "ZU":
                        L.Set(LEnum.zu);
                        break;
                    // Anything unmatched keeps the aa default set before the lookup.
                    default:
                        break;
                }
            }
        }
        #endregion ReadXmlAttributes


        #region WriteToXml

        /// <summary>
        /// Writes the body after the base content. Only a non-null, non-empty Text is written, so
        /// null and "" both produce no character content and cannot be told apart once written.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, so the text follows whatever the base emits inside
            // the element.
            base.WriteToXml(writer);

            //Text
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGettext(this)))
            {
                // The value is read through the accessor rather than the field, so an unloaded
                // field is fetched through the state manager first; XmlWriter.WriteString escapes
                // characters such as < and & in the text.
                writer.WriteString(OpenAccessEnhancedGettext(this));
            }
        }

        #endregion WriteToXml


        #region WriteAttributesToXml

        /// <summary>
        /// Emits L as an attribute code and then an xml:space attribute. XmlWriter only accepts
        /// attributes while the start tag is still open, so this must run before any element
        /// content is written.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // Base attributes come first; L and xml:space follow them in the same start tag.
            base.WriteAttributesToXml(writer);

            // Reads l through OpenAccessEnhancedGetl so an unloaded field is fetched first. Each
            // member is written as its upper-case code, which must match the string both readers
            // map back to it; a value with no case here writes no L attribute, and reading such an
            // element then yields aa.
            switch (OpenAccessEnhancedGetl(this))
            {
                // Example: LEnum.en is written as L="EN", which both readers turn back into
                // LEnum.en.
                case LEnum.aa:
                    writer.WriteAttributeString("L", "AA");
                    break;
                case LEnum.ab:
                    writer.WriteAttributeString("L", "AB");
                    break;
                case LEnum.af:
                    writer.WriteAttributeString("L", "AF");
                    break;
                case LEnum.am:
                    writer.WriteAttributeString("L", "AM");
                    break;
                case LEnum.ar:
                    writer.WriteAttributeString("L", "AR");
                    break;
                case LEnum.@as:
                    writer.WriteAttributeString("L", "AS");
                    break;
                case LEnum.ay:
                    writer.WriteAttributeString("L", "AY");
                    break;
                case LEnum.az:
                    writer.WriteAttributeString("L", "AZ");
                    break;

                case LEnum.ba:
                    writer.WriteAttributeString("L", "BA");
                    break;
                case LEnum.be:
                    writer.WriteAttributeString("L", "BE");
                    break;
                case LEnum.bg:
                    writer.WriteAttributeString("L", "BG");
                    break;
                case LEnum.bh:
                    writer.WriteAttributeString("L", "BH");
                    break;
                case LEnum.bi:
                    writer.WriteAttributeString("L", "BI");
                    break;
                case LEnum.bn:
                    writer.WriteAttributeString("L", "BN");
                    break;
                case LEnum.bo:
                    writer.WriteAttributeString("L", "BO");
                    break;
                case LEnum.br:
                    writer.WriteAttributeString("L", "BR");
                    break;

                case LEnum.ca:
                    writer.WriteAttributeString("L", "CA");
                    break;
                case LEnum.co:
                    writer.WriteAttributeString("L", "CO");
                    break;
                case LEnum.cs:
                    writer.WriteAttributeString("L", "CS");
                    break;
                case LEnum.cy:
                    writer.WriteAttributeString("L", "CY");
                    break;

                case LEnum.da:
                    writer.WriteAttributeString("L", "DA");
                    break;
                case LEnum.de:
                    writer.WriteAttributeString("L", "DE");
                    break;
                case LEnum.dz:
                    writer.WriteAttributeString("L", "DZ");
                    break;

                case LEnum.el:
                    writer.WriteAttributeString("L", "EL");
                    break;
                case LEnum.en:
                    writer.WriteAttributeString("L", "EN");
                    break;
                case LEnum.eo:
                    writer.WriteAttributeString("L", "EO");
                    break;
                case LEnum.es:
                    writer.WriteAttributeString("L", "ES");
                    break;
                case LEnum.et:
                    writer.WriteAttributeString("L", "ET");
                    break;
                case LEnum.eu:
                    writer.WriteAttributeString("L", "EU");
                    break;

                case LEnum.fa:
                    writer.WriteAttributeString("L", "FA");
                    break;
                case LEnum.fi:
                    writer.WriteAttributeString("L", "FI");
                    break;
                case LEnum.fj:
                    writer.WriteAttributeString("L", "FJ");
                    break;
                case LEnum.fo:
                    writer.WriteAttributeString("L", "FO");
                    break;
                // The member forall is written with its hyphen as FOR-ALL, the form both readers
                // expect.
                case LEnum.forall:
                    writer.WriteAttributeString("L", "FOR-ALL");
                    break;
                case LEnum.fr:
                    writer.WriteAttributeString("L", "FR");
                    break;
                case LEnum.fy:
                    writer.WriteAttributeString("L", "FY");
                    break;

                case LEnum.ga:
                    writer.WriteAttributeString("L", "GA");
                    break;
                case LEnum.gd:
                    writer.WriteAttributeString("L", "GD");
                    break;
                case LEnum.gl:
                    writer.WriteAttributeString("L", "GL");
                    break;
                case LEnum.gn:
                    writer.WriteAttributeString("L", "GN");
                    break;
                case LEnum.gu:
                    writer.WriteAttributeString("L", "GU");
                    break;

                case LEnum.ha:
                    writer.WriteAttributeString("L", "HA");
                    break;
                case LEnum.hi:
                    writer.WriteAttributeString("L", "HI");
                    break;
                case LEnum.hr:
                    writer.WriteAttributeString("L", "HR");
                    break;
                case LEnum.hu:
                    writer.WriteAttributeString("L", "HU");
                    break;
                case LEnum.hy:
                    writer.WriteAttributeString("L", "HY");
                    break;

                case LEnum.ia:
                    writer.WriteAttributeString("L", "IA");
                    break;
                case LEnum.ie:
                    writer.WriteAttributeString("L", "IE");
                    break;
                case LEnum.ik:
                    writer.WriteAttributeString("L", "IK");
                    break;
                // Verbatim identifiers again: @in and @is here, like @as above, name the members
                // in, is and as.
                case LEnum.@in:
                    writer.WriteAttributeString("L", "IN");
                    break;
                case LEnum.@is:
                    writer.WriteAttributeString("L", "IS");
                    break;
                case LEnum.it:
                    writer.WriteAttributeString("L", "IT");
                    break;
                case LEnum.iw:
                    writer.WriteAttributeString("L", "IW");
                    break;

                case LEnum.ja:
                    writer.WriteAttributeString("L", "JA");
                    break;
                case LEnum.ji:
                    writer.WriteAttributeString("L", "JI");
                    break;
                case LEnum.jw:
                    writer.WriteAttributeString("L", "JW");
                    break;

                case LEnum.ka:
                    writer.WriteAttributeString("L", "KA");
                    break;
                case LEnum.kk:
                    writer.WriteAttributeString("L", "KK");
                    break;
                case LEnum.kl:
                    writer.WriteAttributeString("L", "KL");
                    break;
                case LEnum.km:
                    writer.WriteAttributeString("L", "KM");
                    break;
                case LEnum.kn:
                    writer.WriteAttributeString("L", "KN");
                    break;
                case LEnum.ko:
                    writer.WriteAttributeString("L", "KO");
                    break;
                case LEnum.ks:
                    writer.WriteAttributeString("L", "KS");
                    break;
                case LEnum.ku:
                    writer.WriteAttributeString("L", "KU");
                    break;
                case LEnum.ky:
                    writer.WriteAttributeString("L", "KY");
                    break;

                case LEnum.la:
                    writer.WriteAttributeString("L", "LA");
                    break;
                case LEnum.ln:
                    writer.WriteAttributeString("L", "LN");
                    break;
                case LEnum.lo:
                    writer.WriteAttributeString("L", "LO");
                    break;
                case LEnum.lt:
                    writer.WriteAttributeString("L", "LT");
                    break;
                case LEnum.lv:
                    writer.WriteAttributeString("L", "LV");
                    break;

                case LEnum.mg:
                    writer.WriteAttributeString("L", "MG");
                    break;
                case LEnum.mi:
                    writer.WriteAttributeString("L", "MI");
                    break;
                case LEnum.mk:
                    writer.WriteAttributeString("L", "MK");
                    break;
                case LEnum.ml:
                    writer.WriteAttributeString("L", "ML");
                    break;
                case LEnum.mn:
                    writer.WriteAttributeString("L", "MN");
                    break;
                case LEnum.mo:
                    writer.WriteAttributeString("L", "MO");
                    break;
                case LEnum.mr:
                    writer.WriteAttributeString("L", "MR");
                    break;
                case LEnum.ms:
                    writer.WriteAttributeString("L", "MS");
                    break;
                case LEnum.mt:
                    writer.WriteAttributeString("L", "MT");
                    break;
                case LEnum.my:
                    writer.WriteAttributeString("L", "MY");
                    break;

                case LEnum.na:
                    writer.WriteAttributeString("L", "NA");
                    break;
                case LEnum.ne:
                    writer.WriteAttributeString("L", "NE");
                    break;
                case LEnum.nl:
                    writer.WriteAttributeString("L", "NL");
                    break;
                case LEnum.no:
                    writer.WriteAttributeString("L", "NO");
                    break;

                case LEnum.oc:
                    writer.WriteAttributeString("L", "OC");
                    break;
                case LEnum.om:
                    writer.WriteAttributeString("L", "OM");
                    break;
                case LEnum.or:
                    writer.WriteAttributeString("L", "OR");
                    break;

                case LEnum.pa:
                    writer.WriteAttributeString("L", "PA");
                    break;
                case LEnum.pl:
                    writer.WriteAttributeString("L", "PL");
                    break;
                case LEnum.ps:
                    writer.WriteAttributeString("L", "PS");
                    break;
                case LEnum.pt:
                    writer.WriteAttributeString("L", "PT");
                    break;

                case LEnum.qu:
                    writer.WriteAttributeString("L", "QU");
                    break;

                case LEnum.rm:
                    writer.WriteAttributeString("L", "RM");
                    break;
                case LEnum.rn:
                    writer.WriteAttributeString("L", "RN");
                    break;
                case LEnum.ro:
                    writer.WriteAttributeString("L", "RO");
                    break;
                case LEnum.ru:
                    writer.WriteAttributeString("L", "RU");
                    break;
                case LEnum.rw:
                    writer.WriteAttributeString("L", "RW");
                    break;

                case LEnum.sa:
                    writer.WriteAttributeString("L", "SA");
                    break;
                case LEnum.sd:
                    writer.WriteAttributeString("L", "SD");
                    break;
                case LEnum.sg:
                    writer.WriteAttributeString("L", "SG");
                    break;
                case LEnum.sh:
                    writer.WriteAttributeString("L", "SH");
                    break;
                case LEnum.si:
                    writer.WriteAttributeString("L", "SI");
                    break;
                case LEnum.sk:
                    writer.WriteAttributeString("L", "SK");
                    break;
                case LEnum.sl:
                    writer.WriteAttributeString("L", "SL");
                    break;
                case LEnum.sm:
                    writer.WriteAttributeString("L", "SM");
                    break;
                case LEnum.sn:
                    writer.WriteAttributeString("L", "SN");
                    break;
                case LEnum.so:
                    writer.WriteAttributeString("L", "SO");
                    break;
                case LEnum.sq:
                    writer.WriteAttributeString("L", "SQ");
                    break;
                case LEnum.sr:
                    writer.WriteAttributeString("L", "SR");
                    break;
                case LEnum.ss:
                    writer.WriteAttributeString("L", "SS");
                    break;
                case LEnum.st:
                    writer.WriteAttributeString("L", "ST");
                    break;
                case LEnum.su:
                    writer.WriteAttributeString("L", "SU");
                    break;
                case LEnum.sv:
                    writer.WriteAttributeString("L", "SV");
                    break;
                case LEnum.sw:
                    writer.WriteAttributeString("L", "SW");
                    break;

                case LEnum.ta:
                    writer.WriteAttributeString("L", "TA");
                    break;
                case LEnum.te:
                    writer.WriteAttributeString("L", "TE");
                    break;
                case LEnum.tg:
                    writer.WriteAttributeString("L", "TG");
                    break;
                case LEnum.th:
                    writer.WriteAttributeString("L", "TH");
                    break;
                case LEnum.ti:
                    writer.WriteAttributeString("L", "TI");
                    break;
                case LEnum.tk:
                    writer.WriteAttributeString("L", "TK");
                    break;
                case LEnum.tl:
                    writer.WriteAttributeString("L", "TL");
                    break;
                case LEnum.tn:
                    writer.WriteAttributeString("L", "TN");
                    break;
                case LEnum.to:
                    writer.WriteAttributeString("L", "TO");
                    break;
                case LEnum.tr:
                    writer.WriteAttributeString("L", "TR");
                    break;
                case LEnum.ts:
                    writer.WriteAttributeString("L", "TS");
                    break;
                case LEnum.tt:
                    writer.WriteAttributeString("L", "TT");
                    break;
                case LEnum.tw:
                    writer.WriteAttributeString("L", "TW");
                    break;

                case LEnum.uk:
                    writer.WriteAttributeString("L", "UK");
                    break;
                case LEnum.ur:
                    writer.WriteAttributeString("L", "UR");
                    break;
                case LEnum.uz:
                    writer.WriteAttributeString("L", "UZ");
                    break;

                case LEnum.vi:
                    writer.WriteAttributeString("L", "VI");
                    break;
                case LEnum.vo:
                    writer.WriteAttributeString("L", "VO");
                    break;

                case LEnum.wo:
                    writer.WriteAttributeString("L", "WO");
                    break;

                case LEnum.xh:
                    writer.WriteAttributeString("L", "XH");
                    break;

                case LEnum.yo:
                    writer.WriteAttributeString("L", "YO");
                    break;

                case LEnum.zh:
                    writer.WriteAttributeString("L", "ZH");
                    break;
                // Last listed member; with no default branch, values outside these cases leave the
                // switch without writing anything.
                case LEnum.zu:
                    writer.WriteAttributeString("L", "ZU");
                    break;
            }

            // Written on every element regardless of L, using the standard xml:space attribute to
            // mark that whitespace in the element's text content is to be preserved, in line with
            // ReadFromXml taking the content exactly as ReadString returns it.
            writer.WriteAttributeString("xml:space", "preserve");
            
        }
        #endregion WriteAttributesToXml

        #endregion XmlSupport

        #region eventhandlers for attributes

        /// <summary>
        /// Reads Text of an owner given as BaseElement by casting it to LPlainText and calling
        /// OpenAccessEnhancedGettext, the same path the Text descriptor's getter delegate takes.
        /// </summary>
        private static string GetTextOfOwner(BaseElement owner)
        {
            return OpenAccessEnhancedGettext((LPlainText)owner);
        }

        /// <summary>
        /// Writing counterpart of GetTextOfOwner: casts and calls OpenAccessEnhancedSettext
        /// directly, so the descriptor's length check does not run on this path.
        /// </summary>
        private static void SetTextOfOwner(BaseElement owner, string value)
        {
            OpenAccessEnhancedSettext((LPlainText)owner, value);
        }

        #endregion eventhandlers for attributes

        /// <summary>
        /// Getter for l that honours lazy loading. When the flags are positive, a state manager is
        /// attached and the field is not yet loaded, the value comes from the state manager as an
        /// int, with the in-memory value passed along, and is cast back to LEnum; in every other
        /// case the field is returned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static		LEnum OpenAccessEnhancedGetl(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The field number is local index 0 shifted by the count of fields managed by
					// the base classes; e.g. with 5 inherited fields l is field 5 and text field
					// 6.
					int fieldNumber = 0 +OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						// The enum travels as int in both directions, matching the int type
						// argument used in every state manager call for l.
						return (LEnum)stateManager.GetField<int>(owner, fieldNumber, (int)owner.l);
					}
				}
			}
			return owner.l;
		}

        /// <summary>
        /// Setter for l. With nonzero flags and an attached state manager, the write goes to
        /// SetField with old and new values as ints and the method returns without assigning l
        /// itself; otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static		void OpenAccessEnhancedSetl(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText owner, LEnum value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 0 +OpenAccessEnhancedInheritedFieldCount, (int)owner.l, (int)value);
					return;
				}
			}
			// Reached when there are no flags or no state manager, as for a freshly constructed
			// element; the value is simply stored.
			owner.l = value;
		}

        /// <summary>
        /// Getter for text with the same lazy-load rule as OpenAccessEnhancedGetl, but using the
        /// string-specific state manager call and local index 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static		string OpenAccessEnhancedGettext(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Index 1 matches fieldRegistration[1] in the static constructor; changing one
					// without the other would make this read a different field.
					int fieldNumber = 1 +OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (string)stateManager.GetStringField(owner, fieldNumber, owner.text);
					}
				}
			}
			return owner.text;
		}

        /// <summary>
        /// Setter for text mirroring OpenAccessEnhancedSetl: through SetStringField with old and
        /// new values when flags are nonzero and a state manager is attached, otherwise a plain
        /// assignment. No length check runs here; that lives only in the Text descriptor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static		void OpenAccessEnhancedSettext(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 1 +OpenAccessEnhancedInheritedFieldCount, owner.text, value);
					return;
				}
			}
			owner.text = value;
		}

        /// <summary>
        /// Called with an absolute field number when the state manager writes a value into this
        /// object. Subtracting the inherited count gives the local index: 0 loads l from an int, 1
        /// loads text, and any other index, including negative ones for base-class fields, goes to
        /// the base. Example: with 5 inherited fields, 6 becomes 1 and sets text, while 3 becomes
        /// -2 and is forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override    void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber -OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// C# enum casts accept any int, so whatever int the state manager supplies
					// becomes l as is.
					this.l = (LEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 1:
					this.text = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current value of the requested
        /// field to the state manager, l as int for local index 0 and text for 1, and forwards
        /// other numbers to the base. The index mapping must stay the same here, in the replace
        /// method and in the accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override    void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber -OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.l);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.text);
					return;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}

        /// <summary>
        /// Runs once before first use of the type: fixes the inherited field count from the base
        /// class and registers this type with the OpenAccess registry together with its two
        /// persistent fields and a factory.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static LPlainText()
		{
			// Takes the managed field count reported by MixedContentForPlainText; this value
			// offsets every field number formed or decoded in this class.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MixedContentForPlainText.OpenAccessEnhancedGetManagedFieldCount();
			// Array of exactly two entries; each entry's position is the local index used by the
			// accessors and the replace/provide switches, l at 0 and text at 1.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistration = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// The field is looked up by reflection under its exact name "l" among non-public
			// instance fields; Type.GetField returns null if no such field exists, so this name
			// must follow the declaration. "L" is the name passed alongside it.
			fieldRegistration[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LPlainText).GetField("l", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "L");
			// Same registration for text, by its exact field name, under the name "Text".
			fieldRegistration[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LPlainText).GetField("text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Text");
			System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MixedContentForPlainText);
			System.Type idType = null;
			// Registers with idType null and MixedContentForPlainText as base type, passing
			// OpenAccessEnhancedCreateInstance as the factory for new instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LPlainText), idType, fieldRegistration, baseType, OpenAccessEnhancedCreateInstance);
		}

        /// <summary>
        /// Reports how many fields are managed up to and including this class: its own 2 plus the
        /// inherited count, e.g. 5 + 2 = 7, in the same way the static constructor reads the base
        /// class's count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 2 +OpenAccessEnhancedInheritedFieldCount;
		}

        /// <summary>
        /// Factory handed to the registry: builds an instance through the parameterless
        /// constructor, with no state manager attached and no flags set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText();
		}

        /// <summary>
        /// Creates a fresh instance for the given state manager: builds it through the
        /// parameterless constructor, attaches the manager and then replaces the flags, in that
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override    Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText instance = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

        /// <summary>
        /// Same construction as the overload taking an id: new instance, state manager attached,
        /// flags replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override    Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText instance = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

        /// <summary>
        /// Returns the base class's clone cast to LPlainText with no further work on l or text; a
        /// result of another type would throw InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override    object OpenAccessEnhancedMemberwiseClone()
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText clone = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LPlainText)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}

        /// <summary>
        /// Number of fields managed by the base classes, set once in the static constructor and
        /// added to local indexes 0 and 1 wherever a field number is formed or decoded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Holds 2, the number of fields this class registers in its static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 2;

    }
}
