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
                        this.L.Set(LEnum.Aa);
                        break;

                    case "AB":
                        this.L.Set(LEnum.Ab);
                        break;

                    case "AF":
                        this.L.Set(LEnum.Af);
                        break;

                    case "AM":
                        this.L.Set(LEnum.Am);
                        break;

                    case "AR":
                        this.L.Set(LEnum.Ar);
                        break;

                    case "AS":
                        this.L.Set(LEnum.As);
                        break;

                    case "AY":
                        this.L.Set(LEnum.Ay);
                        break;

                    case "AZ":
                        this.L.Set(LEnum.Az);
                        break;

                    case "BA":
                        this.L.Set(LEnum.Ba);
                        break;

                    case "BE":
                        this.L.Set(LEnum.Be);
                        break;

                    case "BG":
                        this.L.Set(LEnum.Bg);
                        break;

                    case "BH":
                        this.L.Set(LEnum.Bh);
                        break;

                    case "BI":
                        this.L.Set(LEnum.Bi);
                        break;

                    case "BN":
                        this.L.Set(LEnum.Bn);
                        break;

                    case "BO":
                        this.L.Set(LEnum.Bo);
                        break;

                    case "BR":
                        this.L.Set(LEnum.Br);
                        break;

                    case "CA":
                        this.L.Set(LEnum.Ca);
                        break;

                    case "CO":
                        this.L.Set(LEnum.Co);
                        break;

                    case "CS":
                        this.L.Set(LEnum.Cs);
                        break;

                    case "CY":
                        this.L.Set(LEnum.Cy);
                        break;

                    case "DA":
                        this.L.Set(LEnum.Da);
                        break;

                    case "DE":
                        this.L.Set(LEnum.De);
                        break;

                    case "DZ":
                        this.L.Set(LEnum.Dz);
                        break;

                    case "EL":
                        this.L.Set(LEnum.El);
                        break;

                    case "EN":
                        this.L.Set(LEnum.En);
                        break;

                    case "EO":
                        this.L.Set(LEnum.Eo);
                        break;

                    case "ES":
                        this.L.Set(LEnum.Es);
                        break;

                    case "ET":
                        this.L.Set(LEnum.Et);
                        break;

                    case "EU":
                        this.L.Set(LEnum.Eu);
                        break;

                    case "FA":
                        this.L.Set(LEnum.Fa);
                        break;

                    case "FI":
                        this.L.Set(LEnum.Fi);
                        break;

                    case "FJ":
                        this.L.Set(LEnum.Fj);
                        break;

                    case "FO":
                        this.L.Set(LEnum.Fo);
                        break;

                    case "FOR-ALL":
                        this.L.Set(LEnum.ForAll);
                        break;

                    case "FR":
                        this.L.Set(LEnum.Fr);
                        break;

                    case "FY":
                        this.L.Set(LEnum.Fy);
                        break;

                    case "GA":
                        this.L.Set(LEnum.Ga);
                        break;

                    case "GD":
                        this.L.Set(LEnum.Gd);
                        break;

                    case "GL":
                        this.L.Set(LEnum.Gl);
                        break;

                    case "GN":
                        this.L.Set(LEnum.Gn);
                        break;

                    case "GU":
                        this.L.Set(LEnum.Gu);
                        break;

                    case "HA":
                        this.L.Set(LEnum.Ha);
                        break;

                    case "HI":
                        this.L.Set(LEnum.Hi);
                        break;

                    case "HR":
                        this.L.Set(LEnum.Hr);
                        break;

                    case "HU":
                        this.L.Set(LEnum.Hu);
                        break;

                    case "HY":
                        this.L.Set(LEnum.Hy);
                        break;

                    case "IA":
                        this.L.Set(LEnum.Ia);
                        break;

                    case "IE":
                        this.L.Set(LEnum.Ie);
                        break;

                    case "IK":
                        this.L.Set(LEnum.Ik);
                        break;

                    case "IN":
                        this.L.Set(LEnum.In);
                        break;

                    case "IS":
                        this.L.Set(LEnum.Is);
                        break;

                    case "IT":
                        this.L.Set(LEnum.It);
                        break;

                    case "IW":
                        this.L.Set(LEnum.Iw);
                        break;

                    case "JA":
                        this.L.Set(LEnum.Ja);
                        break;

                    case "JI":
                        this.L.Set(LEnum.Ji);
                        break;

                    case "JW":
                        this.L.Set(LEnum.Jw);
                        break;

                    case "KA":
                        this.L.Set(LEnum.Ka);
                        break;

                    case "KK":
                        this.L.Set(LEnum.Kk);
                        break;

                    case "KL":
                        this.L.Set(LEnum.Kl);
                        break;

                    case "KM":
                        this.L.Set(LEnum.Km);
                        break;

                    case "KN":
                        this.L.Set(LEnum.Kn);
                        break;

                    case "KO":
                        this.L.Set(LEnum.Ko);
                        break;

                    case "KS":
                        this.L.Set(LEnum.Ks);
                        break;

                    case "KU":
                        this.L.Set(LEnum.Ku);
                        break;

                    case "KY":
                        this.L.Set(LEnum.Ky);
                        break;

                    case "LA":
                        this.L.Set(LEnum.La);
                        break;

                    case "LN":
                        this.L.Set(LEnum.Ln);
                        break;

                    case "LO":
                        this.L.Set(LEnum.Lo);
                        break;

                    case "LT":
                        this.L.Set(LEnum.Lt);
                        break;

                    case "LV":
                        this.L.Set(LEnum.Lv);
                        break;

                    case "MG":
                        this.L.Set(LEnum.Mg);
                        break;

                    case "MI":
                        this.L.Set(LEnum.Mi);
                        break;

                    case "MK":
                        this.L.Set(LEnum.Mk);
                        break;

                    case "ML":
                        this.L.Set(LEnum.Ml);
                        break;

                    case "MN":
                        this.L.Set(LEnum.Mn);
                        break;

                    case "MO":
                        this.L.Set(LEnum.Mo);
                        break;

                    case "MR":
                        this.L.Set(LEnum.Mr);
                        break;

                    case "MS":
                        this.L.Set(LEnum.Ms);
                        break;

                    case "MT":
                        this.L.Set(LEnum.Mt);
                        break;

                    case "MY":
                        this.L.Set(LEnum.My);
                        break;

                    case "NA":
                        this.L.Set(LEnum.Na);
                        break;

                    case "NE":
                        this.L.Set(LEnum.Ne);
                        break;

                    case "NL":
                        this.L.Set(LEnum.Nl);
                        break;

                    case "NO":
                        this.L.Set(LEnum.No);
                        break;

                    case "OC":
                        this.L.Set(LEnum.Oc);
                        break;

                    case "OM":
                        this.L.Set(LEnum.Om);
                        break;

                    case "OR":
                        this.L.Set(LEnum.Or);
                        break;

                    case "PA":
                        this.L.Set(LEnum.Pa);
                        break;

                    case "PL":
                        this.L.Set(LEnum.Pl);
                        break;

                    case "PS":
                        this.L.Set(LEnum.Ps);
                        break;

                    case "PT":
                        this.L.Set(LEnum.Pt);
                        break;

                    case "QU":
                        this.L.Set(LEnum.Qu);
                        break;

                    case "RM":
                        this.L.Set(LEnum.Rm);
                        break;

                    case "RN":
                        this.L.Set(LEnum.Rn);
                        break;

                    case "RO":
                        this.L.Set(LEnum.Ro);
                        break;

                    case "RU":
                        this.L.Set(LEnum.Ru);
                        break;

                    case "RW":
                        this.L.Set(LEnum.Rw);
                        break;

                    case "SA":
                        this.L.Set(LEnum.Sa);
                        break;

                    case "SD":
                        this.L.Set(LEnum.Sd);
                        break;

                    case "SG":
                        this.L.Set(LEnum.Sg);
                        break;

                    case "SH":
                        this.L.Set(LEnum.Sh);
                        break;

                    case "SI":
                        this.L.Set(LEnum.Si);
                        break;

                    case "SK":
                        this.L.Set(LEnum.Sk);
                        break;

                    case "SL":
                        this.L.Set(LEnum.Sl);
                        break;

                    case "SM":
                        this.L.Set(LEnum.Sm);
                        break;

                    case "SN":
                        this.L.Set(LEnum.Sn);
                        break;

                    case "SO":
                        this.L.Set(LEnum.So);
                        break;

                    case "SQ":
                        this.L.Set(LEnum.Sq);
                        break;

                    case "SR":
                        this.L.Set(LEnum.Sr);
                        break;

                    case "SS":
                        this.L.Set(LEnum.Ss);
                        break;

                    case "ST":
                        this.L.Set(LEnum.St);
                        break;

                    case "SU":
                        this.L.Set(LEnum.Su);
                        break;

                    case "SV":
                        this.L.Set(LEnum.Sv);
                        break;

                    case "SW":
                        this.L.Set(LEnum.Sw);
                        break;

                    case "TA":
                        this.L.Set(LEnum.Ta);
                        break;

                    case "TE":
                        this.L.Set(LEnum.Te);
                        break;

                    case "TG":
                        this.L.Set(LEnum.Tg);
                        break;

                    case "TH":
                        this.L.Set(LEnum.Th);
                        break;

                    case "TI":
                        this.L.Set(LEnum.Ti);
                        break;

                    case "TK":
                        this.L.Set(LEnum.Tk);
                        break;

                    case "TL":
                        this.L.Set(LEnum.Tl);
                        break;

                    case "TN":
                        this.L.Set(LEnum.Tn);
                        break;

                    case "TO":
                        this.L.Set(LEnum.To);
                        break;

                    case "TR":
                        this.L.Set(LEnum.Tr);
                        break;

                    case "TS":
                        this.L.Set(LEnum.Ts);
                        break;

                    case "TT":
                        this.L.Set(LEnum.Tt);
                        break;

                    case "TW":
                        this.L.Set(LEnum.Tw);
                        break;

                    case "UK":
                        this.L.Set(LEnum.Uk);
                        break;

                    case "UR":
                        this.L.Set(LEnum.Ur);
                        break;

                    case "UZ":
                        this.L.Set(LEnum.Uz);
                        break;

                    case "VI":
                        this.L.Set(LEnum.Vi);
                        break;

                    case "VO":
                        this.L.Set(LEnum.Vo);
                        break;

                    case "WO":
                        this.L.Set(LEnum.Wo);
                        break;

                    case "XH":
                        this.L.Set(LEnum.Xh);
                        break;

                    case "YO":
                        this.L.Set(LEnum.Yo);
                        break;

                    case "ZH":
                        this.L.Set(LEnum.Zh);
                        break;

                    case "ZU":
                        this.L.Set(LEnum.Zu);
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
                case LEnum.Aa:
                    writer.WriteAttributeString("L", "AA");
                    break;

                case LEnum.Ab:
                    writer.WriteAttributeString("L", "AB");
                    break;

                case LEnum.Af:
                    writer.WriteAttributeString("L", "AF");
                    break;

                case LEnum.Am:
                    writer.WriteAttributeString("L", "AM");
                    break;

                case LEnum.Ar:
                    writer.WriteAttributeString("L", "AR");
                    break;

                case LEnum.As:
                    writer.WriteAttributeString("L", "AS");
                    break;

                case LEnum.Ay:
                    writer.WriteAttributeString("L", "AY");
                    break;

                case LEnum.Az:
                    writer.WriteAttributeString("L", "AZ");
                    break;

                case LEnum.Ba:
                    writer.WriteAttributeString("L", "BA");
                    break;

                case LEnum.Be:
                    writer.WriteAttributeString("L", "BE");
                    break;

                case LEnum.Bg:
                    writer.WriteAttributeString("L", "BG");
                    break;

                case LEnum.Bh:
                    writer.WriteAttributeString("L", "BH");
                    break;

                case LEnum.Bi:
                    writer.WriteAttributeString("L", "BI");
                    break;

                case LEnum.Bn:
                    writer.WriteAttributeString("L", "BN");
                    break;

                case LEnum.Bo:
                    writer.WriteAttributeString("L", "BO");
                    break;

                case LEnum.Br:
                    writer.WriteAttributeString("L", "BR");
                    break;

                case LEnum.Ca:
                    writer.WriteAttributeString("L", "CA");
                    break;

                case LEnum.Co:
                    writer.WriteAttributeString("L", "CO");
                    break;

                case LEnum.Cs:
                    writer.WriteAttributeString("L", "CS");
                    break;

                case LEnum.Cy:
                    writer.WriteAttributeString("L", "CY");
                    break;

                case LEnum.Da:
                    writer.WriteAttributeString("L", "DA");
                    break;

                case LEnum.De:
                    writer.WriteAttributeString("L", "DE");
                    break;

                case LEnum.Dz:
                    writer.WriteAttributeString("L", "DZ");
                    break;

                case LEnum.El:
                    writer.WriteAttributeString("L", "EL");
                    break;

                case LEnum.En:
                    writer.WriteAttributeString("L", "EN");
                    break;

                case LEnum.Eo:
                    writer.WriteAttributeString("L", "EO");
                    break;

                case LEnum.Es:
                    writer.WriteAttributeString("L", "ES");
                    break;

                case LEnum.Et:
                    writer.WriteAttributeString("L", "ET");
                    break;

                case LEnum.Eu:
                    writer.WriteAttributeString("L", "EU");
                    break;

                case LEnum.Fa:
                    writer.WriteAttributeString("L", "FA");
                    break;

                case LEnum.Fi:
                    writer.WriteAttributeString("L", "FI");
                    break;

                case LEnum.Fj:
                    writer.WriteAttributeString("L", "FJ");
                    break;

                case LEnum.Fo:
                    writer.WriteAttributeString("L", "FO");
                    break;

                case LEnum.ForAll:
                    writer.WriteAttributeString("L", "FOR-ALL");
                    break;

                case LEnum.Fr:
                    writer.WriteAttributeString("L", "FR");
                    break;

                case LEnum.Fy:
                    writer.WriteAttributeString("L", "FY");
                    break;

                case LEnum.Ga:
                    writer.WriteAttributeString("L", "GA");
                    break;

                case LEnum.Gd:
                    writer.WriteAttributeString("L", "GD");
                    break;

                case LEnum.Gl:
                    writer.WriteAttributeString("L", "GL");
                    break;

                case LEnum.Gn:
                    writer.WriteAttributeString("L", "GN");
                    break;

                case LEnum.Gu:
                    writer.WriteAttributeString("L", "GU");
                    break;

                case LEnum.Ha:
                    writer.WriteAttributeString("L", "HA");
                    break;

                case LEnum.Hi:
                    writer.WriteAttributeString("L", "HI");
                    break;

                case LEnum.Hr:
                    writer.WriteAttributeString("L", "HR");
                    break;

                case LEnum.Hu:
                    writer.WriteAttributeString("L", "HU");
                    break;

                case LEnum.Hy:
                    writer.WriteAttributeString("L", "HY");
                    break;

                case LEnum.Ia:
                    writer.WriteAttributeString("L", "IA");
                    break;

                case LEnum.Ie:
                    writer.WriteAttributeString("L", "IE");
                    break;

                case LEnum.Ik:
                    writer.WriteAttributeString("L", "IK");
                    break;

                case LEnum.In:
                    writer.WriteAttributeString("L", "IN");
                    break;

                case LEnum.Is:
                    writer.WriteAttributeString("L", "IS");
                    break;

                case LEnum.It:
                    writer.WriteAttributeString("L", "IT");
                    break;

                case LEnum.Iw:
                    writer.WriteAttributeString("L", "IW");
                    break;

                case LEnum.Ja:
                    writer.WriteAttributeString("L", "JA");
                    break;

                case LEnum.Ji:
                    writer.WriteAttributeString("L", "JI");
                    break;

                case LEnum.Jw:
                    writer.WriteAttributeString("L", "JW");
                    break;

                case LEnum.Ka:
                    writer.WriteAttributeString("L", "KA");
                    break;

                case LEnum.Kk:
                    writer.WriteAttributeString("L", "KK");
                    break;

                case LEnum.Kl:
                    writer.WriteAttributeString("L", "KL");
                    break;

                case LEnum.Km:
                    writer.WriteAttributeString("L", "KM");
                    break;

                case LEnum.Kn:
                    writer.WriteAttributeString("L", "KN");
                    break;

                case LEnum.Ko:
                    writer.WriteAttributeString("L", "KO");
                    break;

                case LEnum.Ks:
                    writer.WriteAttributeString("L", "KS");
                    break;

                case LEnum.Ku:
                    writer.WriteAttributeString("L", "KU");
                    break;

                case LEnum.Ky:
                    writer.WriteAttributeString("L", "KY");
                    break;

                case LEnum.La:
                    writer.WriteAttributeString("L", "LA");
                    break;

                case LEnum.Ln:
                    writer.WriteAttributeString("L", "LN");
                    break;

                case LEnum.Lo:
                    writer.WriteAttributeString("L", "LO");
                    break;

                case LEnum.Lt:
                    writer.WriteAttributeString("L", "LT");
                    break;

                case LEnum.Lv:
                    writer.WriteAttributeString("L", "LV");
                    break;

                case LEnum.Mg:
                    writer.WriteAttributeString("L", "MG");
                    break;

                case LEnum.Mi:
                    writer.WriteAttributeString("L", "MI");
                    break;

                case LEnum.Mk:
                    writer.WriteAttributeString("L", "MK");
                    break;

                case LEnum.Ml:
                    writer.WriteAttributeString("L", "ML");
                    break;

                case LEnum.Mn:
                    writer.WriteAttributeString("L", "MN");
                    break;

                case LEnum.Mo:
                    writer.WriteAttributeString("L", "MO");
                    break;

                case LEnum.Mr:
                    writer.WriteAttributeString("L", "MR");
                    break;

                case LEnum.Ms:
                    writer.WriteAttributeString("L", "MS");
                    break;

                case LEnum.Mt:
                    writer.WriteAttributeString("L", "MT");
                    break;

                case LEnum.My:
                    writer.WriteAttributeString("L", "MY");
                    break;

                case LEnum.Na:
                    writer.WriteAttributeString("L", "NA");
                    break;

                case LEnum.Ne:
                    writer.WriteAttributeString("L", "NE");
                    break;

                case LEnum.Nl:
                    writer.WriteAttributeString("L", "NL");
                    break;

                case LEnum.No:
                    writer.WriteAttributeString("L", "NO");
                    break;

                case LEnum.Oc:
                    writer.WriteAttributeString("L", "OC");
                    break;

                case LEnum.Om:
                    writer.WriteAttributeString("L", "OM");
                    break;

                case LEnum.Or:
                    writer.WriteAttributeString("L", "OR");
                    break;

                case LEnum.Pa:
                    writer.WriteAttributeString("L", "PA");
                    break;

                case LEnum.Pl:
                    writer.WriteAttributeString("L", "PL");
                    break;

                case LEnum.Ps:
                    writer.WriteAttributeString("L", "PS");
                    break;

                case LEnum.Pt:
                    writer.WriteAttributeString("L", "PT");
                    break;

                case LEnum.Qu:
                    writer.WriteAttributeString("L", "QU");
                    break;

                case LEnum.Rm:
                    writer.WriteAttributeString("L", "RM");
                    break;

                case LEnum.Rn:
                    writer.WriteAttributeString("L", "RN");
                    break;

                case LEnum.Ro:
                    writer.WriteAttributeString("L", "RO");
                    break;

                case LEnum.Ru:
                    writer.WriteAttributeString("L", "RU");
                    break;

                case LEnum.Rw:
                    writer.WriteAttributeString("L", "RW");
                    break;

                case LEnum.Sa:
                    writer.WriteAttributeString("L", "SA");
                    break;

                case LEnum.Sd:
                    writer.WriteAttributeString("L", "SD");
                    break;

                case LEnum.Sg:
                    writer.WriteAttributeString("L", "SG");
                    break;

                case LEnum.Sh:
                    writer.WriteAttributeString("L", "SH");
                    break;

                case LEnum.Si:
                    writer.WriteAttributeString("L", "SI");
                    break;

                case LEnum.Sk:
                    writer.WriteAttributeString("L", "SK");
                    break;

                case LEnum.Sl:
                    writer.WriteAttributeString("L", "SL");
                    break;

                case LEnum.Sm:
                    writer.WriteAttributeString("L", "SM");
                    break;

                case LEnum.Sn:
                    writer.WriteAttributeString("L", "SN");
                    break;

                case LEnum.So:
                    writer.WriteAttributeString("L", "SO");
                    break;

                case LEnum.Sq:
                    writer.WriteAttributeString("L", "SQ");
                    break;

                case LEnum.Sr:
                    writer.WriteAttributeString("L", "SR");
                    break;

                case LEnum.Ss:
                    writer.WriteAttributeString("L", "SS");
                    break;

                case LEnum.St:
                    writer.WriteAttributeString("L", "ST");
                    break;

                case LEnum.Su:
                    writer.WriteAttributeString("L", "SU");
                    break;

                case LEnum.Sv:
                    writer.WriteAttributeString("L", "SV");
                    break;

                case LEnum.Sw:
                    writer.WriteAttributeString("L", "SW");
                    break;

                case LEnum.Ta:
                    writer.WriteAttributeString("L", "TA");
                    break;

                case LEnum.Te:
                    writer.WriteAttributeString("L", "TE");
                    break;

                case LEnum.Tg:
                    writer.WriteAttributeString("L", "TG");
                    break;

                case LEnum.Th:
                    writer.WriteAttributeString("L", "TH");
                    break;

                case LEnum.Ti:
                    writer.WriteAttributeString("L", "TI");
                    break;

                case LEnum.Tk:
                    writer.WriteAttributeString("L", "TK");
                    break;

                case LEnum.Tl:
                    writer.WriteAttributeString("L", "TL");
                    break;

                case LEnum.Tn:
                    writer.WriteAttributeString("L", "TN");
                    break;

                case LEnum.To:
                    writer.WriteAttributeString("L", "TO");
                    break;

                case LEnum.Tr:
                    writer.WriteAttributeString("L", "TR");
                    break;

                case LEnum.Ts:
                    writer.WriteAttributeString("L", "TS");
                    break;

                case LEnum.Tt:
                    writer.WriteAttributeString("L", "TT");
                    break;

                case LEnum.Tw:
                    writer.WriteAttributeString("L", "TW");
                    break;

                case LEnum.Uk:
                    writer.WriteAttributeString("L", "UK");
                    break;

                case LEnum.Ur:
                    writer.WriteAttributeString("L", "UR");
                    break;

                case LEnum.Uz:
                    writer.WriteAttributeString("L", "UZ");
                    break;

                case LEnum.Vi:
                    writer.WriteAttributeString("L", "VI");
                    break;

                case LEnum.Vo:
                    writer.WriteAttributeString("L", "VO");
                    break;

                case LEnum.Wo:
                    writer.WriteAttributeString("L", "WO");
                    break;

                case LEnum.Xh:
                    writer.WriteAttributeString("L", "XH");
                    break;

                case LEnum.Yo:
                    writer.WriteAttributeString("L", "YO");
                    break;

                case LEnum.Zh:
                    writer.WriteAttributeString("L", "ZH");
                    break;

                case LEnum.Zu:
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
