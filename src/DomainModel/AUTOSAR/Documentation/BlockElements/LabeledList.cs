using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;



namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
    {
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 175)]
    public class LabeledList: AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ILabeledList 
        {
        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IIndentSample, IndentSample> indentSampleDescriptor;

        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ILabeledItem, LabeledItem> labeledItemDescriptor;

        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IVariationPoint, AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> siDescriptor;

        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> viewDescriptor;

        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        [GeneratedCode("AR","")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;


        [GeneratedCode("AR","")]
		public LabeledList(BaseElement owner):
			base(owner)
        {}
        
        
        [GeneratedCode("AR","")]
        protected LabeledList(LabeledList source, IBaseElement newOwner, ICopyProtocol copyProtocol):
            base(source, newOwner, copyProtocol)
        {}        


        [GeneratedCode("AR","")]
        public ICreateablePropertyDescriptor<IIndentSample> IndentSample
        {
            get
            {
                this.indentSampleDescriptor = this.indentSampleDescriptor ?? new CreateablePropertyDescriptor<IIndentSample, AUTOSAR.Documentation.BlockElements.IndentSample>();
                if(!this.indentSampleDescriptor.IsInitialized)
                {
                    this.indentSampleDescriptor.Initialize(this, LabeledList.IndentSampleStatic, () => new AUTOSAR.Documentation.BlockElements.IndentSample(this), true, false, null, null);
                }
                return this.indentSampleDescriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IPropertyDescriptorStatic IndentSampleStatic
        {
            get
            {
                return LabeledListStatic.IndentSample ?? (LabeledListStatic.IndentSample = new PropertyDescriptorStatic("IndentSample"));
            }
        }


        [GeneratedCode("AR","")]
        public ICreateableListDescriptor<ILabeledItem> LabeledItem
        {
            get
            {
                this.labeledItemDescriptor = this.labeledItemDescriptor ?? new CreateableListDescriptor<ILabeledItem, AUTOSAR.Documentation.BlockElements.LabeledItem>();
                if(!this.labeledItemDescriptor.IsInitialized)
                {
                    this.labeledItemDescriptor.Initialize(this, LabeledList.LabeledItemStatic, () => new AUTOSAR.Documentation.BlockElements.LabeledItem(this), true, 1, 255, false, null, null, null, null);
                }
                return this.labeledItemDescriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IListDescriptorStatic LabeledItemStatic
        {
            get
            {
                return LabeledListStatic.LabeledItem ?? (LabeledListStatic.LabeledItem = new ListDescriptorStatic("LabeledItem"));
            }
        }


        [GeneratedCode("AR","")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if(!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, LabeledList.VariationPointStatic, () => new AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
                }
                return this.variationPointDescriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return LabeledListStatic.VariationPoint ?? (LabeledListStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }


        [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                this.siDescriptor = this.siDescriptor ?? new PrimitiveDescriptor<string>();
                if(!this.siDescriptor.IsInitialized)
                {
                    this.siDescriptor.Initialize(this, LabeledList.SiStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"));
                }
                return this.siDescriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return LabeledListStatic.Si ?? (LabeledListStatic.Si = new PrimitiveDescriptorStatic("Si"));
            }
        }


        [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                this.viewDescriptor = this.viewDescriptor ?? new PrimitiveDescriptor<string>();
                if(!this.viewDescriptor.IsInitialized)
                {
                    this.viewDescriptor.Initialize(this, LabeledList.ViewStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                }
                return this.viewDescriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return LabeledListStatic.View ?? (LabeledListStatic.View = new PrimitiveDescriptorStatic("View"));
            }
        }


        [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                this.break_Descriptor = this.break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if(!this.break_Descriptor.IsInitialized)
                {
                    this.break_Descriptor.Initialize(this, LabeledList.Break_Static, true, false, null);
                }
                return this.break_Descriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return LabeledListStatic.Break_ ?? (LabeledListStatic.Break_ = new PrimitiveDescriptorStatic("Break_"));
            }
        }


        [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                this.keepWithPreviousDescriptor = this.keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if(!this.keepWithPreviousDescriptor.IsInitialized)
                {
                    this.keepWithPreviousDescriptor.Initialize(this, LabeledList.KeepWithPreviousStatic, true, false, null);
                }
                return this.keepWithPreviousDescriptor;
            }
        }


        [GeneratedCode("AR","")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return LabeledListStatic.KeepWithPrevious ?? (LabeledListStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));
            }
        }


        [GeneratedCode("AR","")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
			return new LabeledList(this, newOwner, copyProtocol);
		}


        /// <summary>
        /// <para>Reads the properties of an AUTOSAR XML node into the current object.</para>
        /// <para>
        /// <c>node</c>: 
        /// The XML representation of the object to be initialized
        /// </para>
        /// <para>
        /// <c>protocol</c>: 
        /// Reading protocol instance for logging events
        /// </para>
        /// <para>
        /// <c>clearNonSplits</c>: 
        /// Indicates whether non-split nodes and primitives should be cleared if not redefined by the node
        /// </para>
        /// </summary>
        /// <seealso cref="BaseElement.WriteToXml"/>
        /// <seealso cref="WriteAttributesToXml"/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int childNodeCounter = 0;
            XAttribute attribute;
            XElement childNode;

            if((attribute = node.Attribute("SI")) != null)
            {
                this.Si.Set((string)attribute);
            }
            else if(clearNonSplits)
            {
                this.Si.Set((string)null);
            }

            if((attribute = node.Attribute("VIEW")) != null)
            {
                this.View.Set((string)attribute);
            }
            else if(clearNonSplits)
            {
                this.View.Set((string)null);
            }

            if((attribute = node.Attribute("BREAK")) != null)
            {
                switch(attribute.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            else if(clearNonSplits)
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }

            if((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch(attribute.Value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            else if(clearNonSplits)
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }

            if((childNode = node.Element(node.Name.Namespace + "INDENT-SAMPLE")) != null)
            {
                if(this.IndentSample.Value == null)
                {
                    this.IndentSample.SetNew(false);
                }
                ((ARObject)this.IndentSample.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if(clearNonSplits && this.IndentSample.Value != null)
            {
                this.IndentSample.Clear();
            }

            childNodeCounter = clearNonSplits ? 0 : this.LabeledItem.Count;
            foreach(XElement element in node.Elements(node.Name.Namespace + "LABELED-ITEM"))
            {
                if(this.LabeledItem.Count == childNodeCounter)
                {
                    ((ARObject)this.LabeledItem.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
                }
                else
                {
                    ((ARObject)this.LabeledItem.ElementAt(childNodeCounter)).ReadFromXml(element, ref atElement, protocol, true);
                }
                ++childNodeCounter;
            }
            while(clearNonSplits && this.LabeledItem.Count() > childNodeCounter)
            {
                this.LabeledItem.Last().Delete();
            }

            if((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if(this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }
                ((ARObject)this.VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if(clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }        
        }        
        
        
        /// <summary>
        /// <para>
        /// Serializes the current object to an XML stream by using the <see cref="XmlWriter" /> instance. For each sub-element, the serialization process follows the specifications of AUTOSAR. Further, it takes into account whether non-split content should be considered or not.
        /// </para>
        /// <para><c>writer</c>: 
        /// A valid and initialized <see cref="XmlWriter" /> instance pointing to the target stream.
        /// </para>
        /// <para><c>autosarProjectFile</c>: 
        /// The reference to an instance of the <see cref="IAutosarProjectFile" /> interface that describes the schema version to be used while serializing.
        /// </para>
        /// <para><c>writeNonSplits</c>: 
        /// Pass <b>true</b> to include non-split properties. Pass <b>false</b> to serialize only the properties selected by <c>splitKeyList</c>.
        /// </para>
        /// <para><c>splitKeyList</c>: 
        /// This hash set of descriptors is used to switch the serialization of certain properties. Only if the corresponding descriptor is contained in this set, the related property will be serialized.
        /// </para>
        /// </summary>
        /// <seealso cref="BaseElement.WriteToXml"/>
        /// <seealso cref="WriteAttributesToXml"/>
        [GeneratedCode("ARXML","")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if(this.IndentSample.Value != null)
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.indentSampleDescriptor)))
                {
                    writer.WriteStartElement("INDENT-SAMPLE");
                    ((IARObject)this.IndentSample.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if(this.LabeledItem.Count() > 0 && writeNonSplits)
            {
                foreach(ILabeledItem element in this.LabeledItem)
                {
                    writer.WriteStartElement("LABELED-ITEM");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if(this.VariationPoint.Value != null)
            {
                if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.variationPointDescriptor)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }        
        }        
        
        
        /// <summary>
        /// <para>
        /// Serializes the attributes of the current object to an XML stream by using the <see cref="XmlWriter" /> instance.
        /// </para>
        /// <para><c>writer</c>: 
        /// A valid and initialized <see cref="XmlWriter" /> instance pointing to the target stream.
        /// </para>
        /// </summary>
        /// <seealso cref="WriteToXml"/>
        [GeneratedCode("ARXML","")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if(!String.IsNullOrEmpty(this.Si.Value))
            {
                writer.WriteAttributeString("SI", this.Si.Value);
            }
            if(!String.IsNullOrEmpty(this.View.Value))
            {
                writer.WriteAttributeString("VIEW", this.View.Value);
            }
            switch(this.Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }
            switch(this.KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
        }


        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if(!splitKeyList.Contains(this.Si))
            {
                this.Si.Set((string)null);
            }

            if(!splitKeyList.Contains(this.View))
            {
                this.View.Set((string)null);
            }

            if(!splitKeyList.Contains(this.Break_))
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }

            if(!splitKeyList.Contains(this.KeepWithPrevious))
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }

            if(!splitKeyList.Contains(this.IndentSample))
            {
                this.IndentSample.Clear();
            }

            if(!splitKeyList.Contains(this.LabeledItem))
            {
                this.LabeledItem.Clear();
            }

            if(!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }


        protected override Boolean HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if( (!splitKeyList.Contains("SI") && node.Attribute("SI") != null) ||
                (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null) ||
                (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null) ||
                (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null) ||
                (!splitKeyList.Contains("INDENT-SAMPLE") && node.Element(node.Name.Namespace + "INDENT-SAMPLE") != null) ||
                (!splitKeyList.Contains("LABELED-ITEM") && node.Element(node.Name.Namespace + "LABELED-ITEM") != null) ||
                (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
            {
                return true;
            }           

            return false;
        }


        protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if( (!splitKeyList.Contains(this.Si) && this.Si.Value != null) ||
                (!splitKeyList.Contains(this.View) && this.View.Value != null) ||
                (!splitKeyList.Contains(this.Break_) && this.Break_.Value != ChapterEnumBreakEnum.Undefined) ||
                (!splitKeyList.Contains(this.KeepWithPrevious) && this.KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined) ||
                (!splitKeyList.Contains(this.IndentSample) && this.IndentSample.Value != null) ||
                (!splitKeyList.Contains(this.LabeledItem) && this.LabeledItem.Any()) ||
                (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null))
            {
                return true;
            }           

            return false;
        }
    }
}
