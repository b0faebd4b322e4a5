#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;   // <-- AutosarProjectFile
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    /// <summary>This list contains the definition of list items.</summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 100, 173)]
    public class DefList : ARObject
        ,IDefList
    {
        #region Attributes

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IDefItem, DefItem> defItemDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        // Primitive attributes for IDefList
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> siDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> viewDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        #endregion Attributes

        #region Constructors

        /// INTERNAL USE ONLY!
        /// Standard element creation, element setting
        [GeneratedCode("AR", "")]
        public DefList(BaseElement owner)
            : base(owner)
        { }
        /// INTERNAL USE ONLY!
        /// Element copying, called via CreateForCopy<T>(base)
        [GeneratedCode("AR", "")]
        protected DefList(DefList source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }
        #endregion Constructors

        #region Properties

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IDefItem> DefItem
        {
            get
            {
                defItemDescriptor = defItemDescriptor ?? new CreateableListDescriptor<IDefItem, DefItem>();
                if (!defItemDescriptor.IsInitialized)
                    defItemDescriptor.Initialize(this, DefItemStatic, () => new DefItem(ElementNameHelper.CreateNewDefaultName(this, "DefItem", null), this), true, 1, 255, false);
                return defItemDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DefItemStatic
        {
            get { return DefListStatic.DefItem ?? (DefListStatic.DefItem = new ListDescriptorStatic("DefItem")); }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get { return DefListStatic.VariationPoint ?? (DefListStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
        }
        
        #region Primitive attributes for IDefList
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                    siDescriptor.Initialize(this, SiStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"));
                return siDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get { return DefListStatic.Si ?? (DefListStatic.Si = new PrimitiveDescriptorStatic("Si")); }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                    viewDescriptor.Initialize(this, ViewStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                return viewDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get { return DefListStatic.View ?? (DefListStatic.View = new PrimitiveDescriptorStatic("View")); }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!break_Descriptor.IsInitialized)
                    break_Descriptor.Initialize(this, Break_Static, true, false);
                return break_Descriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get { return DefListStatic.Break_ ?? (DefListStatic.Break_ = new PrimitiveDescriptorStatic("Break_")); }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false);
                return keepWithPreviousDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get { return DefListStatic.KeepWithPrevious ?? (DefListStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious")); }
        }
        #endregion Primitive attributes for IDefList
        #endregion Properties

        #region Public methods
        /// INTERNAL USE ONLY!
        /// Standard element cloning, called for element to be copied 
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DefList(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute attribute;
            if ((attribute = node.Attribute("SI")) != null)
                this.Si.Set((String)attribute);
            else if (clearNonSplits)
                this.Si.Set(null);
            if ((attribute = node.Attribute("VIEW")) != null)
                this.View.Set((String)attribute);
            else if (clearNonSplits)
                this.View.Set(null);
            if ((attribute = node.Attribute("BREAK")) != null)
                switch (attribute.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                    default:
                        break;
                }
            else if (clearNonSplits)
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
                switch (attribute.Value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                    default:
                        break;
                }
            else if (clearNonSplits)
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);

            // Find, read or create elements for DEF-ITEM
            {
                Int32 atList = 0;
                var dict = ReferrablesDictionary.InitializeReferrable(this.DefItem);
                foreach (XElement xmlNode in node.Elements(node.Name.Namespace + "DEF-ITEM"))
                {
                    Int32 atElem;
                    String key = xmlNode.Element(xmlNode.Name.Namespace + "SHORT-NAME").Value;
                    var sub = (ARObject)dict.TryGetByKey(key, out atElem);
                    if (sub == null)
                    {
                        sub = (ARObject)this.DefItem.AddNew(false);
                        dict.AddReferrable((IReferrable)sub);
                    }
                    sub.TouchedByXmlRead = true;
                    sub.ReadFromXml(xmlNode, ref atElement, protocol);
                    if (!DefItem.IsDefaultSorting && (atList != atElem))
                        if (DefItem.TryMove((IDefItem)sub, atList))
                            dict.Move(atElem, atList);
                    atList += 1;
            
                }
                if (clearNonSplits)
                    XmlReaderHelper.DeleteUntouched(this.DefItem, true);
            }

            XElement child;
            if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                    VariationPoint.SetNew(false);
                ((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol, true);
            }
            else if (clearNonSplits && (this.VariationPoint.Value != null))
                VariationPoint.Clear();
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((this.DefItem.Count > 0) && writeNonSplits)
            {
                foreach (IDefItem item in DefItem)
                {
                    writer.WriteStartElement("DEF-ITEM");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!String.IsNullOrEmpty(this.Si.Value)) writer.WriteAttributeString("SI", this.Si.Value);
            if (!String.IsNullOrEmpty(this.View.Value)) writer.WriteAttributeString("VIEW", this.View.Value);
            switch (this.Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
                default:
                    break;
            }
            switch (this.KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
                default:
                    break;
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Si))
                this.Si.Set(null);
            if (!splitKeyList.Contains(this.View))
                this.View.Set(null);
            if (!splitKeyList.Contains(this.Break_))
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            if (!splitKeyList.Contains(this.KeepWithPrevious))
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            if (!splitKeyList.Contains(this.DefItem))
                this.DefItem.Clear();
            if (!splitKeyList.Contains(this.VariationPoint))
                VariationPoint.Clear();
        }

        protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            if (!splitKeyList.Contains("SI") &&
                (node.Attribute("SI") != null))
                return true;
            if (!splitKeyList.Contains("VIEW") &&
                (node.Attribute("VIEW") != null))
                return true;
            if (!splitKeyList.Contains("BREAK") &&
                (node.Attribute("BREAK") != null))
                return true;
            if (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") &&
                (node.Attribute("KEEP-WITH-PREVIOUS") != null))
                return true;
            if (!splitKeyList.Contains("DEF-ITEM") &&
                (node.Element(node.Name.Namespace + "DEF-ITEM") != null))
                return true;
            if (!splitKeyList.Contains("VARIATION-POINT") &&
                (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
                return true;
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) 
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(this.Si) && (this.Si.Value != null))
                return true;
            if (!splitKeyList.Contains(this.View) && (this.View.Value != null))
                return true;
            if (!splitKeyList.Contains(this.Break_) && (this.Break_.Value != ChapterEnumBreakEnum.Undefined))
                return true;
            if (!splitKeyList.Contains(this.KeepWithPrevious) && (this.KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined))
                return true;
            if (!splitKeyList.Contains(this.DefItem) && this.DefItem.Any())
                return true;
            if (!splitKeyList.Contains(this.VariationPoint) && (this.VariationPoint.Value != null))
                return true;
            return false;
        }
        #endregion
    }

}
        #pragma warning restore 1591
