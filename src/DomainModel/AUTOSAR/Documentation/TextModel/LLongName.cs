namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    using System.Linq;

    #region ' Class definition '
    /// <summary>
    /// Class L-LONG-NAME.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 125)]
    public class LLongName : MixedContentForLongName, ILLongName
    {
        #region ' Constructors (ctor) '

        [GeneratedCode("AR", "")]
        public LLongName(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected LLongName(LLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region ' SETs/GETs '
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> blueprintValueDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> BlueprintValue
        {
            get
            {
                this.blueprintValueDescriptor = this.blueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.blueprintValueDescriptor.IsInitialized)
                {
                    this.blueprintValueDescriptor.Initialize(this, BlueprintValueStatic, true, false, null);
                }
                return this.blueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic BlueprintValueStatic
        {
            get
            {
                return LLongNameStatic.BlueprintValue ?? (LLongNameStatic.BlueprintValue = new PrimitiveDescriptorStatic("BlueprintValue"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<LEnum> lDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.LEnum> L
        {
            get
            {
                this.lDescriptor = this.lDescriptor ?? new PrimitiveDescriptor<LEnum>();
                if (!this.lDescriptor.IsInitialized)
                {
                    this.lDescriptor.Initialize(this, LStatic, true, false, null);
                }
                return this.lDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LStatic
        {
            get
            {
                return LLongNameStatic.L ?? (LLongNameStatic.L = new PrimitiveDescriptorStatic("L"));
            }
        }

        #endregion

        #region ' Method - CreateElementForCopy '
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new LLongName(this, newOwner, copyProtocol);
        }
        #endregion

        #region ' Method - ReadFromXml '
        /// <param name="node">The node.</param>
        /// <param name="atElement">At element.</param>
        /// <param name="protocol">The protocol.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if (((attribute = node.Attribute("L")) != null))
            {
                switch (attribute.Value)
                {
                    case "AA":
                        this.L.Set(LEnum.br_AA);
                        break;
                    case "AB":
                        this.L.Set(LEnum.br_AB);
                        break;
                    case "AF":
                        this.L.Set(LEnum.br_AF);
                        break;
                    case "AM":
                        this.L.Set(LEnum.br_AM);
                        break;
                    case "AR":
                        this.L.Set(LEnum.br_AR);
                        break;
                    case "AS":
                        this.L.Set(LEnum.br_AS);
                        break;
                    case "AY":
                        this.L.Set(LEnum.br_AY);
                        break;
                    case "AZ":
                        this.L.Set(LEnum.br_AZ);
                        break;
                    case "BA":
                        this.L.Set(LEnum.br_BA);
                        break;
                    case "BE":
                        this.L.Set(LEnum.br_BE);
                        break;
                    case "BG":
                        this.L.Set(LEnum.br_BG);
                        break;
                    case "BH":
                        this.L.Set(LEnum.br_BH);
                        break;
                    case "BI":
                        this.L.Set(LEnum.br_BI);
                        break;
                    case "BN":
                        this.L.Set(LEnum.br_BN);
                        break;
                    case "BO":
                        this.L.Set(LEnum.br_BO);
                        break;
                    case "BR":
                        this.L.Set(LEnum.br_BR);
                        break;
                    case "CA":
                        this.L.Set(LEnum.br_CA);
                        break;
                    case "CO":
                        this.L.Set(LEnum.br_CO);
                        break;
                    case "CS":
                        this.L.Set(LEnum.br_CS);
                        break;
                    case "CY":
                        this.L.Set(LEnum.br_CY);
                        break;
                    case "DA":
                        this.L.Set(LEnum.br_DA);
                        break;
                    case "DE":
                        this.L.Set(LEnum.br_DE);
                        break;
                    case "DZ":
                        this.L.Set(LEnum.br_DZ);
                        break;
                    case "EL":
                        this.L.Set(LEnum.br_EL);
                        break;
                    case "EN":
                        this.L.Set(LEnum.br_EN);
                        break;
                    case "EO":
                        this.L.Set(LEnum.br_EO);
                        break;
                    case "ES":
                        this.L.Set(LEnum.br_ES);
                        break;
                    case "ET":
                        this.L.Set(LEnum.br_ET);
                        break;
                    case "EU":
                        this.L.Set(LEnum.br_EU);
                        break;
                    case "FA":
                        this.L.Set(LEnum.br_FA);
                        break;
                    case "FI":
                        this.L.Set(LEnum.br_FI);
                        break;
                    case "FJ":
                        this.L.Set(LEnum.br_FJ);
                        break;
                    case "FO":
                        this.L.Set(LEnum.br_FO);
                        break;
                    case "FOR-ALL":
                        this.L.Set(LEnum.br_FOR_ALL);
                        break;
                    case "FR":
                        this.L.Set(LEnum.br_FR);
                        break;
                    case "FY":
                        this.L.Set(LEnum.br_FY);
                        break;
                    case "GA":
                        this.L.Set(LEnum.br_GA);
                        break;
                    case "GD":
                        this.L.Set(LEnum.br_GD);
                        break;
                    case "GL":
                        this.L.Set(LEnum.br_GL);
                        break;
                    case "GN":
                        this.L.Set(LEnum.br_GN);
                        break;
                    case "GU":
                        this.L.Set(LEnum.br_GU);
                        break;
                    case "HA":
                        this.L.Set(LEnum.br_HA);
                        break;
                    case "HI":
                        this.L.Set(LEnum.br_HI);
                        break;
                    case "HR":
                        this.L.Set(LEnum.br_HR);
                        break;
                    case "HU":
                        this.L.Set(LEnum.br_HU);
                        break;
                    case "HY":
                        this.L.Set(LEnum.br_HY);
                        break;
                    case "IA":
                        this.L.Set(LEnum.br_IA);
                        break;
                    case "IE":
                        this.L.Set(LEnum.br_IE);
                        break;
                    case "IK":
                        this.L.Set(LEnum.br_IK);
                        break;
                    case "IN":
                        this.L.Set(LEnum.br_IN);
                        break;
                    case "IS":
                        this.L.Set(LEnum.br_IS);
                        break;
                    case "IT":
                        this.L.Set(LEnum.br_IT);
                        break;
                    case "IW":
                        this.L.Set(LEnum.br_IW);
                        break;
                    case "JA":
                        this.L.Set(LEnum.br_JA);
                        break;
                    case "JI":
                        this.L.Set(LEnum.br_JI);
                        break;
                    case "JW":
                        this.L.Set(LEnum.br_JW);
                        break;
                    case "KA":
                        this.L.Set(LEnum.br_KA);
                        break;
                    case "KK":
                        this.L.Set(LEnum.br_KK);
                        break;
                    case "KL":
                        this.L.Set(LEnum.br_KL);
                        break;
                    case "KM":
                        this.L.Set(LEnum.br_KM);
                        break;
                    case "KN":
                        this.L.Set(LEnum.br_KN);
                        break;
                    case "KO":
                        this.L.Set(LEnum.br_KO);
                        break;
                    case "KS":
                        this.L.Set(LEnum.br_KS);
                        break;
                    case "KU":
                        this.L.Set(LEnum.br_KU);
                        break;
                    case "KY":
                        this.L.Set(LEnum.br_KY);
                        break;
                    case "LA":
                        this.L.Set(LEnum.br_LA);
                        break;
                    case "LN":
                        this.L.Set(LEnum.br_LN);
                        break;
                    case "LO":
                        this.L.Set(LEnum.br_LO);
                        break;
                    case "LT":
                        this.L.Set(LEnum.br_LT);
                        break;
                    case "LV":
                        this.L.Set(LEnum.br_LV);
                        break;
                    case "MG":
                        this.L.Set(LEnum.br_MG);
                        break;
                    case "MI":
                        this.L.Set(LEnum.br_MI);
                        break;
                    case "MK":
                        this.L.Set(LEnum.br_MK);
                        break;
                    case "ML":
                        this.L.Set(LEnum.br_ML);
                        break;
                    case "MN":
                        this.L.Set(LEnum.br_MN);
                        break;
                    case "MO":
                        this.L.Set(LEnum.br_MO);
                        break;
                    case "MR":
                        this.L.Set(LEnum.br_MR);
                        break;
                    case "MS":
                        this.L.Set(LEnum.br_MS);
                        break;
                    case "MT":
                        this.L.Set(LEnum.br_MT);
                        break;
                    case "MY":
                        this.L.Set(LEnum.br_MY);
                        break;
                    case "NA":
                        this.L.Set(LEnum.br_NA);
                        break;
                    case "NE":
                        this.L.Set(LEnum.br_NE);
                        break;
                    case "NL":
                        this.L.Set(LEnum.br_NL);
                        break;
                    case "NO":
                        this.L.Set(LEnum.br_NO);
                        break;
                    case "OC":
                        this.L.Set(LEnum.br_OC);
                        break;
                    case "OM":
                        this.L.Set(LEnum.br_OM);
                        break;
                    case "OR":
                        this.L.Set(LEnum.br_OR);
                        break;
                    case "PA":
                        this.L.Set(LEnum.br_PA);
                        break;
                    case "PL":
                        this.L.Set(LEnum.br_PL);
                        break;
                    case "PS":
                        this.L.Set(LEnum.br_PS);
                        break;
                    case "PT":
                        this.L.Set(LEnum.br_PT);
                        break;
                    case "QU":
                        this.L.Set(LEnum.br_QU);
                        break;
                    case "RM":
                        this.L.Set(LEnum.br_RM);
                        break;
                    case "RN":
                        this.L.Set(LEnum.br_RN);
                        break;
                    case "RO":
                        this.L.Set(LEnum.br_RO);
                        break;
                    case "RU":
                        this.L.Set(LEnum.br_RU);
                        break;
                    case "RW":
                        this.L.Set(LEnum.br_RW);
                        break;
                    case "SA":
                        this.L.Set(LEnum.br_SA);
                        break;
                    case "SD":
                        this.L.Set(LEnum.br_SD);
                        break;
                    case "SG":
                        this.L.Set(LEnum.br_SG);
                        break;
                    case "SH":
                        this.L.Set(LEnum.br_SH);
                        break;
                    case "SI":
                        this.L.Set(LEnum.br_SI);
                        break;
                    case "SK":
                        this.L.Set(LEnum.br_SK);
                        break;
                    case "SL":
                        this.L.Set(LEnum.br_SL);
                        break;
                    case "SM":
                        this.L.Set(LEnum.br_SM);
                        break;
                    case "SN":
                        this.L.Set(LEnum.br_SN);
                        break;
                    case "SO":
                        this.L.Set(LEnum.br_SO);
                        break;
                    case "SQ":
                        this.L.Set(LEnum.br_SQ);
                        break;
                    case "SR":
                        this.L.Set(LEnum.br_SR);
                        break;
                    case "SS":
                        this.L.Set(LEnum.br_SS);
                        break;
                    case "ST":
                        this.L.Set(LEnum.br_ST);
                        break;
                    case "SU":
                        this.L.Set(LEnum.br_SU);
                        break;
                    case "SV":
                        this.L.Set(LEnum.br_SV);
                        break;
                    case "SW":
                        this.L.Set(LEnum.br_SW);
                        break;
                    case "TA":
                        this.L.Set(LEnum.br_TA);
                        break;
                    case "TE":
                        this.L.Set(LEnum.br_TE);
                        break;
                    case "TG":
                        this.L.Set(LEnum.br_TG);
                        break;
                    case "TH":
                        this.L.Set(LEnum.br_TH);
                        break;
                    case "TI":
                        this.L.Set(LEnum.br_TI);
                        break;
                    case "TK":
                        this.L.Set(LEnum.br_TK);
                        break;
                    case "TL":
                        this.L.Set(LEnum.br_TL);
                        break;
                    case "TN":
                        this.L.Set(LEnum.br_TN);
                        break;
                    case "TO":
                        this.L.Set(LEnum.br_TO);
                        break;
                    case "TR":
                        this.L.Set(LEnum.br_TR);
                        break;
                    case "TS":
                        this.L.Set(LEnum.br_TS);
                        break;
                    case "TT":
                        this.L.Set(LEnum.br_TT);
                        break;
                    case "TW":
                        this.L.Set(LEnum.br_TW);
                        break;
                    case "UK":
                        this.L.Set(LEnum.br_UK);
                        break;
                    case "UR":
                        this.L.Set(LEnum.br_UR);
                        break;
                    case "UZ":
                        this.L.Set(LEnum.br_UZ);
                        break;
                    case "VI":
                        this.L.Set(LEnum.br_VI);
                        break;
                    case "VO":
                        this.L.Set(LEnum.br_VO);
                        break;
                    case "WO":
                        this.L.Set(LEnum.br_WO);
                        break;
                    case "XH":
                        this.L.Set(LEnum.br_XH);
                        break;
                    case "YO":
                        this.L.Set(LEnum.br_YO);
                        break;
                    case "ZH":
                        this.L.Set(LEnum.br_ZH);
                        break;
                    case "ZU":
                        this.L.Set(LEnum.br_ZU);
                        break;
                }
            }
            if (((attribute = node.Attribute("BLUEPRINT-VALUE")) != null))
            {
                this.BlueprintValue.Set((string)attribute);
            }
            else if ((clearNonSplits == true))
            {
                this.BlueprintValue.Set(null);
            }
        }
        #endregion

        #region ' Method - WriteAttributesToXml '
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            switch (this.L.Value)
            {
                case LEnum.br_AA:
                    writer.WriteAttributeString("L", "AA");
                    break;
                case LEnum.br_AB:
                    writer.WriteAttributeString("L", "AB");
                    break;
                case LEnum.br_AF:
                    writer.WriteAttributeString("L", "AF");
                    break;
                case LEnum.br_AM:
                    writer.WriteAttributeString("L", "AM");
                    break;
                case LEnum.br_AR:
                    writer.WriteAttributeString("L", "AR");
                    break;
                case LEnum.br_AS:
                    writer.WriteAttributeString("L", "AS");
                    break;
                case LEnum.br_AY:
                    writer.WriteAttributeString("L", "AY");
                    break;
                case LEnum.br_AZ:
                    writer.WriteAttributeString("L", "AZ");
                    break;
                case LEnum.br_BA:
                    writer.WriteAttributeString("L", "BA");
                    break;
                case LEnum.br_BE:
                    writer.WriteAttributeString("L", "BE");
                    break;
                case LEnum.br_BG:
                    writer.WriteAttributeString("L", "BG");
                    break;
                case LEnum.br_BH:
                    writer.WriteAttributeString("L", "BH");
                    break;
                case LEnum.br_BI:
                    writer.WriteAttributeString("L", "BI");
                    break;
                case LEnum.br_BN:
                    writer.WriteAttributeString("L", "BN");
                    break;
                case LEnum.br_BO:
                    writer.WriteAttributeString("L", "BO");
                    break;
                case LEnum.br_BR:
                    writer.WriteAttributeString("L", "BR");
                    break;
                case LEnum.br_CA:
                    writer.WriteAttributeString("L", "CA");
                    break;
                case LEnum.br_CO:
                    writer.WriteAttributeString("L", "CO");
                    break;
                case LEnum.br_CS:
                    writer.WriteAttributeString("L", "CS");
                    break;
                case LEnum.br_CY:
                    writer.WriteAttributeString("L", "CY");
                    break;
                case LEnum.br_DA:
                    writer.WriteAttributeString("L", "DA");
                    break;
                case LEnum.br_DE:
                    writer.WriteAttributeString("L", "DE");
                    break;
                case LEnum.br_DZ:
                    writer.WriteAttributeString("L", "DZ");
                    break;
                case LEnum.br_EL:
                    writer.WriteAttributeString("L", "EL");
                    break;
                case LEnum.br_EN:
                    writer.WriteAttributeString("L", "EN");
                    break;
                case LEnum.br_EO:
                    writer.WriteAttributeString("L", "EO");
                    break;
                case LEnum.br_ES:
                    writer.WriteAttributeString("L", "ES");
                    break;
                case LEnum.br_ET:
                    writer.WriteAttributeString("L", "ET");
                    break;
                case LEnum.br_EU:
                    writer.WriteAttributeString("L", "EU");
                    break;
                case LEnum.br_FA:
                    writer.WriteAttributeString("L", "FA");
                    break;
                case LEnum.br_FI:
                    writer.WriteAttributeString("L", "FI");
                    break;
                case LEnum.br_FJ:
                    writer.WriteAttributeString("L", "FJ");
                    break;
                case LEnum.br_FO:
                    writer.WriteAttributeString("L", "FO");
                    break;
                case LEnum.br_FOR_ALL:
                    writer.WriteAttributeString("L", "FOR-ALL");
                    break;
                case LEnum.br_FR:
                    writer.WriteAttributeString("L", "FR");
                    break;
                case LEnum.br_FY:
                    writer.WriteAttributeString("L", "FY");
                    break;
                case LEnum.br_GA:
                    writer.WriteAttributeString("L", "GA");
                    break;
                case LEnum.br_GD:
                    writer.WriteAttributeString("L", "GD");
                    break;
                case LEnum.br_GL:
                    writer.WriteAttributeString("L", "GL");
                    break;
                case LEnum.br_GN:
                    writer.WriteAttributeString("L", "GN");
                    break;
                case LEnum.br_GU:
                    writer.WriteAttributeString("L", "GU");
                    break;
                case LEnum.br_HA:
                    writer.WriteAttributeString("L", "HA");
                    break;
                case LEnum.br_HI:
                    writer.WriteAttributeString("L", "HI");
                    break;
                case LEnum.br_HR:
                    writer.WriteAttributeString("L", "HR");
                    break;
                case LEnum.br_HU:
                    writer.WriteAttributeString("L", "HU");
                    break;
                case LEnum.br_HY:
                    writer.WriteAttributeString("L", "HY");
                    break;
                case LEnum.br_IA:
                    writer.WriteAttributeString("L", "IA");
                    break;
                case LEnum.br_IE:
                    writer.WriteAttributeString("L", "IE");
                    break;
                case LEnum.br_IK:
                    writer.WriteAttributeString("L", "IK");
                    break;
                case LEnum.br_IN:
                    writer.WriteAttributeString("L", "IN");
                    break;
                case LEnum.br_IS:
                    writer.WriteAttributeString("L", "IS");
                    break;
                case LEnum.br_IT:
                    writer.WriteAttributeString("L", "IT");
                    break;
                case LEnum.br_IW:
                    writer.WriteAttributeString("L", "IW");
                    break;
                case LEnum.br_JA:
                    writer.WriteAttributeString("L", "JA");
                    break;
                case LEnum.br_JI:
                    writer.WriteAttributeString("L", "JI");
                    break;
                case LEnum.br_JW:
                    writer.WriteAttributeString("L", "JW");
                    break;
                case LEnum.br_KA:
                    writer.WriteAttributeString("L", "KA");
                    break;
                case LEnum.br_KK:
                    writer.WriteAttributeString("L", "KK");
                    break;
                case LEnum.br_KL:
                    writer.WriteAttributeString("L", "KL");
                    break;
                case LEnum.br_KM:
                    writer.WriteAttributeString("L", "KM");
                    break;
                case LEnum.br_KN:
                    writer.WriteAttributeString("L", "KN");
                    break;
                case LEnum.br_KO:
                    writer.WriteAttributeString("L", "KO");
                    break;
                case LEnum.br_KS:
                    writer.WriteAttributeString("L", "KS");
                    break;
                case LEnum.br_KU:
                    writer.WriteAttributeString("L", "KU");
                    break;
                case LEnum.br_KY:
                    writer.WriteAttributeString("L", "KY");
                    break;
                case LEnum.br_LA:
                    writer.WriteAttributeString("L", "LA");
                    break;
                case LEnum.br_LN:
                    writer.WriteAttributeString("L", "LN");
                    break;
                case LEnum.br_LO:
                    writer.WriteAttributeString("L", "LO");
                    break;
                case LEnum.br_LT:
                    writer.WriteAttributeString("L", "LT");
                    break;
                case LEnum.br_LV:
                    writer.WriteAttributeString("L", "LV");
                    break;
                case LEnum.br_MG:
                    writer.WriteAttributeString("L", "MG");
                    break;
                case LEnum.br_MI:
                    writer.WriteAttributeString("L", "MI");
                    break;
                case LEnum.br_MK:
                    writer.WriteAttributeString("L", "MK");
                    break;
                case LEnum.br_ML:
                    writer.WriteAttributeString("L", "ML");
                    break;
                case LEnum.br_MN:
                    writer.WriteAttributeString("L", "MN");
                    break;
                case LEnum.br_MO:
                    writer.WriteAttributeString("L", "MO");
                    break;
                case LEnum.br_MR:
                    writer.WriteAttributeString("L", "MR");
                    break;
                case LEnum.br_MS:
                    writer.WriteAttributeString("L", "MS");
                    break;
                case LEnum.br_MT:
                    writer.WriteAttributeString("L", "MT");
                    break;
                case LEnum.br_MY:
                    writer.WriteAttributeString("L", "MY");
                    break;
                case LEnum.br_NA:
                    writer.WriteAttributeString("L", "NA");
                    break;
                case LEnum.br_NE:
                    writer.WriteAttributeString("L", "NE");
                    break;
                case LEnum.br_NL:
                    writer.WriteAttributeString("L", "NL");
                    break;
                case LEnum.br_NO:
                    writer.WriteAttributeString("L", "NO");
                    break;
                case LEnum.br_OC:
                    writer.WriteAttributeString("L", "OC");
                    break;
                case LEnum.br_OM:
                    writer.WriteAttributeString("L", "OM");
                    break;
                case LEnum.br_OR:
                    writer.WriteAttributeString("L", "OR");
                    break;
                case LEnum.br_PA:
                    writer.WriteAttributeString("L", "PA");
                    break;
                case LEnum.br_PL:
                    writer.WriteAttributeString("L", "PL");
                    break;
                case LEnum.br_PS:
                    writer.WriteAttributeString("L", "PS");
                    break;
                case LEnum.br_PT:
                    writer.WriteAttributeString("L", "PT");
                    break;
                case LEnum.br_QU:
                    writer.WriteAttributeString("L", "QU");
                    break;
                case LEnum.br_RM:
                    writer.WriteAttributeString("L", "RM");
                    break;
                case LEnum.br_RN:
                    writer.WriteAttributeString("L", "RN");
                    break;
                case LEnum.br_RO:
                    writer.WriteAttributeString("L", "RO");
                    break;
                case LEnum.br_RU:
                    writer.WriteAttributeString("L", "RU");
                    break;
                case LEnum.br_RW:
                    writer.WriteAttributeString("L", "RW");
                    break;
                case LEnum.br_SA:
                    writer.WriteAttributeString("L", "SA");
                    break;
                case LEnum.br_SD:
                    writer.WriteAttributeString("L", "SD");
                    break;
                case LEnum.br_SG:
                    writer.WriteAttributeString("L", "SG");
                    break;
                case LEnum.br_SH:
                    writer.WriteAttributeString("L", "SH");
                    break;
                case LEnum.br_SI:
                    writer.WriteAttributeString("L", "SI");
                    break;
                case LEnum.br_SK:
                    writer.WriteAttributeString("L", "SK");
                    break;
                case LEnum.br_SL:
                    writer.WriteAttributeString("L", "SL");
                    break;
                case LEnum.br_SM:
                    writer.WriteAttributeString("L", "SM");
                    break;
                case LEnum.br_SN:
                    writer.WriteAttributeString("L", "SN");
                    break;
                case LEnum.br_SO:
                    writer.WriteAttributeString("L", "SO");
                    break;
                case LEnum.br_SQ:
                    writer.WriteAttributeString("L", "SQ");
                    break;
                case LEnum.br_SR:
                    writer.WriteAttributeString("L", "SR");
                    break;
                case LEnum.br_SS:
                    writer.WriteAttributeString("L", "SS");
                    break;
                case LEnum.br_ST:
                    writer.WriteAttributeString("L", "ST");
                    break;
                case LEnum.br_SU:
                    writer.WriteAttributeString("L", "SU");
                    break;
                case LEnum.br_SV:
                    writer.WriteAttributeString("L", "SV");
                    break;
                case LEnum.br_SW:
                    writer.WriteAttributeString("L", "SW");
                    break;
                case LEnum.br_TA:
                    writer.WriteAttributeString("L", "TA");
                    break;
                case LEnum.br_TE:
                    writer.WriteAttributeString("L", "TE");
                    break;
                case LEnum.br_TG:
                    writer.WriteAttributeString("L", "TG");
                    break;
                case LEnum.br_TH:
                    writer.WriteAttributeString("L", "TH");
                    break;
                case LEnum.br_TI:
                    writer.WriteAttributeString("L", "TI");
                    break;
                case LEnum.br_TK:
                    writer.WriteAttributeString("L", "TK");
                    break;
                case LEnum.br_TL:
                    writer.WriteAttributeString("L", "TL");
                    break;
                case LEnum.br_TN:
                    writer.WriteAttributeString("L", "TN");
                    break;
                case LEnum.br_TO:
                    writer.WriteAttributeString("L", "TO");
                    break;
                case LEnum.br_TR:
                    writer.WriteAttributeString("L", "TR");
                    break;
                case LEnum.br_TS:
                    writer.WriteAttributeString("L", "TS");
                    break;
                case LEnum.br_TT:
                    writer.WriteAttributeString("L", "TT");
                    break;
                case LEnum.br_TW:
                    writer.WriteAttributeString("L", "TW");
                    break;
                case LEnum.br_UK:
                    writer.WriteAttributeString("L", "UK");
                    break;
                case LEnum.br_UR:
                    writer.WriteAttributeString("L", "UR");
                    break;
                case LEnum.br_UZ:
                    writer.WriteAttributeString("L", "UZ");
                    break;
                case LEnum.br_VI:
                    writer.WriteAttributeString("L", "VI");
                    break;
                case LEnum.br_VO:
                    writer.WriteAttributeString("L", "VO");
                    break;
                case LEnum.br_WO:
                    writer.WriteAttributeString("L", "WO");
                    break;
                case LEnum.br_XH:
                    writer.WriteAttributeString("L", "XH");
                    break;
                case LEnum.br_YO:
                    writer.WriteAttributeString("L", "YO");
                    break;
                case LEnum.br_ZH:
                    writer.WriteAttributeString("L", "ZH");
                    break;
                case LEnum.br_ZU:
                    writer.WriteAttributeString("L", "ZU");
                    break;
            }
            if (!String.IsNullOrEmpty(this.BlueprintValue.Value))
            {
                writer.WriteAttributeString("BLUEPRINT-VALUE", this.BlueprintValue.Value);
            }
        }
        #endregion

        #region ' Method - InternalDeleteNonSplitProperties '
        /// <summary>
        /// Might be used by system model to remove desplitted attributes from an
        /// object.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(L) == false))
            {
                this.L.Set(LEnum.br_AA);
            }
            if ((splitKeyList.Contains(BlueprintValue) == false))
            {
                this.BlueprintValue.Set(null);
            }
        }
        #endregion

        #region ' Method - HasNonSplits (System.Xml.Linq.XElement node, HashSet<string> splitKeyList) '
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node,splitKeyList) == true)
            {
                return true;
            }
            if ((((splitKeyList.Contains("L") == false) && (node.Attribute("L") != null)) || ((splitKeyList.Contains("BLUEPRINT-VALUE") == false) && (node.Attribute("BLUEPRINT-VALUE") != null))))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region ' Method - HasNonSplits (HashSet<IBaseDescriptor> splitKeyList) '
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList) == true)
            {
                return true;
            }
            if ((((splitKeyList.Contains(this.L) == false) && (this.L.Value != LEnum.br_AA)) || ((splitKeyList.Contains(this.BlueprintValue) == false) && (this.BlueprintValue.Value != null))))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
