namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using GeneralTemplateClasses = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// Alternative description of how lists of alternatives shall be displayed.
    /// 
    /// Tags: atp.Status=obsolete atp.recommendedPackage=ChapterSws
    /// </summary>
    [DataContract(IsReference = true), ContextID(101, 100, 171)]
    public class List : GeneralTemplateClasses.ARObject, IList
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="List" /> class.
        /// </summary>
        /// <param name="owner">
        /// Owning <see cref="IBaseElement"/> of this element.
        /// </param>
        [GeneratedCode("AR", "")]
        public List(BaseElement owner): 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected List(List source, IBaseElement newOwner, ICopyProtocol copyProtocol):
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Attribute descriptor for <see cref="Type" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<ListEnum> typeDescriptor;

        /// <summary>
        /// Descriptor of attribute <see cref="Type"/>.
        /// 
        /// <para>
        /// Defines the numbering style of the list.
        /// 
        /// Tags: atp.Status=candidate atp.recommendedPackage=ChapterSws
        /// </para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ListEnum> Type
        {
            get
            {
                typeDescriptor = typeDescriptor ?? new PrimitiveDescriptor<ListEnum>();
                if (!typeDescriptor.IsInitialized)
                {
                    typeDescriptor.Initialize(this, TypeStatic, true, false, null);
                }
    
                return typeDescriptor;
            }
        }
    
        /// <summary>
        /// Static descriptor of property <see cref="Type"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TypeStatic
        {
            get
            {
                return ListStatic.Type = ListStatic.Type ?? new PrimitiveDescriptorStatic("Type");
            }
        }
        
    
        /// <summary>
        /// List descriptor for <see cref="Item" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IItem, Item> itemDescriptor;

        /// <summary>
        /// List of concrete implementations of the abstract base class ITEM.
        /// 
        /// Tags: atp.Status=candidate atp.recommendedPackage=ChapterSws
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IItem> Item
        {
            get
            {
                itemDescriptor = itemDescriptor ?? new CreateableListDescriptor<IItem, Item>();
                if (!itemDescriptor.IsInitialized)
                {
                    itemDescriptor.Initialize(this, ItemStatic, () => new Item(this), true, 1, 255, false, null, null, null, null);
                }
    
                return itemDescriptor;
            }
        }
    
        /// <summary>
        /// Static descriptor of list <see cref="Item"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ItemStatic
        {
            get
            {
                return ListStatic.Item = ListStatic.Item ?? new ListDescriptorStatic("Item");
            }
        }
        

        /// <summary>
        /// Property descriptor for <see cref="VariationPoint" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Property descriptor of property <see cref="VariationPoint"/>.
        /// 
        /// <para>
        /// This property is only available if the atp.Status = candidate.
        /// </para>
        /// <para>
        /// This element is only available under the role variation:intended in a
        /// project link. To change its values in a locked project link, use "project cleanup".
        /// 
        /// Tags: atp.ImplementationNonSplitDataType=VariationPoint atp.Status=candidate
        /// atp.VariationPointExtension=true atp.recommendedPackage=ChapterSws
        /// </para>
        /// </summary>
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
    
        /// <summary>
        /// Static descriptor of property <see cref="VariationPoint"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return ListStatic.VariationPoint = ListStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint");
            }
        }

        /// <summary>
        /// Attribute descriptor for <see cref="Si" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> siDescriptor;

        /// <summary>
        /// Descriptor of attribute <see cref="Si"/>.
        /// 
        /// <para>
        /// Si is short for secondary information and is used to identify different
        /// ifnormation items in verious context.
        /// 
        /// Tags: atp.Status=obsolete
        /// </para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic, true, false, (string value) => value.StringConfirmsPattern("(for NMTOKENS)?"));
                }
    
                return siDescriptor;
            }
        }
    
        /// <summary>
        /// Static descriptor of property <see cref="Si"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return ListStatic.Si = ListStatic.Si ?? new PrimitiveDescriptorStatic("Si");
            }
        }
        

        /// <summary>
        /// Attribute descriptor for <see cref="View" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// Descriptor of attribute <see cref="View"/>.
        /// 
        /// <para>
        /// View is used to define different representations of the same document.
        /// 
        /// Tags: atp.Status=obsolete
        /// </para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, true, false, (string value) => value.StringConfirmsPattern("((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                }
    
                return viewDescriptor;
            }
        }
    
        /// <summary>
        /// Static descriptor of property <see cref="View"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return ListStatic.View = ListStatic.View ?? new PrimitiveDescriptorStatic("View");
            }
        }
        

        /// <summary>
        /// Attribute descriptor for <see cref="Break_" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// Descriptor of attribute <see cref="Break_"/>.
        /// 
        /// <para>
        /// For historical reasons, this attribute is formally defined as an enumeration
        /// even though in practice it behaves more like a Boolean flag which is either set
        /// or not.
        /// 
        /// Tags: atp.Status=obsolete
        /// </para>
        /// </summary>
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
    
        /// <summary>
        /// Static descriptor of property <see cref="Break_"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return ListStatic.Break_ = ListStatic.Break_ ?? new PrimitiveDescriptorStatic("Break_");
            }
        }
        

        /// <summary>
        /// Attribute descriptor for <see cref="KeepWithPrevious" />.
        /// </summary>
        [GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        /// <summary>
        /// Descriptor of attribute <see cref="KeepWithPrevious"/>.
        /// 
        /// <para>
        /// For historical reasons, this attribute is formally defined as an enumeration
        /// even though in practice it behaves more like a Boolean flag which is either set
        /// or not.
        /// 
        /// Tags: atp.Status=obsolete
        /// </para>
        /// </summary>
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
    
        /// <summary>
        /// Static descriptor of property <see cref="KeepWithPrevious"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return ListStatic.KeepWithPrevious = ListStatic.KeepWithPrevious ?? new PrimitiveDescriptorStatic("KeepWithPrevious");
            }
        }

        /// <inheritdoc cref="IBaseElement.CreateElementForCopy" />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new List(this, newOwner, copyProtocol);
        }

        /// <inheritdoc cref="GeneralTemplateClasses.ARObject.ReadFromXml" />
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int i = 0;
            XAttribute attr;
            if ((attr = node.Attribute("SI")) != null)
            {
                this.Si.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                this.Si.Set((string)null);
            }

            if ((attr = node.Attribute("VIEW")) != null)
            {
                this.View.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                this.View.Set((string)null);
            }

            if ((attr = node.Attribute("BREAK")) != null)
            {
                switch (attr.Value) {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }

            if ((attr = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch (attr.Value) {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }

            if ((attr = node.Attribute("TYPE")) != null)
            {
                switch (attr.Value) {
                    case "NUMBER":
                        this.Type.Set(ListEnum.NUMBER);
                        break;
                    case "UNNUMBER":
                        this.Type.Set(ListEnum.UNNUMBER);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Type.Set(ListEnum.Undefined);
            }

            i = clearNonSplits ? 0 : this.Item.Count;
            foreach (XElement child in node.Elements(node.Name.Namespace + "ITEM"))
            {
                if (this.Item.Count == i)
                {
                    ((GeneralTemplateClasses.ARObject)this.Item.AddNew()).ReadFromXml(child, ref atElement, protocol, true);
                }
                else
                {
                    ((GeneralTemplateClasses.ARObject)this.Item.ElementAt(i)).ReadFromXml(child, ref atElement, protocol, true);
                }
    
                ++i;
            }

            while (clearNonSplits && this.Item.Count > i)
            {
                this.Item.Last().Delete();
            }

            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew();
                }
    
                ((GeneralTemplateClasses.ARObject)this.VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <inheritdoc cref="GeneralTemplateClasses.ARObject.WriteToXml" />
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Item.Count > 0 & writeNonSplits)
            {
                foreach (IItem _item in this.Item)
                {
                    writer.WriteStartElement("ITEM");
                    _item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <inheritdoc cref="GeneralTemplateClasses.ARObject.WriteAttributesToXml" />
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(this.Si.Value))
            {
                writer.WriteAttributeString("SI", this.Si.Value);
            }

            if (!string.IsNullOrEmpty(this.View.Value))
            {
                writer.WriteAttributeString("VIEW", this.View.Value);
            }

            switch (this.Break_.Value) {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }

            switch (this.KeepWithPrevious.Value) {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }

            switch (this.Type.Value) {
                case ListEnum.NUMBER:
                    writer.WriteAttributeString("TYPE", "NUMBER");
                    break;
                case ListEnum.UNNUMBER:
                    writer.WriteAttributeString("TYPE", "UNNUMBER");
                    break;
            }
        }

        /// <see cref="IBaseElement.InternalDeleteNonSplitProperties" />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Si))
            {
                this.Si.Set((string)null);
            }

            if (!splitKeyList.Contains(this.View))
            {
                this.View.Set((string)null);
            }

            if (!splitKeyList.Contains(this.Break_))
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }

            if (!splitKeyList.Contains(this.KeepWithPrevious))
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }

            if (!splitKeyList.Contains(this.Type))
            {
                this.Type.Set(ListEnum.Undefined);
            }

            if (!splitKeyList.Contains(this.Item))
            {
                this.Item.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <inheritdoc cref="IBaseElement.HasNonSplits(XElement, HashSet{string})" />
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("SI") && node.Attribute("SI") != null)
                || (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null)
                || (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null)
                || (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null)
                || (!splitKeyList.Contains("TYPE") && node.Attribute("TYPE") != null)
                || (!splitKeyList.Contains("ITEM") && node.Element(node.Name.Namespace + "ITEM") != null)
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <inheritdoc cref="IBaseElement.HasNonSplits(HashSet{IBaseDescriptor})" />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(this.Si) && this.Si.Value != null)
                || (!splitKeyList.Contains(this.View) && this.View.Value != null)
                || (!splitKeyList.Contains(this.Break_) && this.Break_.Value != ChapterEnumBreakEnum.Undefined)
                || (!splitKeyList.Contains(this.KeepWithPrevious) && this.KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
                || (!splitKeyList.Contains(this.Type) && this.Type.Value != ListEnum.Undefined)
                || (!splitKeyList.Contains(this.Item) && this.Item.Any())
                || (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null);
        }
    }
}
