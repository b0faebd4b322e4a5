using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    /// <summary>Denotes a verbatim formula, for example, in TeX language, and eventually enclosed in a caption, and the corresponding generated graphics.</summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 178)]
    public class MlFormula : ARObject, IMlFormula
    {
        /// <summary>
        /// Contains all generated descriptors describing properties of this class, 
        /// except those which are available in the base class.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<ICaption, Caption> formulaCaptionDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateableListDescriptor<ILGraphic, LGraphic> lGraphicDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim> verbatimDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText> texMathDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText> genericMathDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<string> siDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<string> viewDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        [GeneratedCode("AR", "")]
        public MlFormula(BaseElement owner) : 
                base(owner)
        {
        }
        [GeneratedCode("AR", "")]
        protected MlFormula(MlFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ICaption> FormulaCaption
        {
            get
            {
                formulaCaptionDescriptor = formulaCaptionDescriptor ?? new CreateablePropertyDescriptor<ICaption, Caption>();
                if (!formulaCaptionDescriptor.IsInitialized)
                {
                    formulaCaptionDescriptor.Initialize(this, FormulaCaptionStatic, () => new Caption(ElementNameHelper.CreateNewDefaultName(this, "FormulaCaption", null), this), true, false, null, null);
                }
                return formulaCaptionDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FormulaCaptionStatic
        {
            get
            {
                return MlFormulaStatic.FormulaCaption ?? (MlFormulaStatic.FormulaCaption = new PropertyDescriptorStatic("FormulaCaption"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ILGraphic> LGraphic
        {
            get
            {
                lGraphicDescriptor = lGraphicDescriptor ?? new CreateableListDescriptor<ILGraphic, LGraphic>();
                if (!lGraphicDescriptor.IsInitialized)
                {
                    lGraphicDescriptor.Initialize(this, LGraphicStatic, () => new LGraphic(this), true, 0, 255, false, null, null, null, null);
                }
                return lGraphicDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic LGraphicStatic
        {
            get
            {
                return MlFormulaStatic.LGraphic ?? (MlFormulaStatic.LGraphic = new ListDescriptorStatic("LGraphic"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguageVerbatim> Verbatim
        {
            get
            {
                verbatimDescriptor = verbatimDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>();
                if (!verbatimDescriptor.IsInitialized)
                {
                    verbatimDescriptor.Initialize(this, VerbatimStatic, () => new MultiLanguageVerbatim(this), true, false, null, null);
                }
                return verbatimDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VerbatimStatic
        {
            get
            {
                return MlFormulaStatic.Verbatim ?? (MlFormulaStatic.Verbatim = new PropertyDescriptorStatic("Verbatim"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguagePlainText> TexMath
        {
            get
            {
                texMathDescriptor = texMathDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>();
                if (!texMathDescriptor.IsInitialized)
                {
                    texMathDescriptor.Initialize(this, TexMathStatic, () => new MultiLanguagePlainText(this), true, false, null, null);
                }
                return texMathDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TexMathStatic
        {
            get
            {
                return MlFormulaStatic.TexMath ?? (MlFormulaStatic.TexMath = new PropertyDescriptorStatic("TexMath"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguagePlainText> GenericMath
        {
            get
            {
                genericMathDescriptor = genericMathDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>();
                if (!genericMathDescriptor.IsInitialized)
                {
                    genericMathDescriptor.Initialize(this, GenericMathStatic, () => new MultiLanguagePlainText(this), true, false, null, null);
                }
                return genericMathDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic GenericMathStatic
        {
            get
            {
                return MlFormulaStatic.GenericMath ?? (MlFormulaStatic.GenericMath = new PropertyDescriptorStatic("GenericMath"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }
                return variationPointDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return MlFormulaStatic.VariationPoint ?? (MlFormulaStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"));
                }
                return siDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return MlFormulaStatic.Si ?? (MlFormulaStatic.Si = new PrimitiveDescriptorStatic("Si"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                }
                return viewDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return MlFormulaStatic.View ?? (MlFormulaStatic.View = new PrimitiveDescriptorStatic("View"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!break_Descriptor.IsInitialized)
                {
                    break_Descriptor.Initialize(this, Break_Static, true, false, null);
                }
                return break_Descriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return MlFormulaStatic.Break_ ?? (MlFormulaStatic.Break_ = new PrimitiveDescriptorStatic("Break_"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
                }
                return keepWithPreviousDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return MlFormulaStatic.KeepWithPrevious ?? (MlFormulaStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));
            }
        }
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MlFormula(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("SI")) != null)
            {
                Si.Set((string) attribute);
            }
            else if (clearNonSplits)
            {
                Si.Set(null);
            }
            if ((attribute = node.Attribute("VIEW")) != null)
            {
                View.Set((string) attribute);
            }
            else if (clearNonSplits)
            {
                View.Set(null);
            }
            if ((attribute = node.Attribute("BREAK")) != null)
            {
                switch (attribute.Value)
                {
                    case "BREAK":
                        Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch (attribute.Value)
                {
                    case "KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "FORMULA-CAPTION")) != null)
            {
                if (FormulaCaption.Value == null)
                {
                    FormulaCaption.SetNew(false);
                }
                ((Caption) FormulaCaption.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && FormulaCaption.Value != null)
            {
                FormulaCaption.Clear();
            }
            var index = clearNonSplits ? 0 : LGraphic.Count;
            foreach (var graphicElement in node.Elements(node.Name.Namespace + "L-GRAPHIC"))
            {
                if (LGraphic.Count == index)
                {
                    ((LGraphic) LGraphic.AddNew(false)).ReadFromXml(graphicElement, ref atElement, protocol);
                }
                else
                {
                    ((LGraphic) LGraphic.ElementAt(index)).ReadFromXml(graphicElement, ref atElement, protocol);
                }
                index++;
            }
            while (clearNonSplits && LGraphic.Count > index)
            {
                LGraphic.Last().Delete();
            }
            if ((element = node.Element(node.Name.Namespace + "VERBATIM")) != null)
            {
                if (Verbatim.Value == null)
                {
                    Verbatim.SetNew(false);
                }
                ((MultiLanguageVerbatim) Verbatim.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && Verbatim.Value != null)
            {
                Verbatim.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "TEX-MATH")) != null)
            {
                if (TexMath.Value == null)
                {
                    TexMath.SetNew(false);
                }
                ((MultiLanguagePlainText) TexMath.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && TexMath.Value != null)
            {
                TexMath.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "GENERIC-MATH")) != null)
            {
                if (GenericMath.Value == null)
                {
                    GenericMath.SetNew(false);
                }
                ((MultiLanguagePlainText) GenericMath.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && GenericMath.Value != null)
            {
                GenericMath.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((VariationPoint) VariationPoint.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (FormulaCaption.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FormulaCaption))
                {
                    writer.WriteStartElement("FORMULA-CAPTION");
                    ((Caption) FormulaCaption.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (LGraphic.Count > 0 & writeNonSplits)
            {
                foreach (var item in LGraphic)
                {
                    writer.WriteStartElement("L-GRAPHIC");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Verbatim.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Verbatim))
                {
                    writer.WriteStartElement("VERBATIM");
                    ((MultiLanguageVerbatim) Verbatim.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (TexMath.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(TexMath))
                {
                    writer.WriteStartElement("TEX-MATH");
                    ((MultiLanguagePlainText) TexMath.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (GenericMath.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(GenericMath))
                {
                    writer.WriteStartElement("GENERIC-MATH");
                    ((MultiLanguagePlainText) GenericMath.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((VariationPoint) VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(Si.Value))
            {
                writer.WriteAttributeString("SI", Si.Value);
            }
            if (!string.IsNullOrEmpty(View.Value))
            {
                writer.WriteAttributeString("VIEW", View.Value);
            }
            switch(Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                    case  ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
                }
            switch(KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                    case  KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
                }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Si))
            {
                Si.Set(null);
            }
            if (!splitKeyList.Contains(View))
            {
                View.Set(null);
            }
            if (!splitKeyList.Contains(Break_))
            {
                Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if (!splitKeyList.Contains(KeepWithPrevious))
            {
                KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            if (!splitKeyList.Contains(FormulaCaption))
            {
                FormulaCaption.Clear();
            }
            if (!splitKeyList.Contains(LGraphic))
            {
                LGraphic.Clear();
            }
            if (!splitKeyList.Contains(Verbatim))
            {
                Verbatim.Clear();
            }
            if (!splitKeyList.Contains(TexMath))
            {
                TexMath.Clear();
            }
            if (!splitKeyList.Contains(GenericMath))
            {
                GenericMath.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!(splitKeyList.Contains("SI") || node.Attribute("SI") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("FORMULA-CAPTION") || node.Element(node.Name.Namespace + "FORMULA-CAPTION") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("L-GRAPHIC") || node.Element(node.Name.Namespace + "L-GRAPHIC") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("VERBATIM") || node.Element(node.Name.Namespace + "VERBATIM") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("TEX-MATH") || node.Element(node.Name.Namespace + "TEX-MATH") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("GENERIC-MATH") || node.Element(node.Name.Namespace + "GENERIC-MATH") == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null))
            {
                return true;
            }
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!(splitKeyList.Contains(Si) || Si.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(View) || View.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(Break_) || Break_.Value == ChapterEnumBreakEnum.Undefined))
            {
                return true;
            }
            if (!(splitKeyList.Contains(KeepWithPrevious) || KeepWithPrevious.Value == KeepWithPreviousEnum.Undefined))
            {
                return true;
            }
            if (!(splitKeyList.Contains(FormulaCaption) || FormulaCaption.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(LGraphic) || !LGraphic.Any()))
            {
                return true;
            }
            if (!(splitKeyList.Contains(Verbatim) || Verbatim.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(TexMath) || TexMath.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(GenericMath) || GenericMath.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(VariationPoint) || VariationPoint.Value == null))
            {
                return true;
            }
            return false;
        }
    }
}
