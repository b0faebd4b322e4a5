namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    [ContextID(101, 100, 180), DataContract(IsReference=true)]
    public class LGraphic : ARObject, ILGraphic, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ILanguageSpecific
    {
        [DataMember(EmitDefaultValue=false, IsRequired=false), GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IGraphic, Graphic> graphicDescriptor;
        [DataMember(EmitDefaultValue=false, IsRequired=false), GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IMap, Map> mapDescriptor;
        [DataMember(EmitDefaultValue=false, IsRequired=false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<LEnum> lDescriptor;

        [GeneratedCode("AR", "")]
        public LGraphic(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected LGraphic(LGraphic source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IGraphic> Graphic
        {
            get
            {
                this.graphicDescriptor = this.graphicDescriptor ?? new CreateablePropertyDescriptor<IGraphic, Graphic>();
                if (!this.graphicDescriptor.IsInitialized)
                {
                    this.graphicDescriptor.Initialize(this, LGraphic.GraphicStatic, () => new Graphic(this), true, true, null, null);
                }
                return this.graphicDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic GraphicStatic
        {
            get
            {
                IPropertyDescriptorStatic graphic = LGraphicStatic.Graphic;
                if (graphic == null)
                {
                    graphic = new PropertyDescriptorStatic("Graphic");
                    LGraphicStatic.Graphic = graphic;
                }
                return graphic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMap> Map
        {
            get
            {
                this.mapDescriptor = this.mapDescriptor ?? new CreateablePropertyDescriptor<IMap, Map>();
                if (!this.mapDescriptor.IsInitialized)
                {
                    this.mapDescriptor.Initialize(this, LGraphic.MapStatic, () => new Map(this), true, false, null, null);
                }
                return this.mapDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic MapStatic
        {
            get
            {
                IPropertyDescriptorStatic map = LGraphicStatic.Map;
                if (map == null)
                {
                    map = new PropertyDescriptorStatic("Map");
                    LGraphicStatic.Map = map;
                }
                return map;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<LEnum> L
        {
            get
            {
                this.lDescriptor = this.lDescriptor ?? new PrimitiveDescriptor<LEnum>();
                if (!this.lDescriptor.IsInitialized)
                {
                    this.lDescriptor.Initialize(this, LGraphic.LStatic, true, false, null);
                }
                return this.lDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LStatic
        {
            get
            {
                IPrimitiveDescriptorStatic lstatic = LGraphicStatic.L;
                if (lstatic == null)
                {
                    lstatic = new PrimitiveDescriptorStatic("L");
                    LGraphicStatic.L = lstatic;
                }
                return lstatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => 
            new LGraphic(this, newOwner, copyProtocol);

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute = node.Attribute("L");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "AA":
                        this.L.Set(LEnum.AA);
                        break;

                    case "AB":
                        this.L.Set(LEnum.AB);
                        break;

                    case "AF":
                        this.L.Set(LEnum.AF);
                        break;

                    case "AM":
                        this.L.Set(LEnum.AM);
                        break;

                    case "AR":
                        this.L.Set(LEnum.AR);
                        break;

                    case "AS":
                        this.L.Set(LEnum.AS);
                        break;

                    case "AY":
                        this.L.Set(LEnum.AY);
                        break;

                    case "AZ":
                        this.L.Set(LEnum.AZ);
                        break;

                    case "BA":
                        this.L.Set(LEnum.BA);
                        break;

                    case "BE":
                        this.L.Set(LEnum.BE);
                        break;

                    case "BG":
                        this.L.Set(LEnum.BG);
                        break;

                    case "BH":
                        this.L.Set(LEnum.BH);
                        break;

                    case "BI":
                        this.L.Set(LEnum.BI);
                        break;

                    case "BN":
                        this.L.Set(LEnum.BN);
                        break;

                    case "BO":
                        this.L.Set(LEnum.BO);
                        break;

                    case "BR":
                        this.L.Set(LEnum.BR);
                        break;

                    case "CA":
                        this.L.Set(LEnum.CA);
                        break;

                    case "CO":
                        this.L.Set(LEnum.CO);
                        break;

                    case "CS":
                        this.L.Set(LEnum.CS);
                        break;

                    case "CY":
                        this.L.Set(LEnum.CY);
                        break;

                    case "DA":
                        this.L.Set(LEnum.DA);
                        break;

                    case "DE":
                        this.L.Set(LEnum.DE);
                        break;

                    case "DZ":
                        this.L.Set(LEnum.DZ);
                        break;

                    case "EL":
                        this.L.Set(LEnum.EL);
                        break;

                    case "EN":
                        this.L.Set(LEnum.EN);
                        break;

                    case "EO":
                        this.L.Set(LEnum.EO);
                        break;

                    case "ES":
                        this.L.Set(LEnum.ES);
                        break;

                    case "ET":
                        this.L.Set(LEnum.ET);
                        break;

                    case "EU":
                        this.L.Set(LEnum.EU);
                        break;

                    case "FA":
                        this.L.Set(LEnum.FA);
                        break;

                    case "FI":
                        this.L.Set(LEnum.FI);
                        break;

                    case "FJ":
                        this.L.Set(LEnum.FJ);
                        break;

                    case "FO":
                        this.L.Set(LEnum.FO);
                        break;

                    case "FOR-ALL":
                        this.L.Set(LEnum.FORMINUSALL);
                        break;

                    case "FR":
                        this.L.Set(LEnum.FR);
                        break;

                    case "FY":
                        this.L.Set(LEnum.FY);
                        break;

                    case "GA":
                        this.L.Set(LEnum.GA);
                        break;

                    case "GD":
                        this.L.Set(LEnum.GD);
                        break;

                    case "GL":
                        this.L.Set(LEnum.GL);
                        break;

                    case "GN":
                        this.L.Set(LEnum.GN);
                        break;

                    case "GU":
                        this.L.Set(LEnum.GU);
                        break;

                    case "HA":
                        this.L.Set(LEnum.HA);
                        break;

                    case "HI":
                        this.L.Set(LEnum.HI);
                        break;

                    case "HR":
                        this.L.Set(LEnum.HR);
                        break;

                    case "HU":
                        this.L.Set(LEnum.HU);
                        break;

                    case "HY":
                        this.L.Set(LEnum.HY);
                        break;

                    case "IA":
                        this.L.Set(LEnum.IA);
                        break;

                    case "IE":
                        this.L.Set(LEnum.IE);
                        break;

                    case "IK":
                        this.L.Set(LEnum.IK);
                        break;

                    case "IN":
                        this.L.Set(LEnum.IN);
                        break;

                    case "IS":
                        this.L.Set(LEnum.IS);
                        break;

                    case "IT":
                        this.L.Set(LEnum.IT);
                        break;

                    case "IW":
                        this.L.Set(LEnum.IW);
                        break;

                    case "JA":
                        this.L.Set(LEnum.JA);
                        break;

                    case "JI":
                        this.L.Set(LEnum.JI);
                        break;

                    case "JW":
                        this.L.Set(LEnum.JW);
                        break;

                    case "KA":
                        this.L.Set(LEnum.KA);
                        break;

                    case "KK":
                        this.L.Set(LEnum.KK);
                        break;

                    case "KL":
                        this.L.Set(LEnum.KL);
                        break;

                    case "KM":
                        this.L.Set(LEnum.KM);
                        break;

                    case "KN":
                        this.L.Set(LEnum.KN);
                        break;

                    case "KO":
                        this.L.Set(LEnum.KO);
                        break;

                    case "KS":
                        this.L.Set(LEnum.KS);
                        break;

                    case "KU":
                        this.L.Set(LEnum.KU);
                        break;

                    case "KY":
                        this.L.Set(LEnum.KY);
                        break;

                    case "LA":
                        this.L.Set(LEnum.LA);
                        break;

                    case "LN":
                        this.L.Set(LEnum.LN);
                        break;

                    case "LO":
                        this.L.Set(LEnum.LO);
                        break;

                    case "LT":
                        this.L.Set(LEnum.LT);
                        break;

                    case "LV":
                        this.L.Set(LEnum.LV);
                        break;

                    case "MG":
                        this.L.Set(LEnum.MG);
                        break;

                    case "MI":
                        this.L.Set(LEnum.MI);
                        break;

                    case "MK":
                        this.L.Set(LEnum.MK);
                        break;

                    case "ML":
                        this.L.Set(LEnum.ML);
                        break;

                    case "MN":
                        this.L.Set(LEnum.MN);
                        break;

                    case "MO":
                        this.L.Set(LEnum.MO);
                        break;

                    case "MR":
                        this.L.Set(LEnum.MR);
                        break;

                    case "MS":
                        this.L.Set(LEnum.MS);
                        break;

                    case "MT":
                        this.L.Set(LEnum.MT);
                        break;

                    case "MY":
                        this.L.Set(LEnum.MY);
                        break;

                    case "NA":
                        this.L.Set(LEnum.NA);
                        break;

                    case "NE":
                        this.L.Set(LEnum.NE);
                        break;

                    case "NL":
                        this.L.Set(LEnum.NL);
                        break;

                    case "NO":
                        this.L.Set(LEnum.NO);
                        break;

                    case "OC":
                        this.L.Set(LEnum.OC);
                        break;

                    case "OM":
                        this.L.Set(LEnum.OM);
                        break;

                    case "OR":
                        this.L.Set(LEnum.OR);
                        break;

                    case "PA":
                        this.L.Set(LEnum.PA);
                        break;

                    case "PL":
                        this.L.Set(LEnum.PL);
                        break;

                    case "PS":
                        this.L.Set(LEnum.PS);
                        break;

                    case "PT":
                        this.L.Set(LEnum.PT);
                        break;

                    case "QU":
                        this.L.Set(LEnum.QU);
                        break;

                    case "RM":
                        this.L.Set(LEnum.RM);
                        break;

                    case "RN":
                        this.L.Set(LEnum.RN);
                        break;

                    case "RO":
                        this.L.Set(LEnum.RO);
                        break;

                    case "RU":
                        this.L.Set(LEnum.RU);
                        break;

                    case "RW":
                        this.L.Set(LEnum.RW);
                        break;

                    case "SA":
                        this.L.Set(LEnum.SA);
                        break;

                    case "SD":
                        this.L.Set(LEnum.SD);
                        break;

                    case "SG":
                        this.L.Set(LEnum.SG);
                        break;

                    case "SH":
                        this.L.Set(LEnum.SH);
                        break;

                    case "SI":
                        this.L.Set(LEnum.SI);
                        break;

                    case "SK":
                        this.L.Set(LEnum.SK);
                        break;

                    case "SL":
                        this.L.Set(LEnum.SL);
                        break;

                    case "SM":
                        this.L.Set(LEnum.SM);
                        break;

                    case "SN":
                        this.L.Set(LEnum.SN);
                        break;

                    case "SO":
                        this.L.Set(LEnum.SO);
                        break;

                    case "SQ":
                        this.L.Set(LEnum.SQ);
                        break;

                    case "SR":
                        this.L.Set(LEnum.SR);
                        break;

                    case "SS":
                        this.L.Set(LEnum.SS);
                        break;

                    case "ST":
                        this.L.Set(LEnum.ST);
                        break;

                    case "SU":
                        this.L.Set(LEnum.SU);
                        break;

                    case "SV":
                        this.L.Set(LEnum.SV);
                        break;

                    case "SW":
                        this.L.Set(LEnum.SW);
                        break;

                    case "TA":
                        this.L.Set(LEnum.TA);
                        break;

                    case "TE":
                        this.L.Set(LEnum.TE);
                        break;

                    case "TG":
                        this.L.Set(LEnum.TG);
                        break;

                    case "TH":
                        this.L.Set(LEnum.TH);
                        break;

                    case "TI":
                        this.L.Set(LEnum.TI);
                        break;

                    case "TK":
                        this.L.Set(LEnum.TK);
                        break;

                    case "TL":
                        this.L.Set(LEnum.TL);
                        break;

                    case "TN":
                        this.L.Set(LEnum.TN);
                        break;

                    case "TO":
                        this.L.Set(LEnum.TO);
                        break;

                    case "TR":
                        this.L.Set(LEnum.TR);
                        break;

                    case "TS":
                        this.L.Set(LEnum.TS);
                        break;

                    case "TT":
                        this.L.Set(LEnum.TT);
                        break;

                    case "TW":
                        this.L.Set(LEnum.TW);
                        break;

                    case "UK":
                        this.L.Set(LEnum.UK);
                        break;

                    case "UR":
                        this.L.Set(LEnum.UR);
                        break;

                    case "UZ":
                        this.L.Set(LEnum.UZ);
                        break;

                    case "VI":
                        this.L.Set(LEnum.VI);
                        break;

                    case "VO":
                        this.L.Set(LEnum.VO);
                        break;

                    case "WO":
                        this.L.Set(LEnum.WO);
                        break;

                    case "XH":
                        this.L.Set(LEnum.XH);
                        break;

                    case "YO":
                        this.L.Set(LEnum.YO);
                        break;

                    case "ZH":
                        this.L.Set(LEnum.ZH);
                        break;

                    case "ZU":
                        this.L.Set(LEnum.ZU);
                        break;
                }
            }
            XElement element = node.Element(node.Name.Namespace + "GRAPHIC");
            if (element != null)
            {
                if (this.Graphic.Value == null)
                {
                    this.Graphic.SetNew(false);
                }
                this.Graphic.Value.ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && (this.Graphic.Value != null))
            {
                this.Graphic.Clear();
            }
            XElement element2 = node.Element(node.Name.Namespace + "MAP");
            if (element2 != null)
            {
                if (this.Map.Value == null)
                {
                    this.Map.SetNew(false);
                }
                this.Map.Value.ReadFromXml(element2, ref atElement, protocol, true);
            }
            else if (clearNonSplits && (this.Map.Value != null))
            {
                this.Map.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Graphic.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.Graphic)))
                {
                    writer.WriteStartElement("GRAPHIC");
                    this.Graphic.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Map.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.Map)))
                {
                    writer.WriteStartElement("MAP");
                    this.Map.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            switch (this.L.Value)
            {
                case LEnum.AA:
                    writer.WriteAttributeString("L", "AA");
                    break;

                case LEnum.AB:
                    writer.WriteAttributeString("L", "AB");
                    break;

                case LEnum.AF:
                    writer.WriteAttributeString("L", "AF");
                    break;

                case LEnum.AM:
                    writer.WriteAttributeString("L", "AM");
                    break;

                case LEnum.AR:
                    writer.WriteAttributeString("L", "AR");
                    break;

                case LEnum.AS:
                    writer.WriteAttributeString("L", "AS");
                    break;

                case LEnum.AY:
                    writer.WriteAttributeString("L", "AY");
                    break;

                case LEnum.AZ:
                    writer.WriteAttributeString("L", "AZ");
                    break;

                case LEnum.BA:
                    writer.WriteAttributeString("L", "BA");
                    break;

                case LEnum.BE:
                    writer.WriteAttributeString("L", "BE");
                    break;

                case LEnum.BG:
                    writer.WriteAttributeString("L", "BG");
                    break;

                case LEnum.BH:
                    writer.WriteAttributeString("L", "BH");
                    break;

                case LEnum.BI:
                    writer.WriteAttributeString("L", "BI");
                    break;

                case LEnum.BN:
                    writer.WriteAttributeString("L", "BN");
                    break;

                case LEnum.BO:
                    writer.WriteAttributeString("L", "BO");
                    break;

                case LEnum.BR:
                    writer.WriteAttributeString("L", "BR");
                    break;

                case LEnum.CA:
                    writer.WriteAttributeString("L", "CA");
                    break;

                case LEnum.CO:
                    writer.WriteAttributeString("L", "CO");
                    break;

                case LEnum.CS:
                    writer.WriteAttributeString("L", "CS");
                    break;

                case LEnum.CY:
                    writer.WriteAttributeString("L", "CY");
                    break;

                case LEnum.DA:
                    writer.WriteAttributeString("L", "DA");
                    break;

                case LEnum.DE:
                    writer.WriteAttributeString("L", "DE");
                    break;

                case LEnum.DZ:
                    writer.WriteAttributeString("L", "DZ");
                    break;

                case LEnum.EL:
                    writer.WriteAttributeString("L", "EL");
                    break;

                case LEnum.EN:
                    writer.WriteAttributeString("L", "EN");
                    break;

                case LEnum.EO:
                    writer.WriteAttributeString("L", "EO");
                    break;

                case LEnum.ES:
                    writer.WriteAttributeString("L", "ES");
                    break;

                case LEnum.ET:
                    writer.WriteAttributeString("L", "ET");
                    break;

                case LEnum.EU:
                    writer.WriteAttributeString("L", "EU");
                    break;

                case LEnum.FA:
                    writer.WriteAttributeString("L", "FA");
                    break;

                case LEnum.FI:
                    writer.WriteAttributeString("L", "FI");
                    break;

                case LEnum.FJ:
                    writer.WriteAttributeString("L", "FJ");
                    break;

                case LEnum.FO:
                    writer.WriteAttributeString("L", "FO");
                    break;

                case LEnum.FORMINUSALL:
                    writer.WriteAttributeString("L", "FOR-ALL");
                    break;

                case LEnum.FR:
                    writer.WriteAttributeString("L", "FR");
                    break;

                case LEnum.FY:
                    writer.WriteAttributeString("L", "FY");
                    break;

                case LEnum.GA:
                    writer.WriteAttributeString("L", "GA");
                    break;

                case LEnum.GD:
                    writer.WriteAttributeString("L", "GD");
                    break;

                case LEnum.GL:
                    writer.WriteAttributeString("L", "GL");
                    break;

                case LEnum.GN:
                    writer.WriteAttributeString("L", "GN");
                    break;

                case LEnum.GU:
                    writer.WriteAttributeString("L", "GU");
                    break;

                case LEnum.HA:
                    writer.WriteAttributeString("L", "HA");
                    break;

                case LEnum.HI:
                    writer.WriteAttributeString("L", "HI");
                    break;

                case LEnum.HR:
                    writer.WriteAttributeString("L", "HR");
                    break;

                case LEnum.HU:
                    writer.WriteAttributeString("L", "HU");
                    break;

                case LEnum.HY:
                    writer.WriteAttributeString("L", "HY");
                    break;

                case LEnum.IA:
                    writer.WriteAttributeString("L", "IA");
                    break;

                case LEnum.IE:
                    writer.WriteAttributeString("L", "IE");
                    break;

                case LEnum.IK:
                    writer.WriteAttributeString("L", "IK");
                    break;

                case LEnum.IN:
                    writer.WriteAttributeString("L", "IN");
                    break;

                case LEnum.IS:
                    writer.WriteAttributeString("L", "IS");
                    break;

                case LEnum.IT:
                    writer.WriteAttributeString("L", "IT");
                    break;

                case LEnum.IW:
                    writer.WriteAttributeString("L", "IW");
                    break;

                case LEnum.JA:
                    writer.WriteAttributeString("L", "JA");
                    break;

                case LEnum.JI:
                    writer.WriteAttributeString("L", "JI");
                    break;

                case LEnum.JW:
                    writer.WriteAttributeString("L", "JW");
                    break;

                case LEnum.KA:
                    writer.WriteAttributeString("L", "KA");
                    break;

                case LEnum.KK:
                    writer.WriteAttributeString("L", "KK");
                    break;

                case LEnum.KL:
                    writer.WriteAttributeString("L", "KL");
                    break;

                case LEnum.KM:
                    writer.WriteAttributeString("L", "KM");
                    break;

                case LEnum.KN:
                    writer.WriteAttributeString("L", "KN");
                    break;

                case LEnum.KO:
                    writer.WriteAttributeString("L", "KO");
                    break;

                case LEnum.KS:
                    writer.WriteAttributeString("L", "KS");
                    break;

                case LEnum.KU:
                    writer.WriteAttributeString("L", "KU");
                    break;

                case LEnum.KY:
                    writer.WriteAttributeString("L", "KY");
                    break;

                case LEnum.LA:
                    writer.WriteAttributeString("L", "LA");
                    break;

                case LEnum.LN:
                    writer.WriteAttributeString("L", "LN");
                    break;

                case LEnum.LO:
                    writer.WriteAttributeString("L", "LO");
                    break;

                case LEnum.LT:
                    writer.WriteAttributeString("L", "LT");
                    break;

                case LEnum.LV:
                    writer.WriteAttributeString("L", "LV");
                    break;

                case LEnum.MG:
                    writer.WriteAttributeString("L", "MG");
                    break;

                case LEnum.MI:
                    writer.WriteAttributeString("L", "MI");
                    break;

                case LEnum.MK:
                    writer.WriteAttributeString("L", "MK");
                    break;

                case LEnum.ML:
                    writer.WriteAttributeString("L", "ML");
                    break;

                case LEnum.MN:
                    writer.WriteAttributeString("L", "MN");
                    break;

                case LEnum.MO:
                    writer.WriteAttributeString("L", "MO");
                    break;

                case LEnum.MR:
                    writer.WriteAttributeString("L", "MR");
                    break;

                case LEnum.MS:
                    writer.WriteAttributeString("L", "MS");
                    break;

                case LEnum.MT:
                    writer.WriteAttributeString("L", "MT");
                    break;

                case LEnum.MY:
                    writer.WriteAttributeString("L", "MY");
                    break;

                case LEnum.NA:
                    writer.WriteAttributeString("L", "NA");
                    break;

                case LEnum.NE:
                    writer.WriteAttributeString("L", "NE");
                    break;

                case LEnum.NL:
                    writer.WriteAttributeString("L", "NL");
                    break;

                case LEnum.NO:
                    writer.WriteAttributeString("L", "NO");
                    break;

                case LEnum.OC:
                    writer.WriteAttributeString("L", "OC");
                    break;

                case LEnum.OM:
                    writer.WriteAttributeString("L", "OM");
                    break;

                case LEnum.OR:
                    writer.WriteAttributeString("L", "OR");
                    break;

                case LEnum.PA:
                    writer.WriteAttributeString("L", "PA");
                    break;

                case LEnum.PL:
                    writer.WriteAttributeString("L", "PL");
                    break;

                case LEnum.PS:
                    writer.WriteAttributeString("L", "PS");
                    break;

                case LEnum.PT:
                    writer.WriteAttributeString("L", "PT");
                    break;

                case LEnum.QU:
                    writer.WriteAttributeString("L", "QU");
                    break;

                case LEnum.RM:
                    writer.WriteAttributeString("L", "RM");
                    break;

                case LEnum.RN:
                    writer.WriteAttributeString("L", "RN");
                    break;

                case LEnum.RO:
                    writer.WriteAttributeString("L", "RO");
                    break;

                case LEnum.RU:
                    writer.WriteAttributeString("L", "RU");
                    break;

                case LEnum.RW:
                    writer.WriteAttributeString("L", "RW");
                    break;

                case LEnum.SA:
                    writer.WriteAttributeString("L", "SA");
                    break;

                case LEnum.SD:
                    writer.WriteAttributeString("L", "SD");
                    break;

                case LEnum.SG:
                    writer.WriteAttributeString("L", "SG");
                    break;

                case LEnum.SH:
                    writer.WriteAttributeString("L", "SH");
                    break;

                case LEnum.SI:
                    writer.WriteAttributeString("L", "SI");
                    break;

                case LEnum.SK:
                    writer.WriteAttributeString("L", "SK");
                    break;

                case LEnum.SL:
                    writer.WriteAttributeString("L", "SL");
                    break;

                case LEnum.SM:
                    writer.WriteAttributeString("L", "SM");
                    break;

                case LEnum.SN:
                    writer.WriteAttributeString("L", "SN");
                    break;

                case LEnum.SO:
                    writer.WriteAttributeString("L", "SO");
                    break;

                case LEnum.SQ:
                    writer.WriteAttributeString("L", "SQ");
                    break;

                case LEnum.SR:
                    writer.WriteAttributeString("L", "SR");
                    break;

                case LEnum.SS:
                    writer.WriteAttributeString("L", "SS");
                    break;

                case LEnum.ST:
                    writer.WriteAttributeString("L", "ST");
                    break;

                case LEnum.SU:
                    writer.WriteAttributeString("L", "SU");
                    break;

                case LEnum.SV:
                    writer.WriteAttributeString("L", "SV");
                    break;

                case LEnum.SW:
                    writer.WriteAttributeString("L", "SW");
                    break;

                case LEnum.TA:
                    writer.WriteAttributeString("L", "TA");
                    break;

                case LEnum.TE:
                    writer.WriteAttributeString("L", "TE");
                    break;

                case LEnum.TG:
                    writer.WriteAttributeString("L", "TG");
                    break;

                case LEnum.TH:
                    writer.WriteAttributeString("L", "TH");
                    break;

                case LEnum.TI:
                    writer.WriteAttributeString("L", "TI");
                    break;

                case LEnum.TK:
                    writer.WriteAttributeString("L", "TK");
                    break;

                case LEnum.TL:
                    writer.WriteAttributeString("L", "TL");
                    break;

                case LEnum.TN:
                    writer.WriteAttributeString("L", "TN");
                    break;

                case LEnum.TO:
                    writer.WriteAttributeString("L", "TO");
                    break;

                case LEnum.TR:
                    writer.WriteAttributeString("L", "TR");
                    break;

                case LEnum.TS:
                    writer.WriteAttributeString("L", "TS");
                    break;

                case LEnum.TT:
                    writer.WriteAttributeString("L", "TT");
                    break;

                case LEnum.TW:
                    writer.WriteAttributeString("L", "TW");
                    break;

                case LEnum.UK:
                    writer.WriteAttributeString("L", "UK");
                    break;

                case LEnum.UR:
                    writer.WriteAttributeString("L", "UR");
                    break;

                case LEnum.UZ:
                    writer.WriteAttributeString("L", "UZ");
                    break;

                case LEnum.VI:
                    writer.WriteAttributeString("L", "VI");
                    break;

                case LEnum.VO:
                    writer.WriteAttributeString("L", "VO");
                    break;

                case LEnum.WO:
                    writer.WriteAttributeString("L", "WO");
                    break;

                case LEnum.XH:
                    writer.WriteAttributeString("L", "XH");
                    break;

                case LEnum.YO:
                    writer.WriteAttributeString("L", "YO");
                    break;

                case LEnum.ZH:
                    writer.WriteAttributeString("L", "ZH");
                    break;

                case LEnum.ZU:
                    writer.WriteAttributeString("L", "ZU");
                    break;
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.L))
            {
                this.L.Set(default(LEnum));
            }
            if (!splitKeyList.Contains(this.Graphic))
            {
                this.Graphic.Clear();
            }
            if (!splitKeyList.Contains(this.Map))
            {
                this.Map.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return ((!splitKeyList.Contains("L") && (node.Attribute("L") != null)) ? true : ((!splitKeyList.Contains("GRAPHIC") && (node.Element(node.Name.Namespace + "GRAPHIC") != null)) ? true : (!splitKeyList.Contains("MAP") && (node.Element(node.Name.Namespace + "MAP") != null))));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) => 
            base.HasNonSplits(splitKeyList) || ((!splitKeyList.Contains(this.L) && (this.L.Value != default(LEnum))) ? true : ((!splitKeyList.Contains(this.Graphic) && (this.Graphic.Value != null)) ? true : (!splitKeyList.Contains(this.Map) && (this.Map.Value != null))));
    }
}
