namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// <p>This meta-class represents the ability to express specifications that are human readable and traceable.
    /// Numbers for table, figure or chapters can be generated.
    /// In addition, cross references can be generated with a generic look-up function that insert number, signature, title, and section number as needed.</p>
    /// </summary>
    [ContextID(101, 100, 187)]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class TraceableText : Traceable, ITraceableText
    {
        #region Datamembers

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)] private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> documentationBlockDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)] private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)] private PrimitiveDescriptor<String> siDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)] private PrimitiveDescriptor<String> viewDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)] private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)] private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        #endregion

        #region Constructor

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public TraceableText(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        private static String DefaultName
        {
            get { return "TraceableText"; }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public TraceableText(String name, BaseElement owner) :
            base(name, owner)
        {
        }
        #endregion

        #region Copy constructor

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        protected TraceableText(TraceableText source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Descriptors

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
        {
            get
            {
                documentationBlockDescriptor = documentationBlockDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (documentationBlockDescriptor.IsInitialized == false)
                {
                    documentationBlockDescriptor.Initialize(this, DocumentationBlockStatic, () => new DocumentationBlock(this), true, false);
                }
                return documentationBlockDescriptor;
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public static IPropertyDescriptorStatic DocumentationBlockStatic
        {
            get
            {
                return TraceableTextStatic.DocumentationBlock ?? (TraceableTextStatic.DocumentationBlock = new PropertyDescriptorStatic(nameof(DocumentationBlock)));
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (variationPointDescriptor.IsInitialized == false)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return TraceableTextStatic.VariationPoint ?? (TraceableTextStatic.VariationPoint = new PropertyDescriptorStatic(nameof(VariationPoint)));
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public IPrimitiveDescriptor<String> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<String>();
                if (siDescriptor.IsInitialized == false)
                {
                    siDescriptor.Initialize(this, SiStatic, true, checkSet: (value) => { return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKENS)?"); });
                }
                return siDescriptor;
            }
        }
        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return TraceableTextStatic.Si ?? (TraceableTextStatic.Si = new PrimitiveDescriptorStatic(nameof(Si)));
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public IPrimitiveDescriptor<String> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<String>();
                if (viewDescriptor.IsInitialized == false)
                {
                    viewDescriptor.Initialize(this, ViewStatic, true, checkSet: (value) => { return ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"); });
                }
                return viewDescriptor;
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return TraceableTextStatic.View ?? (TraceableTextStatic.View = new PrimitiveDescriptorStatic(nameof(View)));
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (break_Descriptor.IsInitialized == false)
                {
                    break_Descriptor.Initialize(this, Break_Static, true);
                }
                return break_Descriptor;
            }
        }
        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return TraceableTextStatic.Break_ ?? (TraceableTextStatic.Break_ = new PrimitiveDescriptorStatic(nameof(Break_)));
            }
        }

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (keepWithPreviousDescriptor.IsInitialized == false)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true);
                }
                return keepWithPreviousDescriptor;
            }
        }
        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return TraceableTextStatic.KeepWithPrevious ?? (TraceableTextStatic.KeepWithPrevious = new PrimitiveDescriptorStatic(nameof(KeepWithPrevious)));
            }
        }
        #endregion

        #region IBaseElement Members

        [GeneratedCode("AR", AutosarAttributesHelper.AutosarToolVersion)]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TraceableText(this, newOwner, copyProtocol);
        }
        #endregion

        #region ISplitable Members

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, Boolean clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            { System.Xml.Linq.XAttribute attribute; if ((attribute = node.Attribute("SI")) != null ) { this.Si.Set((String)attribute); } else if(clearNonSplits ) { this.Si.Set((String)null); } }
            { System.Xml.Linq.XAttribute attribute; if ((attribute = node.Attribute("VIEW")) != null ) { this.View.Set((String)attribute); } else if(clearNonSplits ) { this.View.Set((String)null); } }
            { System.Xml.Linq.XAttribute attribute; if ((attribute = node.Attribute("BREAK")) != null ) { switch(attribute.Value) { case "BREAK": this.Break_.Set(ChapterEnumBreakEnum.Break); break; case "NO-BREAK": this.Break_.Set(ChapterEnumBreakEnum.NoBreak); break; default: break; } } else if(clearNonSplits ) { this.Break_.Set(ChapterEnumBreakEnum.Undefined); } }
            { System.Xml.Linq.XAttribute attribute; if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null ) { switch(attribute.Value) { case "KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep); break; case "NO-KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep); break; default: break; } } else if(clearNonSplits ) { this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined); } }
            if (node.IsEmpty)
            {
                if (clearNonSplits && this.DocumentationBlock.Value != null)
                {
                    this.DocumentationBlock.Clear();
                }
            }
            else
            {
                if (this.DocumentationBlock.Value == null)
                {
                    this.DocumentationBlock.SetNew(false);
                }
                ((ARObject)this.DocumentationBlock.Value).ReadFromXml(node, ref atElement, protocol);
                this.DocumentationBlock.Value!.S.Set((String)null!);
                this.DocumentationBlock.Value!.T.Set(null);
            }
            { System.Xml.Linq.XElement element; if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null ) { if (this.VariationPoint.Value == null) { this.VariationPoint.SetNew(false); } ((ARObject)this.VariationPoint.Value!).ReadFromXml(element, ref atElement, protocol); } else if(clearNonSplits && this.VariationPoint.Value != null ) { this.VariationPoint.Clear(); } }
        }

        [GeneratedCode("ARXML", AutosarAttributesHelper.AutosarToolVersion)]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }
            if (writeNonSplits || splitKeyList!=null && splitKeyList.Contains(ShortName))
            {
                if (!String.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !String.IsNullOrEmpty(ShortNameNamePattern.Value)) // Do not use Value.IsNullOrWhitespace() here as the space character can be blueprint value
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!String.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!String.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!String.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }
            if (this.ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach(var item in this.ShortNameFragments) 
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (LongName.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(LongName))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (Desc.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Desc))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (!String.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || splitKeyList!=null && splitKeyList.Contains(Category))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            if (AdminData.Value!=null)
            {
                if (this.IsSplitable==false || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (Introduction.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Introduction))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (this.Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach(var item in this.Annotations) 
                {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (TraceRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || splitKeyList!=null && splitKeyList.Contains(TraceRefs))
                {
                    writer.WriteStartElement("TRACE-REFS");
                    foreach(ObjectReferenceState objRef in TraceRefs.AUTOSARReferences) 
                    {
                        if (!String.IsNullOrEmpty(objRef.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, objRef, "TRACE-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.DocumentationBlock.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.DocumentationBlock))
                {
                     this.DocumentationBlock.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList!=null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }

        [GeneratedCode("ARXML", AutosarAttributesHelper.AutosarToolVersion)]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!String.IsNullOrEmpty(this.Si.Value))
                writer.WriteAttributeString("SI", this.Si.Value);
            if (!String.IsNullOrEmpty(this.View.Value))
                writer.WriteAttributeString("VIEW", this.View.Value);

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
            if (splitKeyList.Contains(this.Si) == false)
            {
                this.Si.Set((String)null);
            }
            if (splitKeyList.Contains(this.View) == false)
            {
                this.View.Set((String)null);
            }
            if (splitKeyList.Contains(this.Break_) == false)
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if (splitKeyList.Contains(this.KeepWithPrevious) == false)
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            if (splitKeyList.Contains(this.DocumentationBlock) == false)
            {
                this.DocumentationBlock.Clear();
            }
            if (splitKeyList.Contains(this.VariationPoint) == false)
            {
                this.VariationPoint.Clear();
            }
        }

        protected override Boolean HasNonSplits(System.Xml.Linq.XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SI") && node.Attribute("SI") != null) ||
                (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null) ||
                (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null) ||
                (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null) ||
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
            if ((!splitKeyList.Contains(Si) && Si.Value != null) ||
                (!splitKeyList.Contains(View) && View.Value != null) ||
                (!splitKeyList.Contains(Break_) && Break_.Value != ChapterEnumBreakEnum.Undefined) ||
                (!splitKeyList.Contains(KeepWithPrevious) && KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined) ||
                (!splitKeyList.Contains(this.DocumentationBlock) && this.DocumentationBlock.Value != null) ||
                (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
