#pragma warning disable

using System;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataStandardizationAndTransformation.DataProvision;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.ComplexDatatypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    [ContextID(101,100, 130)]
    [DataContract(IsReference = true)]
    public class LParagraph : MixedContentForParagraph, ILParagraph
    {

        #region Content

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<LEnum> lDescriptor;

        /// <summary>
        /// 
        /// The Language Specification is controlled by W3C: http://www.w3.org/XML/1998/06/xmlspec-report-19980910.htm. 
        /// 
        /// The 1 appendix entries of the specification B lists other acceptable values for language codes, drawn from IETF RFC 1766: http://www.ietf.org/rfc/rfc1766.txt, or its successor. RFC1766 defines both two-letter codes derived from the ISO 639-1/T: http://lcweb.loc.gov/standards/iso639-2/langcodes.html (1988) standard, and longer codes for miscellaneous languages. To resolve the imminent registration of many new codes, RFC1766 specified that all new codes should be two characters long, while codes in the registry prior to that decision (including the "i" and "x" codes) would be grandfathered. Otherwise, the codelist is "open": other values can be used, provided they are preceded by the string "x- " or "X- ". 
        /// 
        /// The 2 reference lists the codes that are excluded from the open options. Thus, they are not referred to by RFC3066: http://www.ietf.org/rfc/rfc3066.txt as currently-assigned ISO codes, but the ISO 639-1 3-character code should in these instances actually be used. 
        /// 
        /// It should be additionally stated that IANA no longer accepts 2-character codes and all new codes must use 3-character codes. Therefore implementors are advised to check all code values in their implementations for XML language elements to fulfill this requirement. 
        /// 
        /// IANA 3-letter codes registry: http://www.loc.gov/standards/iso639-2/php/code_list.php 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<LEnum> L
        {
            get
            {
                lDescriptor = lDescriptor ?? new PrimitiveDescriptor<LEnum>();
                if (!lDescriptor.IsInitialized)
                    lDescriptor.Initialize(this, LStatic, true, false, null);

                return lDescriptor;
            }
        }

      
        #endregion

        #region Construction

        /// <summary>
        /// Constructor used for creating child nodes of <see cref="LParagraph"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public LParagraph(BaseElement owner) : base(owner)
        {

        }

        /// <summary>
        /// Constructor used for cloning <see cref="LParagraph"/> entities and only called by
        /// <see cref="BaseElement.Clone(IBaseElement, ICopyProtocol)"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected LParagraph(LParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {

        }

        #endregion

        #region IBaseElement members

        /// <summary>
        /// Creates an uninitialized <see cref="LParagraph"/> that can be used for copying. This is a callback
        /// method used by <see cref="BaseElement.Clone(IBaseElement, ICopyProtocol)"/> and should not be
        /// used outside this method.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new LParagraph(this, newOwner, copyProtocol);
        }



        /// <summary>
        /// 
        /// The Language Specification is controlled by W3C: http://www.w3.org/XML/1998/06/xmlspec-report-19980910.htm. 
        /// 
        /// The 1 appendix entries of the specification B lists other acceptable values for language codes, drawn from IETF RFC 1766: http://www.ietf.org/rfc/rfc1766.txt, or its successor. RFC1766 defines both two-letter codes derived from the ISO 639-1/T: http://lcweb.loc.gov/standards/iso639-2/langcodes.html (1988) standard, and longer codes for miscellaneous languages. To resolve the imminent registration of many new codes, RFC1766 specified that all new codes should be two characters long, while codes in the registry prior to that decision (including the "i" and "x" codes) would be grandfathered. Otherwise, the codelist is "open": other values can be used, provided they are preceded by the string "x- " or "X- ". 
        /// 
        /// The 2 reference lists the codes that are excluded from the open options. Thus, they are not referred to by RFC3066: http://www.ietf.org/rfc/rfc3066.txt as currently-assigned ISO codes, but the ISO 639-1 3-character code should in these instances actually be used. 
        /// 
        /// It should be additionally stated that IANA no longer accepts 2-character codes and all new codes must use 3-character codes. Therefore implementors are advised to check all code values in their implementations for XML language elements to fulfill this requirement. 
        /// 
        /// IANA 3-letter codes registry: http://www.loc.gov/standards/iso639-2/php/code_list.php 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic LStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = LParagraphStatic.L;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("L");
                    LParagraphStatic.L = descriptorStatic;
                }
                return descriptorStatic;
            }
        }


        /// <summary>
        /// Read a <see cref="LParagraph"/> element from Xml.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var content = node.Attribute("L");
            if (content != null)
            {
                switch (content.Value)
                {
                    case "AA":
                        L.Set(LEnum.afar);
                        break;
                    case "AB":
                        L.Set(LEnum.abkhazian);
                        break;
                    case "AF":
                        L.Set(LEnum.afrikaans);
                        break;
                    case "AM":
                        L.Set(LEnum.amharic);
                        break;
                    case "AR":
                        L.Set(LEnum.arabic);
                        break;
                    case "AS":
                        L.Set(LEnum.assamese);
                        break;
                    case "AY":
                        L.Set(LEnum.aymara);
                        break;
                    case "AZ":
                        L.Set(LEnum.azerbaijani);
                        break;
                    case "BA":
                        L.Set(LEnum.bashkir);
                        break;
                    case "BE":
                        L.Set(LEnum.belarusian);
                        break;
                    case "BG":
                        L.Set(LEnum.bulgarian);
                        break;
                    case "BH":
                        L.Set(LEnum.bihari);
                        break;
                    case "BI":
                        L.Set(LEnum.bislama);
                        break;
                    case "BN":
                        L.Set(LEnum.bengali);
                        break;
                    case "BO":
                        L.Set(LEnum.tibetan);
                        break;
                    case "BR":
                        L.Set(LEnum.breton);
                        break;
                    case "CA":
                        L.Set(LEnum.catalan);
                        break;
                    case "CO":
                        L.Set(LEnum.corsican);
                        break;
                    case "CS":
                        L.Set(LEnum.czech);
                        break;
                    case "CY":
                        L.Set(LEnum.welsh);
                        break;
                    case "DA":
                        L.Set(LEnum.danish);
                        break;
                    case "DE":
                        L.Set(LEnum.german);
                        break;
                    case "DZ":
                        L.Set(LEnum.dzongkha);
                        break;
                    case "EL":
                        L.Set(LEnum.modern_greek);
                        break;
                    case "EN":
                        L.Set(LEnum.english);
                        break;
                    case "EO":
                        L.Set(LEnum.esperanto);
                        break;
                    case "ES":
                        L.Set(LEnum.spanish);
                        break;
                    case "ET":
                        L.Set(LEnum.estonian);
                        break;
                    case "EU":
                        L.Set(LEnum.basque);
                        break;
                    case "FA":
                        L.Set(LEnum.persian);
                        break;
                    case "FI":
                        L.Set(LEnum.finnish);
                        break;
                    case "FJ":
                        L.Set(LEnum.fijian);
                        break;
                    case "FO":
                        L.Set(LEnum.faroese);
                        break;
                    case "FOR-ALL":
                        L.Set(LEnum.forall);
                        break;
                    case "FR":
                        L.Set(LEnum.french);
                        break;
                    case "FY":
                        L.Set(LEnum.frisian);
                        break;
                    case "GA":
                        L.Set(LEnum.irish);
                        break;
                    case "GD":
                        L.Set(LEnum.scots_gaelic);
                        break;
                    case "GL":
                        L.Set(LEnum.galician);
                        break;
                    case "GN":
                        L.Set(LEnum.guarani);
                        break;
                    case "GU":
                        L.Set(LEnum.gujarati);
                        break;
                    case "HA":
                        L.Set(LEnum.hausa);
                        break;
                    case "HI":
                        L.Set(LEnum.hindi);
                        break;
                    case "HR":
                        L.Set(LEnum.croatian);
                        break;
                    case "HU":
                        L.Set(LEnum.hungarian);
                        break;
                    case "HY":
                        L.Set(LEnum.armenian);
                        break;
                    case "IA":
                        L.Set(LEnum.interlingua);
                        break;
                    case "IE":
                        L.Set(LEnum.interlingue);
                        break;
                    case "IK":
                        L.Set(LEnum.inupiak);
                        break;
                    case "IN":
                        L.Set(LEnum.indonesian);
                        break;
                    case "IS":
                        L.Set(LEnum.icelandic);
                        break;
                    case "IT":
                        L.Set(LEnum.italian);
                        break;
                    case "IW":
                        L.Set(LEnum.hebrew);
                        break;
                    case "JA":
                        L.Set(LEnum.japanese);
                        break;
                    case "JI":
                        L.Set(LEnum.yiddish);
                        break;
                    case "JW":
                        L.Set(LEnum.javanese);
                        break;
                    case "KA":
                        L.Set(LEnum.georgian);
                        break;
                    case "KK":
                        L.Set(LEnum.kazakh);
                        break;
                    case "KL":
                        L.Set(LEnum.greenlandic);
                        break;
                    case "KM":
                        L.Set(LEnum.cambodian);
                        break;
                    case "KN":
                        L.Set(LEnum.kannada);
                        break;
                    case "KO":
                        L.Set(LEnum.korean);
                        break;
                    case "KS":
                        L.Set(LEnum.kashmiri);
                        break;
                    case "KU":
                        L.Set(LEnum.kurdish);
                        break;
                    case "KY":
                        L.Set(LEnum.kirghiz);
                        break;
                    case "LA":
                        L.Set(LEnum.latin);
                        break;
                    case "LN":
                        L.Set(LEnum.lingala);
                        break;
                    case "LO":
                        L.Set(LEnum.laothian);
                        break;
                    case "LT":
                        L.Set(LEnum.lithuanian);
                        break;
                    case "LV":
                        L.Set(LEnum.latvian_lettish);
                        break;
                    case "MG":
                        L.Set(LEnum.malagasy);
                        break;
                    case "MI":
                        L.Set(LEnum.maori);
                        break;
                    case "MK":
                        L.Set(LEnum.macedonian);
                        break;
                    case "ML":
                        L.Set(LEnum.malayalam);
                        break;
                    case "MN":
                        L.Set(LEnum.mongolian);
                        break;
                    case "MO":
                        L.Set(LEnum.moldavian);
                        break;
                    case "MR":
                        L.Set(LEnum.marathi);
                        break;
                    case "MS":
                        L.Set(LEnum.malay);
                        break;
                    case "MT":
                        L.Set(LEnum.maltese);
                        break;
                    case "MY":
                        L.Set(LEnum.burmese);
                        break;
                    case "NA":
                        L.Set(LEnum.nauru);
                        break;
                    case "NE":
                        L.Set(LEnum.nepali);
                        break;
                    case "NL":
                        L.Set(LEnum.dutch);
                        break;
                    case "NO":
                        L.Set(LEnum.norwegian);
                        break;
                    case "OC":
                        L.Set(LEnum.occitan_afan);
                        break;
                    case "OM":
                        L.Set(LEnum.oromo);
                        break;
                    case "OR":
                        L.Set(LEnum.oriya);
                        break;
                    case "PA":
                        L.Set(LEnum.punjabi);
                        break;
                    case "PL":
                        L.Set(LEnum.polish);
                        break;
                    case "PS":
                        L.Set(LEnum.pashto_pushto);
                        break;
                    case "PT":
                        L.Set(LEnum.portuguese);
                        break;
                    case "QU":
                        L.Set(LEnum.quechua);
                        break;
                    case "RM":
                        L.Set(LEnum.rhaeto_romance);
                        break;
                    case "RN":
                        L.Set(LEnum.kirundi);
                        break;
                    case "RO":
                        L.Set(LEnum.romanian);
                        break;
                    case "RU":
                        L.Set(LEnum.russian);
                        break;
                    case "RW":
                        L.Set(LEnum.kinyarwanda);
                        break;
                    case "SA":
                        L.Set(LEnum.sanskrit);
                        break;
                    case "SD":
                        L.Set(LEnum.sindhi);
                        break;
                    case "SG":
                        L.Set(LEnum.sangro);
                        break;
                    case "SH":
                        L.Set(LEnum.serbo_croatian);
                        break;
                    case "SI":
                        L.Set(LEnum.singhalese);
                        break;
                    case "SK":
                        L.Set(LEnum.slovak);
                        break;
                    case "SL":
                        L.Set(LEnum.slovenian);
                        break;
                    case "SM":
                        L.Set(LEnum.samoan);
                        break;
                    case "SN":
                        L.Set(LEnum.shona);
                        break;
                    case "SO":
                        L.Set(LEnum.somali);
                        break;
                    case "SQ":
                        L.Set(LEnum.albanian);
                        break;
                    case "SR":
                        L.Set(LEnum.serbian);
                        break;
                    case "SS":
                        L.Set(LEnum.siswati);
                        break;
                    case "ST":
                        L.Set(LEnum.sesotho);
                        break;
                    case "SU":
                        L.Set(LEnum.sundanese);
                        break;
                    case "SV":
                        L.Set(LEnum.swedish);
                        break;
                    case "SW":
                        L.Set(LEnum.swahili);
                        break;
                    case "TA":
                        L.Set(LEnum.tamil);
                        break;
                    case "TE":
                        L.Set(LEnum.telugu);
                        break;
                    case "TG":
                        L.Set(LEnum.tajik);
                        break;
                    case "TH":
                        L.Set(LEnum.thai);
                        break;
                    case "TI":
                        L.Set(LEnum.tigrinya);
                        break;
                    case "TK":
                        L.Set(LEnum.turkmen);
                        break;
                    case "TL":
                        L.Set(LEnum.tagalog);
                        break;
                    case "TN":
                        L.Set(LEnum.setswana);
                        break;
                    case "TO":
                        L.Set(LEnum.tonga);
                        break;
                    case "TR":
                        L.Set(LEnum.turkish);
                        break;
                    case "TS":
                        L.Set(LEnum.tsonga);
                        break;
                    case "TT":
                        L.Set(LEnum.tatar);
                        break;
                    case "TW":
                        L.Set(LEnum.twi);
                        break;
                    case "UK":
                        L.Set(LEnum.ukrainian);
                        break;
                    case "UR":
                        L.Set(LEnum.urdu);
                        break;
                    case "UZ":
                        L.Set(LEnum.uzbek);
                        break;
                    case "VI":
                        L.Set(LEnum.vietnamese);
                        break;
                    case "VO":
                        L.Set(LEnum.volapuk);
                        break;
                    case "WO":
                        L.Set(LEnum.wolof);
                        break;
                    case "XH":
                        L.Set(LEnum.xhosa);
                        break;
                    case "YO":
                        L.Set(LEnum.yoruba);
                        break;
                    case "ZH":
                        L.Set(LEnum.chinese);
                        break;
                    case "ZU":
                        L.Set(LEnum.zulu);
                        break;
                }
            }                    
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            switch (L.Value)
            {
                case LEnum.afar:
                    writer.WriteAttributeString("L", "AA");
                    break;
                case LEnum.abkhazian:
                    writer.WriteAttributeString("L", "AB");
                    break;
                case LEnum.afrikaans:
                    writer.WriteAttributeString("L", "AF");
                    break;
                case LEnum.amharic:
                    writer.WriteAttributeString("L", "AM");
                    break;
                case LEnum.arabic:
                    writer.WriteAttributeString("L", "AR");
                    break;
                case LEnum.assamese:
                    writer.WriteAttributeString("L", "AS");
                    break;
                case LEnum.aymara:
                    writer.WriteAttributeString("L", "AY");
                    break;
                case LEnum.azerbaijani:
                    writer.WriteAttributeString("L", "AZ");
                    break;
                case LEnum.bashkir:
                    writer.WriteAttributeString("L", "BA");
                    break;
                case LEnum.belarusian:
                    writer.WriteAttributeString("L", "BE");
                    break;
                case LEnum.bulgarian:
                    writer.WriteAttributeString("L", "BG");
                    break;
                case LEnum.bihari:
                    writer.WriteAttributeString("L", "BH");
                    break;
                case LEnum.bislama:
                    writer.WriteAttributeString("L", "BI");
                    break;
                case LEnum.bengali:
                    writer.WriteAttributeString("L", "BN");
                    break;
                case LEnum.tibetan:
                    writer.WriteAttributeString("L", "BO");
                    break;
                case LEnum.breton:
                    writer.WriteAttributeString("L", "BR");
                    break;
                case LEnum.catalan:
                    writer.WriteAttributeString("L", "CA");
                    break;
                case LEnum.corsican:
                    writer.WriteAttributeString("L", "CO");
                    break;
                case LEnum.czech:
                    writer.WriteAttributeString("L", "CS");
                    break;
                case LEnum.welsh:
                    writer.WriteAttributeString("L", "CY");
                    break;
                case LEnum.danish:
                    writer.WriteAttributeString("L", "DA");
                    break;
                case LEnum.german:
                    writer.WriteAttributeString("L", "DE");
                    break;
                case LEnum.dzongkha:
                    writer.WriteAttributeString("L", "DZ");
                    break;
                case LEnum.modern_greek:
                    writer.WriteAttributeString("L", "EL");
                    break;
                case LEnum.english:
                    writer.WriteAttributeString("L", "EN");
                    break;
                case LEnum.esperanto:
                    writer.WriteAttributeString("L", "EO");
                    break;
                case LEnum.spanish:
                    writer.WriteAttributeString("L", "ES");
                    break;
                case LEnum.estonian:
                    writer.WriteAttributeString("L", "ET");
                    break;
                case LEnum.basque:
                    writer.WriteAttributeString("L", "EU");
                    break;
                case LEnum.persian:
                    writer.WriteAttributeString("L", "FA");
                    break;
                case LEnum.finnish:
                    writer.WriteAttributeString("L", "FI");
                    break;
                case LEnum.fijian:
                    writer.WriteAttributeString("L", "FJ");
                    break;
                case LEnum.faroese:
                    writer.WriteAttributeString("L", "FO");
                    break;
                case LEnum.forall:
                    writer.WriteAttributeString("L", "FOR-ALL");
                    break;
                case LEnum.french:
                    writer.WriteAttributeString("L", "FR");
                    break;
                case LEnum.frisian:
                    writer.WriteAttributeString("L", "FY");
                    break;
                case LEnum.irish:
                    writer.WriteAttributeString("L", "GA");
                    break;
                case LEnum.scots_gaelic:
                    writer.WriteAttributeString("L", "GD");
                    break;
                case LEnum.galician:
                    writer.WriteAttributeString("L", "GL");
                    break;
                case LEnum.guarani:
                    writer.WriteAttributeString("L", "GN");
                    break;
                case LEnum.gujarati:
                    writer.WriteAttributeString("L", "GU");
                    break;
                case LEnum.hausa:
                    writer.WriteAttributeString("L", "HA");
                    break;
                case LEnum.hindi:
                    writer.WriteAttributeString("L", "HI");
                    break;
                case LEnum.croatian:
                    writer.WriteAttributeString("L", "HR");
                    break;
                case LEnum.hungarian:
                    writer.WriteAttributeString("L", "HU");
                    break;
                case LEnum.armenian:
                    writer.WriteAttributeString("L", "HY");
                    break;
                case LEnum.interlingua:
                    writer.WriteAttributeString("L", "IA");
                    break;
                case LEnum.interlingue:
                    writer.WriteAttributeString("L", "IE");
                    break;
                case LEnum.inupiak:
                    writer.WriteAttributeString("L", "IK");
                    break;
                case LEnum.indonesian:
                    writer.WriteAttributeString("L", "IN");
                    break;
                case LEnum.icelandic:
                    writer.WriteAttributeString("L", "IS");
                    break;
                case LEnum.italian:
                    writer.WriteAttributeString("L", "IT");
                    break;
                case LEnum.hebrew:
                    writer.WriteAttributeString("L", "IW");
                    break;
                case LEnum.japanese:
                    writer.WriteAttributeString("L", "JA");
                    break;
                case LEnum.yiddish:
                    writer.WriteAttributeString("L", "JI");
                    break;
                case LEnum.javanese:
                    writer.WriteAttributeString("L", "JW");
                    break;
                case LEnum.georgian:
                    writer.WriteAttributeString("L", "KA");
                    break;
                case LEnum.kazakh:
                    writer.WriteAttributeString("L", "KK");
                    break;
                case LEnum.greenlandic:
                    writer.WriteAttributeString("L", "KL");
                    break;
                case LEnum.cambodian:
                    writer.WriteAttributeString("L", "KM");
                    break;
                case LEnum.kannada:
                    writer.WriteAttributeString("L", "KN");
                    break;
                case LEnum.korean:
                    writer.WriteAttributeString("L", "KO");
                    break;
                case LEnum.kashmiri:
                    writer.WriteAttributeString("L", "KS");
                    break;
                case LEnum.kurdish:
                    writer.WriteAttributeString("L", "KU");
                    break;
                case LEnum.kirghiz:
                    writer.WriteAttributeString("L", "KY");
                    break;
                case LEnum.latin:
                    writer.WriteAttributeString("L", "LA");
                    break;
                case LEnum.lingala:
                    writer.WriteAttributeString("L", "LN");
                    break;
                case LEnum.laothian:
                    writer.WriteAttributeString("L", "LO");
                    break;
                case LEnum.lithuanian:
                    writer.WriteAttributeString("L", "LT");
                    break;
                case LEnum.latvian_lettish:
                    writer.WriteAttributeString("L", "LV");
                    break;
                case LEnum.malagasy:
                    writer.WriteAttributeString("L", "MG");
                    break;
                case LEnum.maori:
                    writer.WriteAttributeString("L", "MI");
                    break;
                case LEnum.macedonian:
                    writer.WriteAttributeString("L", "MK");
                    break;
                case LEnum.malayalam:
                    writer.WriteAttributeString("L", "ML");
                    break;
                case LEnum.mongolian:
                    writer.WriteAttributeString("L", "MN");
                    break;
                case LEnum.moldavian:
                    writer.WriteAttributeString("L", "MO");
                    break;
                case LEnum.marathi:
                    writer.WriteAttributeString("L", "MR");
                    break;
                case LEnum.malay:
                    writer.WriteAttributeString("L", "MS");
                    break;
                case LEnum.maltese:
                    writer.WriteAttributeString("L", "MT");
                    break;
                case LEnum.burmese:
                    writer.WriteAttributeString("L", "MY");
                    break;
                case LEnum.nauru:
                    writer.WriteAttributeString("L", "NA");
                    break;
                case LEnum.nepali:
                    writer.WriteAttributeString("L", "NE");
                    break;
                case LEnum.dutch:
                    writer.WriteAttributeString("L", "NL");
                    break;
                case LEnum.norwegian:
                    writer.WriteAttributeString("L", "NO");
                    break;
                case LEnum.occitan_afan:
                    writer.WriteAttributeString("L", "OC");
                    break;
                case LEnum.oromo:
                    writer.WriteAttributeString("L", "OM");
                    break;
                case LEnum.oriya:
                    writer.WriteAttributeString("L", "OR");
                    break;
                case LEnum.punjabi:
                    writer.WriteAttributeString("L", "PA");
                    break;
                case LEnum.polish:
                    writer.WriteAttributeString("L", "PL");
                    break;
                case LEnum.pashto_pushto:
                    writer.WriteAttributeString("L", "PS");
                    break;
                case LEnum.portuguese:
                    writer.WriteAttributeString("L", "PT");
                    break;
                case LEnum.quechua:
                    writer.WriteAttributeString("L", "QU");
                    break;
                case LEnum.rhaeto_romance:
                    writer.WriteAttributeString("L", "RM");
                    break;
                case LEnum.kirundi:
                    writer.WriteAttributeString("L", "RN");
                    break;
                case LEnum.romanian:
                    writer.WriteAttributeString("L", "RO");
                    break;
                case LEnum.russian:
                    writer.WriteAttributeString("L", "RU");
                    break;
                case LEnum.kinyarwanda:
                    writer.WriteAttributeString("L", "RW");
                    break;
                case LEnum.sanskrit:
                    writer.WriteAttributeString("L", "SA");
                    break;
                case LEnum.sindhi:
                    writer.WriteAttributeString("L", "SD");
                    break;
                case LEnum.sangro:
                    writer.WriteAttributeString("L", "SG");
                    break;
                case LEnum.serbo_croatian:
                    writer.WriteAttributeString("L", "SH");
                    break;
                case LEnum.singhalese:
                    writer.WriteAttributeString("L", "SI");
                    break;
                case LEnum.slovak:
                    writer.WriteAttributeString("L", "SK");
                    break;
                case LEnum.slovenian:
                    writer.WriteAttributeString("L", "SL");
                    break;
                case LEnum.samoan:
                    writer.WriteAttributeString("L", "SM");
                    break;
                case LEnum.shona:
                    writer.WriteAttributeString("L", "SN");
                    break;
                case LEnum.somali:
                    writer.WriteAttributeString("L", "SO");
                    break;
                case LEnum.albanian:
                    writer.WriteAttributeString("L", "SQ");
                    break;
                case LEnum.serbian:
                    writer.WriteAttributeString("L", "SR");
                    break;
                case LEnum.siswati:
                    writer.WriteAttributeString("L", "SS");
                    break;
                case LEnum.sesotho:
                    writer.WriteAttributeString("L", "ST");
                    break;
                case LEnum.sundanese:
                    writer.WriteAttributeString("L", "SU");
                    break;
                case LEnum.swedish:
                    writer.WriteAttributeString("L", "SV");
                    break;
                case LEnum.swahili:
                    writer.WriteAttributeString("L", "SW");
                    break;
                case LEnum.tamil:
                    writer.WriteAttributeString("L", "TA");
                    break;
                case LEnum.telugu:
                    writer.WriteAttributeString("L", "TE");
                    break;
                case LEnum.tajik:
                    writer.WriteAttributeString("L", "TG");
                    break;
                case LEnum.thai:
                    writer.WriteAttributeString("L", "TH");
                    break;
                case LEnum.tigrinya:
                    writer.WriteAttributeString("L", "TI");
                    break;
                case LEnum.turkmen:
                    writer.WriteAttributeString("L", "TK");
                    break;
                case LEnum.tagalog:
                    writer.WriteAttributeString("L", "TL");
                    break;
                case LEnum.setswana:
                    writer.WriteAttributeString("L", "TN");
                    break;
                case LEnum.tonga:
                    writer.WriteAttributeString("L", "TO");
                    break;
                case LEnum.turkish:
                    writer.WriteAttributeString("L", "TR");
                    break;
                case LEnum.tsonga:
                    writer.WriteAttributeString("L", "TS");
                    break;
                case LEnum.tatar:
                    writer.WriteAttributeString("L", "TT");
                    break;
                case LEnum.twi:
                    writer.WriteAttributeString("L", "TW");
                    break;
                case LEnum.ukrainian:
                    writer.WriteAttributeString("L", "UK");
                    break;
                case LEnum.urdu:
                    writer.WriteAttributeString("L", "UR");
                    break;
                case LEnum.uzbek:
                    writer.WriteAttributeString("L", "UZ");
                    break;
                case LEnum.vietnamese:
                    writer.WriteAttributeString("L", "VI");
                    break;
                case LEnum.volapuk:
                    writer.WriteAttributeString("L", "VO");
                    break;
                case LEnum.wolof:
                    writer.WriteAttributeString("L", "WO");
                    break;
                case LEnum.xhosa:
                    writer.WriteAttributeString("L", "XH");
                    break;
                case LEnum.yoruba:
                    writer.WriteAttributeString("L", "YO");
                    break;
                case LEnum.chinese:
                    writer.WriteAttributeString("L", "ZH");
                    break;
                case LEnum.zulu:
                    writer.WriteAttributeString("L", "ZU");
                    break;
            }
        }

        #endregion

        #region IDeletable members

        /// <summary>
        /// Deletes all properties of the element that have no meaning if cloning the element
        /// partially. Properties are deleted only if their <see cref="DescriptorKey"/> is not
        /// contained in <paramref name="splitKeyList"/>. Recursively deletes all non-split 
        /// properties for self allocated elements.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(L))
                L.Set(LEnum.afar);
        }
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            if (!splitKeyList.Contains("L") && node.Attribute("L") != null)
                return true;
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(L) && L.Value != LEnum.afar)
                return true;
            return false;
        }

        #endregion

    }
}
