using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    [ContextID(101, 100, 185)]
    [DataContract(IsReference = true)]
    public class MlFigure : ARObject, IMlFigure
    {

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<FrameEnum> frameDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> helpEntryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<PgwideEnum> pgwideDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<ICaption, Caption> figureCaptionDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<ILGraphic, LGraphic> lGraphicDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim> verbatimDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> siDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> viewDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        [GeneratedCode("AR", "")]
        public MlFigure(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected MlFigure(MlFigure source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<FrameEnum> Frame
        {
            get
            {
                frameDescriptor = frameDescriptor ?? new PrimitiveDescriptor<FrameEnum>();
                if (!frameDescriptor.IsInitialized)
                {
                    frameDescriptor.Initialize(this, FrameStatic, true, false, null);
                }

                return frameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FrameStatic
        {
            get
            {
                return MlFigureStatic.Frame ?? (MlFigureStatic.Frame = new PrimitiveDescriptorStatic("Frame"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!helpEntryDescriptor.IsInitialized)
                {
                    helpEntryDescriptor.Initialize(this, HelpEntryStatic, true, false, null);
                }

                return helpEntryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic HelpEntryStatic
        {
            get
            {
                return MlFigureStatic.HelpEntry ?? (MlFigureStatic.HelpEntry = new PrimitiveDescriptorStatic("HelpEntry"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<PgwideEnum> Pgwide
        {
            get
            {
                pgwideDescriptor = pgwideDescriptor ?? new PrimitiveDescriptor<PgwideEnum>();
                if (!pgwideDescriptor.IsInitialized)
                {
                    pgwideDescriptor.Initialize(this, PgwideStatic, true, false, null);
                }

                return pgwideDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PgwideStatic
        {
            get
            {
                return MlFigureStatic.Pgwide ?? (MlFigureStatic.Pgwide = new PrimitiveDescriptorStatic("Pgwide"));
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ICaption> FigureCaption
        {
            get
            {
                figureCaptionDescriptor = figureCaptionDescriptor ?? new CreateablePropertyDescriptor<ICaption, Caption>();
                if (!figureCaptionDescriptor.IsInitialized)
                {
                    figureCaptionDescriptor.Initialize(this, FigureCaptionStatic, () => new Caption(ElementNameHelper.CreateNewDefaultName(this, "FigureCaption", null), this), true, false, null, null);
                }

                return figureCaptionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FigureCaptionStatic
        {
            get
            {
                return MlFigureStatic.FigureCaption ?? (MlFigureStatic.FigureCaption = new PropertyDescriptorStatic("FigureCaption"));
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
                return MlFigureStatic.LGraphic ?? (MlFigureStatic.LGraphic = new ListDescriptorStatic("LGraphic"));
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
                return MlFigureStatic.Verbatim ?? (MlFigureStatic.Verbatim = new PropertyDescriptorStatic("Verbatim"));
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
                return MlFigureStatic.VariationPoint ?? (MlFigureStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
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
                    siDescriptor.Initialize(this, SiStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"));
                }

                return siDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return MlFigureStatic.Si ?? (MlFigureStatic.Si = new PrimitiveDescriptorStatic("Si"));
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
                    viewDescriptor.Initialize(this, ViewStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                }

                return viewDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return MlFigureStatic.View ?? (MlFigureStatic.View = new PrimitiveDescriptorStatic("View"));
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
                return MlFigureStatic.Break_ ?? (MlFigureStatic.Break_ = new PrimitiveDescriptorStatic("Break_"));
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
                return MlFigureStatic.KeepWithPrevious ?? (MlFigureStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MlFigure(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int existingElements = 0;
            XAttribute attribute;
            XElement element;
            if ((attribute = node.Attribute("SI")) != null)
            {
                Si.Set((string)attribute);
            }
            else if (clearNonSplits) Si.Set(null);

            if ((attribute = node.Attribute("VIEW")) != null)
            {
                View.Set((string)attribute);
            }
            else if (clearNonSplits) View.Set(null);

            if ((attribute = node.Attribute("BREAK")) != null)
            {
                switch (attribute.Value)
                {
                    case "BREAK": Break_.Set(ChapterEnumBreakEnum.Break); break;
                    case "NO-BREAK": Break_.Set(ChapterEnumBreakEnum.NoBreak); break;
                }
            }
            else if (clearNonSplits) Break_.Set(ChapterEnumBreakEnum.Undefined);

            if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch (attribute.Value)
                {
                    case "KEEP": KeepWithPrevious.Set(KeepWithPreviousEnum.Keep); break;
                    case "NO-KEEP": KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep); break;
                }
            }
            else if (clearNonSplits) KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);

            if ((attribute = node.Attribute("FRAME")) != null)
            {
                switch (attribute.Value)
                {
                    case "ALL": Frame.Set(FrameEnum.All); break;
                    case "BOTTOM": Frame.Set(FrameEnum.Bottom); break;
                    case "NONE": Frame.Set(FrameEnum.None); break;
                    case "SIDES": Frame.Set(FrameEnum.Sides); break;
                    case "TOP": Frame.Set(FrameEnum.Top); break;
                    case "TOPBOT": Frame.Set(FrameEnum.Topbot); break;
                }
            }
            else if (clearNonSplits) Frame.Set(FrameEnum.Undefined);

            if ((attribute = node.Attribute("HELP-ENTRY")) != null)
            {
                HelpEntry.Set((string)attribute);
            }
            else if (clearNonSplits) HelpEntry.Set(null);

            if ((attribute = node.Attribute("PGWIDE")) != null)
            {
                switch (attribute.Value)
                {
                    case "NO-PGWIDE": Pgwide.Set(PgwideEnum.NoPgwide); break;
                    case "PGWIDE": Pgwide.Set(PgwideEnum.Pgwide); break;
                }
            }
            else if (clearNonSplits) Pgwide.Set(PgwideEnum.Undefined);

            if ((element = node.Element(node.Name.Namespace + "FIGURE-CAPTION")) != null)
            {
                if (FigureCaption.Value == null) FigureCaption.SetNew(false);
                ((ARObject)FigureCaption.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && FigureCaption.Value != null)
            {
                FigureCaption.Clear();
            }

            existingElements = clearNonSplits ? 0 : LGraphic.Count;
            foreach (XElement elem in node.Elements(node.Name.Namespace + "L-GRAPHIC"))
            {
                if (LGraphic.Count == existingElements)
                {
                    ((ARObject)LGraphic.AddNew(false)).ReadFromXml(elem, ref atElement, protocol, true);
                }
                else
                {
                    ((ARObject)LGraphic.ElementAt(existingElements)).ReadFromXml(elem, ref atElement, protocol, true);
                }
                existingElements++;
            }
            // remove non-splittable elements from the parent
            while (clearNonSplits && LGraphic.Count > existingElements)
            {
                LGraphic.Last().Delete();
            }

            if ((element = node.Element(node.Name.Namespace + "VERBATIM")) != null)
            {
                if (Verbatim.Value == null) Verbatim.SetNew(false);
                ((ARObject)Verbatim.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && Verbatim.Value != null)
            {
                Verbatim.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null) VariationPoint.SetNew(false);
                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }

        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (FigureCaption.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FigureCaption))
                {
                    writer.WriteStartElement("FIGURE-CAPTION");
                    FigureCaption.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (LGraphic.Count > 0 && writeNonSplits)
            {
                foreach (ILGraphic elem in LGraphic)
                {
                    writer.WriteStartElement("L-GRAPHIC");
                    elem.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Verbatim.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Verbatim))
                {
                    writer.WriteStartElement("VERBATIM");
                    Verbatim.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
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
            switch (Break_.Value)
            {
                case ChapterEnumBreakEnum.Break: writer.WriteAttributeString("BREAK", "BREAK"); break;
                case ChapterEnumBreakEnum.NoBreak: writer.WriteAttributeString("BREAK", "NO-BREAK"); break;
            }
            switch (KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep: writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP"); break;
                case KeepWithPreviousEnum.NoKeep: writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP"); break;
            }
            switch (Frame.Value)
            {
                case FrameEnum.All: writer.WriteAttributeString("FRAME", "ALL"); break;
                case FrameEnum.Bottom: writer.WriteAttributeString("FRAME", "BOTTOM"); break;
                case FrameEnum.None: writer.WriteAttributeString("FRAME", "NONE"); break;
                case FrameEnum.Sides: writer.WriteAttributeString("FRAME", "SIDES"); break;
                case FrameEnum.Top: writer.WriteAttributeString("FRAME", "TOP"); break;
                case FrameEnum.Topbot: writer.WriteAttributeString("FRAME", "TOPBOT"); break;
            }
            if (!string.IsNullOrEmpty(HelpEntry.Value))
            {
                writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
            }
            switch (Pgwide.Value)
            {
                case PgwideEnum.NoPgwide: writer.WriteAttributeString("PGWIDE", "NO-PGWIDE"); break;
                case PgwideEnum.Pgwide: writer.WriteAttributeString("PGWIDE", "PGWIDE"); break;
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
            if (!splitKeyList.Contains(Frame))
            {
                Frame.Set(FrameEnum.Undefined);
            }
            if (!splitKeyList.Contains(HelpEntry))
            {
                HelpEntry.Set(null);
            }
            if (!splitKeyList.Contains(Pgwide))
            {
                Pgwide.Set(PgwideEnum.Undefined);
            }
            if (!splitKeyList.Contains(FigureCaption))
            {
                FigureCaption.Clear();
            }
            if (!splitKeyList.Contains(LGraphic))
            {
                LGraphic.Clear();
            }
            if (!splitKeyList.Contains(Verbatim))
            {
                Verbatim.Clear();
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
            if (splitKeyList.Contains("SI") || node.Attribute("SI") == null)
            {
                if (splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null)
                {
                    if (splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null)
                    {
                        if (splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null)
                        {
                            if (splitKeyList.Contains("FRAME") || node.Attribute("FRAME") == null)
                            {
                                if (splitKeyList.Contains("HELP-ENTRY") || node.Attribute("HELP-ENTRY") == null)
                                {
                                    if (splitKeyList.Contains("PGWIDE") || node.Attribute("PGWIDE") == null)
                                    {
                                        if (splitKeyList.Contains("FIGURE-CAPTION") || node.Element(node.Name.Namespace + "FIGURE-CAPTION") == null)
                                        {
                                            if (splitKeyList.Contains("L-GRAPHIC") || node.Element(node.Name.Namespace + "L-GRAPHIC") == null)
                                            {
                                                if (splitKeyList.Contains("VERBATIM") || node.Element(node.Name.Namespace + "VERBATIM") == null)
                                                {
                                                    return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains(Si) || Si.Value == null)
            {
                if (splitKeyList.Contains(View) || View.Value == null)
                {
                    if (splitKeyList.Contains(Break_) || Break_.Value == ChapterEnumBreakEnum.Undefined)
                    {
                        if (splitKeyList.Contains(KeepWithPrevious) || KeepWithPrevious.Value == KeepWithPreviousEnum.Undefined)
                        {
                            if (splitKeyList.Contains(Frame) || Frame.Value == FrameEnum.Undefined)
                            {
                                if (splitKeyList.Contains(HelpEntry) || HelpEntry.Value == null)
                                {
                                    if (splitKeyList.Contains(Pgwide) || Pgwide.Value == PgwideEnum.Undefined)
                                    {
                                        if (splitKeyList.Contains(FigureCaption) || FigureCaption.Value == null)
                                        {
                                            if (splitKeyList.Contains(LGraphic) || !LGraphic.Any())
                                            {
                                                if (splitKeyList.Contains(Verbatim) || Verbatim.Value == null)
                                                {
                                                    return !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

    }
}
