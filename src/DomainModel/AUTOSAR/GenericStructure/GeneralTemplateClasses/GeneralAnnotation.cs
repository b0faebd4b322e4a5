namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    [ContextID(0x65, 100, 0x90)]
    [DataContract(IsReference=true)]
    public abstract class GeneralAnnotation : ARObject, IGeneralAnnotation, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> labelDescriptor;
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LabelStatic
        {
            get {
                IPropertyDescriptorStatic labelStatic = GeneralAnnotationStatic.Label;
                if (labelStatic == null)
                {
                    labelStatic = new PropertyDescriptorStatic("Label");
                    GeneralAnnotationStatic.Label = labelStatic;
                }
                return labelStatic;
            }
        }

        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> annotationOriginDescriptor;
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AnnotationOriginStatic
        {
            get {
                IPrimitiveDescriptorStatic annotationOriginStatic = GeneralAnnotationStatic.AnnotationOrigin;
                if (annotationOriginStatic == null)
                {
                    annotationOriginStatic = new PrimitiveDescriptorStatic("AnnotationOrigin");
                    GeneralAnnotationStatic.AnnotationOrigin = annotationOriginStatic;
                }
                return annotationOriginStatic;
            }
        }

        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> annotationTextDescriptor;
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AnnotationTextStatic
        {
            get {
                IPropertyDescriptorStatic annotationTextStatic = GeneralAnnotationStatic.AnnotationText;
                if (annotationTextStatic == null)
                {
                    annotationTextStatic = new PropertyDescriptorStatic("AnnotationText");
                    GeneralAnnotationStatic.AnnotationText = annotationTextStatic;
                }
                return annotationTextStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public GeneralAnnotation(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected GeneralAnnotation(GeneralAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            [GeneratedCode("AR", "")]
            get {
                if (this.labelDescriptor == null)
                {
                    this.labelDescriptor = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>();
                }
                if (!this.labelDescriptor.IsInitialized)
                {
                    this.labelDescriptor.Initialize(this, GeneralAnnotation.LabelStatic, () => new MultilanguageLongName(this), true, false, null, null);
                }
                return this.labelDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> AnnotationOrigin
        {
            [GeneratedCode("AR", "")]
            get {
                if (this.annotationOriginDescriptor == null)
                {
                    this.annotationOriginDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!this.annotationOriginDescriptor.IsInitialized)
                {
                    this.annotationOriginDescriptor.Initialize(this, GeneralAnnotation.AnnotationOriginStatic, true, true, null);
                }
                return this.annotationOriginDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IDocumentationBlock> AnnotationText
        {
            [GeneratedCode("AR", "")]
            get {
                if (this.annotationTextDescriptor == null)
                {
                    this.annotationTextDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                }
                if (!this.annotationTextDescriptor.IsInitialized)
                {
                    this.annotationTextDescriptor.Initialize(this, GeneralAnnotation.AnnotationTextStatic, () => new DocumentationBlock(this), true, true, null, null);
                }
                return this.annotationTextDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element = null;
            if (((element = node.Element(node.Name.Namespace + "LABEL")) == null))
            {
                if (clearNonSplits && (this.Label.Value != null))
                {
                    this.Label.Clear();
                }
            }
            else
            {
                if (this.Label.Value == null)
                {
                    this.Label.SetNew(false);
                }
                ((ARObject)(object)this.Label.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            if (((element = node.Element(node.Name.Namespace + "ANNOTATION-ORIGIN")) == null))
            {
                if (clearNonSplits)
                {
                    this.AnnotationOrigin.Set((string)null);
                }
            }
            else
            {
                this.AnnotationOrigin.Set(String.Empty.Equals(element.Value) ? null : element.Value);
            }
            if (((element = node.Element(node.Name.Namespace + "ANNOTATION-TEXT")) == null))
            {
                if (clearNonSplits && (this.AnnotationText.Value != null))
                {
                    this.AnnotationText.Clear();
                }
            }
            else
            {
                if (this.AnnotationText.Value == null)
                {
                    this.AnnotationText.SetNew(false);
                }
                ((ARObject)(object)this.AnnotationText.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Label.Value != null)
            {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.Label) == true))))
                {
                    writer.WriteStartElement("LABEL");
                    ((IARObject)this.Label.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (string.IsNullOrEmpty(this.AnnotationOrigin.Value) == false)
            {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.AnnotationOrigin) == true))))
                {
                    writer.WriteElementString("ANNOTATION-ORIGIN", this.AnnotationOrigin.Value);
                }
            }
            if (this.AnnotationText.Value != null)
            {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.AnnotationText) == true))))
                {
                    writer.WriteStartElement("ANNOTATION-TEXT");
                    ((IARObject)this.AnnotationText.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.Label) == false))
            {
                this.Label.Clear();
            }
            if ((splitKeyList.Contains(this.AnnotationOrigin) == false))
            {
                this.AnnotationOrigin.Set((string)null);
            }
            if ((splitKeyList.Contains(this.AnnotationText) == false))
            {
                this.AnnotationText.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("LABEL") == false) 
                        && (node.Element((node.Name.Namespace + "LABEL")) != null))
            {
                return true;
            }
            if ((splitKeyList.Contains("ANNOTATION-ORIGIN") == false) 
                        && (node.Element((node.Name.Namespace + "ANNOTATION-ORIGIN")) != null))
            {
                return true;
            }
            if ((splitKeyList.Contains("ANNOTATION-TEXT") == false) 
                        && (node.Element((node.Name.Namespace + "ANNOTATION-TEXT")) != null))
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
            if (((splitKeyList.Contains(this.Label) == false) 
                        && (this.Label.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.AnnotationOrigin) == false) 
                        && (this.AnnotationOrigin.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.AnnotationText) == false) 
                        && (this.AnnotationText.Value != null)))
            {
                return true;
            }
            return false;
        }
    }
}
