#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 116)]
    public class EmphasisText: ARObject, IEmphasisText
    {
        [GeneratedCode("AR", "")]
        public EmphasisText (BaseElement owner) : base(owner)
        {}

        #region Elements

        #endregion
        #region Attributes
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> colorDescriptor;
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Color
        {
            get
            {
                colorDescriptor = colorDescriptor ?? new PrimitiveDescriptor<string>();
                if (!colorDescriptor.IsInitialized)
                {
                    colorDescriptor.Initialize(this, ColorStatic
                                               , true
                                               , false
                                               );
                }
                return colorDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColorStatic { get { return EmphasisTextStatic.Color ?? (EmphasisTextStatic.Color = new PrimitiveDescriptorStatic("Color")); } }
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<EEnumFontEnum> fontDescriptor;
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<EEnumFontEnum> Font
        {
            get
            {
                fontDescriptor = fontDescriptor ?? new PrimitiveDescriptor<EEnumFontEnum>();
                if (!fontDescriptor.IsInitialized)
                {
                    fontDescriptor.Initialize(this, FontStatic
                                              , true
                                              , false
                                              );
                }
                return fontDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FontStatic { get { return EmphasisTextStatic.Font ?? (EmphasisTextStatic.Font = new PrimitiveDescriptorStatic("Font")); } }
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<EEnum> typeDescriptor;
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<EEnum> Type
        {
            get
            {
                typeDescriptor = typeDescriptor ?? new PrimitiveDescriptor<EEnum>();
                if (!typeDescriptor.IsInitialized)
                {
                    typeDescriptor.Initialize(this, TypeStatic
                                              , true
                                              , false
                                              );
                }
                return typeDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TypeStatic { get { return EmphasisTextStatic.Type ?? (EmphasisTextStatic.Type = new PrimitiveDescriptorStatic("Type")); } }
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483645)]
        private MixedStringContentDescriptor mixedContentDescriptor;
        
        [GeneratedCode("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic
                                                      , true
                                                      , 0, 255
                                                      , false
                                                      );
                }
                return mixedContentDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic { get { return EmphasisTextStatic.MixedContent ?? (EmphasisTextStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent")); } }
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> subDescriptor;
        
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                subDescriptor = subDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!subDescriptor.IsInitialized)
                {
                    subDescriptor.Initialize(this, SubStatic
                                             , true
                                             , 0, 255
                                             , false
                                             , () => { return MixedContent; } 
                                             );
                }
                return subDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SubStatic { get { return EmphasisTextStatic.Sub ?? (EmphasisTextStatic.Sub = new PrimitiveListDescriptorStatic("Sub")); } }
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> supDescriptor;
        
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                supDescriptor = supDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!supDescriptor.IsInitialized)
                {
                    supDescriptor.Initialize(this, SupStatic
                                             , true
                                             , 0, 255
                                             , false
                                             , () => { return MixedContent; } 
                                             );
                }
                return supDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SupStatic { get { return EmphasisTextStatic.Sup ?? (EmphasisTextStatic.Sup = new PrimitiveListDescriptorStatic("Sup")); } }
        #endregion
        #region Aggregations
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ITt, Tt> ttDescriptor;
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITt> Tt
        {
            get
            {
                ttDescriptor = ttDescriptor ?? new CreateableListDescriptor<ITt, Tt>();
                if (!ttDescriptor.IsInitialized)
                {
                    ttDescriptor.Initialize(this, TtStatic, ()=>{ return new Tt(this);}
                                            , true
                                            , 0, 255
                                            , false
                                            , () => { return MixedContent; } 
                                            );
                }
                return ttDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TtStatic { get { return EmphasisTextStatic.Tt ?? (EmphasisTextStatic.Tt = new ListDescriptorStatic("Tt")); } }
        #endregion
        #region Constructors

        [GeneratedCode("AR", "")]
        protected EmphasisText (EmphasisText source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {}
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
         return new EmphasisText(this, newOwner, copyProtocol);
        }
        #endregion

        #region ReadFromXml/WriteToXml

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute currentAttribute;
            if ((currentAttribute = node.Attribute("COLOR")) != null)
            {
                Color.Set((string)currentAttribute);
            }
            else if (clearNonSplits)
            {
                Color.Set((string)null);
            }
            if ((currentAttribute = node.Attribute("FONT")) != null)
            {
                switch (currentAttribute.Value)
                {
                    case "DEFAULT":
                        Font.Set(EEnumFontEnum.Default);
                        break;
                    case "MONO":
                        Font.Set(EEnumFontEnum.Mono);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                Font.Set(EEnumFontEnum.Unset);
            }
            if ((currentAttribute = node.Attribute("TYPE")) != null)
            {
                switch (currentAttribute.Value)
                {
                    case "BOLD":
                        Type.Set(EEnum.Bold);
                        break;
                    case "BOLDITALIC":
                        Type.Set(EEnum.Bolditalic);
                        break;
                    case "ITALIC":
                        Type.Set(EEnum.Italic);
                        break;
                    case "PLAIN":
                        Type.Set(EEnum.Plain);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                Type.Set(EEnum.Unset);
            }
            if (clearNonSplits)
            {
                Sub.Clear();
                Sup.Clear();
                Tt.Clear();
            }
            MixedContent.ClearStringContent();
            foreach (XNode node2 in node.Nodes())
            {
                XText xText;
                if ((xText = node2 as XText) != null)
                {
                    MixedContent.AddStringContent(xText.Value);
                    continue;
                }
                XElement xElement;
                if ((xElement = (node2 as XElement)) != null)
                {
                    string localName;
                    switch (localName = xElement.Name.LocalName)
                    {
                        case "SUB":
                            Sub.Add((string)xElement);
                            break;
                        case "SUP":
                            Sup.Add((string)xElement);
                            break;
                        case "TT":
                            ((ARObject)Tt.AddNew(false)).ReadFromXml(xElement, ref atElement, protocol);
                            break;
                    }
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (MixedContent != null & writeNonSplits)
            {
                foreach (MixedContentElement mixedContentElement in MixedContent.MixedContentElements)
                {
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(mixedContentElement.XmlElementName());
                    }                 
                    XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }                        
                }
            }
        }
        
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!String.IsNullOrEmpty(Color.Value))
            {
                writer.WriteAttributeString("COLOR", Color.Value);
            }
            switch (Font.Value)
            {
                case EEnumFontEnum.Default:
                    writer.WriteAttributeString("FONT", "DEFAULT");
                    break;
                case EEnumFontEnum.Mono:
                    writer.WriteAttributeString("FONT", "MONO");
                    break;
            }
            switch (Type.Value)
            {
                case EEnum.Bold:
                    writer.WriteAttributeString("TYPE", "BOLD");
                    break;
                case EEnum.Bolditalic:
                    writer.WriteAttributeString("TYPE", "BOLDITALIC");
                    break;
                case EEnum.Italic:
                    writer.WriteAttributeString("TYPE", "ITALIC");
                    break;
                case EEnum.Plain:
                    writer.WriteAttributeString("TYPE", "PLAIN");
                    break;
            }
        }

        #endregion

        #region DeleteNonSplitProperties
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(Color))
                {
                    Color.Set((string)null);
                }
            if(!splitKeyList.Contains(Font))
                {
                    Font.Set(EEnumFontEnum.Unset);
                }
            if(!splitKeyList.Contains(Type))
                {
                    Type.Set(EEnum.Unset);
                }
            if(!splitKeyList.Contains(MixedContent))
                {
                    MixedContent.Clear();
                }
            if(!splitKeyList.Contains(Sub))
                {
                    Sub.Clear();
                }
            if(!splitKeyList.Contains(Sup))
                {
                    Sup.Clear();
                }
            if(!splitKeyList.Contains(Tt))
                {
                    Tt.Clear();
                }
        }
        #endregion

        #region HasNonSplits

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("COLOR") && (node.Attribute("COLOR") != null))
            {
                return true;
            }
            if (!splitKeyList.Contains("FONT") && (node.Attribute("FONT") != null))
            {
                return true;
            }
            if (!splitKeyList.Contains("TYPE") && (node.Attribute("TYPE") != null))
            {
                return true;
            }
            XElement currentNode;
            if (!splitKeyList.Contains("SUB") && ((currentNode = node.Element(node.Name.Namespace + "SUB")) !=null) && !currentNode.IsEmpty)
            {
                return true;
            }
            if (!splitKeyList.Contains("SUP") && ((currentNode = node.Element(node.Name.Namespace + "SUP")) !=null) && !currentNode.IsEmpty)
            {
                return true;
            }
            return !splitKeyList.Contains("TT") && ((currentNode = node.Element(node.Name.Namespace + "TT")) != null && !currentNode.IsEmpty);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if(!splitKeyList.Contains(Color) && Color.Value != null)
            {
               return true; 
            }
            if(!splitKeyList.Contains(Font) && Font.Value != EEnumFontEnum.Unset)
            {
               return true; 
            }
            if(!splitKeyList.Contains(Type) && Type.Value != EEnum.Unset)
            {
               return true; 
            }
            if(!splitKeyList.Contains(MixedContent) && MixedContent.Any())
            {
               return true; 
            }
            if(!splitKeyList.Contains(Sub) && Sub.Any())
            {
               return true; 
            }
            if(!splitKeyList.Contains(Sup) && Sup.Any())
            {
               return true; 
            }
            return !splitKeyList.Contains(Tt) && Tt.Any();
        }

        #endregion
    }
}
#pragma warning restore 1591
