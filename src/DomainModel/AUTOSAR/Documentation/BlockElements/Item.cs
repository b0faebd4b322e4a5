using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    //<summary>
    /// class Item
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101,100,172)]
    public class Item : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IItem
    {
        //<summary>
        /// Constructor for the meta class AUTOSAR.Documentation.BlockElements.Item
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public Item(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }

        //<summary>
        /// Copy constructor for the meta class AUTOSAR.Documentation.BlockElements.Item
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected Item( torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Item source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
            
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock> documentationBlockDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock> DocumentationBlock
        {
            get
            {
                this.documentationBlockDescriptor = this.documentationBlockDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock>();
                if (this.documentationBlockDescriptor.IsInitialized == false)
                {
                    this.documentationBlockDescriptor.Initialize(this, DocumentationBlockStatic, ()=>new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock(this), true, false);
                }
                return this.documentationBlockDescriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic DocumentationBlockStatic
        {
            get
            {
                return ItemStatic.DocumentationBlock ?? (ItemStatic.DocumentationBlock = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("DocumentationBlock"));
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (this.variationPointDescriptor.IsInitialized == false)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, ()=>new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false);
                }
                return this.variationPointDescriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return ItemStatic.VariationPoint ?? (ItemStatic.VariationPoint = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("VariationPoint"));
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> siDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si
        {
            get
            {
                this.siDescriptor = this.siDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if (this.siDescriptor.IsInitialized == false)
                {
                    this.siDescriptor.Initialize(this, SiStatic, true, false, ((string value)=>torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?")));
                }
                return this.siDescriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return ItemStatic.Si ?? (ItemStatic.Si = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Si"));
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> viewDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View
        {
            get
            {
                this.viewDescriptor = this.viewDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if (this.viewDescriptor.IsInitialized == false)
                {
                    this.viewDescriptor.Initialize(this, ViewStatic, true, false, ((string value)=>torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?")));
                }
                return this.viewDescriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return ItemStatic.View ?? (ItemStatic.View = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("View"));
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum> break_Descriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum> Break_
        {
            get
            {
                this.break_Descriptor = this.break_Descriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum>();
                if (this.break_Descriptor.IsInitialized == false)
                {
                    this.break_Descriptor.Initialize(this, Break_Static, true, false);
                }
                return this.break_Descriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return ItemStatic.Break_ ?? (ItemStatic.Break_ = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Break_"));
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum> keepWithPreviousDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                this.keepWithPreviousDescriptor = this.keepWithPreviousDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum>();
                if (this.keepWithPreviousDescriptor.IsInitialized == false)
                {
                    this.keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false);
                }
                return this.keepWithPreviousDescriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return ItemStatic.KeepWithPrevious ?? (ItemStatic.KeepWithPrevious = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("KeepWithPrevious"));
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Item(this, newOwner, copyProtocol);
        }

        //<summary>
        /// Get/set attribute and element values of the meta class AUTOSAR.Documentation.BlockElements.Item
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits=true)
        {
            base.ReadFromXml(node,ref atElement,protocol, clearNonSplits);
            {
                XAttribute attribute;
                if ((attribute = node.Attribute("SI")) != null)
                {
                    Si.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    Si.Set(((string)null));
                }
            }
            {
                XAttribute attribute;
                if ((attribute = node.Attribute("VIEW")) != null)
                {
                    View.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    View.Set(((string)null));
                }
            }
            {
                XAttribute attribute;
                if ((attribute = node.Attribute("BREAK")) != null) {
                switch(attribute.Value) 
                {
                    case "BREAK":
                        Break_.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        Break_.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak);
                        break;
                }
                }
                else if (clearNonSplits)
                               {
                    Break_.Set((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum)0);
                }
            }
            {
                XAttribute attribute;
                if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null) {
                switch(attribute.Value) 
                {
                    case "KEEP":
                        KeepWithPrevious.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        KeepWithPrevious.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep);
                        break;
                }
                }
                else if (clearNonSplits)
                               {
                    KeepWithPrevious.Set((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum)0);
                }
            }
            {
                if (node.IsEmpty)
                {
                    if (clearNonSplits && DocumentationBlock.Value != null)
                    {
                        DocumentationBlock.Clear();
                    }
                }
                else
                {
                    if (DocumentationBlock.Value == null)
                    {
                        DocumentationBlock.SetNew(false);
                    }
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)DocumentationBlock.Value).ReadFromXml(node, ref atElement, protocol, true);
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)DocumentationBlock.Value).S.Set((string)null);
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)DocumentationBlock.Value).T.Set((System.DateTime?)null);
                }
            }
            {
                XElement element;
                if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
                {
                    if (VariationPoint.Value == null)
                    {
                        VariationPoint.SetNew(false);
                    }
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
                }
                else if (clearNonSplits && VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DocumentationBlock.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DocumentationBlock))
                {
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)DocumentationBlock.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            {
                if (!string.IsNullOrEmpty(Si.Value))
                {
                    writer.WriteAttributeString("SI", Si.Value);
                }
            }
            {
                if (!string.IsNullOrEmpty(View.Value))
                {
                    writer.WriteAttributeString("VIEW", View.Value);
                }
            }
            {
                switch (Break_.Value) 
                {
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Break:
                        writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak:
                        writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
                }
            }
            {
                switch (KeepWithPrevious.Value) 
                {
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Keep:
                        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep:
                        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
                }
            }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Si))
            {
                Si.Set(((string)null));
            }
            if (!splitKeyList.Contains(View))
            {
                View.Set(((string)null));
            }
            if (!splitKeyList.Contains(Break_))
            {
                Break_.Set((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum)0);
            }
            if (!splitKeyList.Contains(KeepWithPrevious))
            {
                KeepWithPrevious.Set((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum)0);
            }
            if (!splitKeyList.Contains(DocumentationBlock))
            {
                DocumentationBlock.Clear();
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
            if ((splitKeyList.Contains("SI") || node.Attribute("SI") == null) && (splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null) && (splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null) && (splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null) && (splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null))
            {
                return false;
            }
            return true;
        }
        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains(Si) || Si.Value == null) && (splitKeyList.Contains(View) || View.Value == null) && (splitKeyList.Contains(Break_) || Break_.Value == (torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum)0) && (splitKeyList.Contains(KeepWithPrevious) || KeepWithPrevious.Value == (torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum)0) && (splitKeyList.Contains(DocumentationBlock) || DocumentationBlock.Value == null) && (splitKeyList.Contains(VariationPoint) || VariationPoint.Value == null))
            {
                return false;
            }
            return true;
        }
    }
}
