namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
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

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 103)]
    public class MultiLanguagePlainText : ARObject, IMultiLanguagePlainText
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ILPlainText, LPlainText> l10Descriptor;

        [GeneratedCode("AR", "")]
        public MultiLanguagePlainText(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected MultiLanguagePlainText(MultiLanguagePlainText source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {

        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ILPlainText> L10
        {
            get
            {
#pragma warning disable AR0102
                this.l10Descriptor = this.l10Descriptor ?? new CreateableListDescriptor<ILPlainText, LPlainText>();
#pragma warning restore AR0102
                if (!this.l10Descriptor.IsInitialized)
                {
                    this.l10Descriptor.Initialize(this, L10Static, () => new LPlainText(this), true, 1, 255);
                }
                return this.l10Descriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor with additional metadata about the property L10 of type MultiLanguagePlainText.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic L10Static
        {
            get
            {
                IListDescriptorStatic descriptor = MultiLanguagePlainTextStatic.L10;
                if (descriptor == null)
                {
                    descriptor = new ListDescriptorStatic("L10");
                    MultiLanguagePlainTextStatic.L10 = descriptor;
                }
                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultiLanguagePlainText(this, newOwner, copyProtocol);
        }


        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int elementCount = 0;
            elementCount = (clearNonSplits) ? 0 : this.L10.Count;
            foreach (XElement element in node.Elements(node.Name.Namespace + "L-10"))
            {
                if (this.L10.Count == elementCount)
                {
                    this.L10.AddNew(false).ReadFromXml(element, ref atElement, protocol);
                }
                else
                {
                    this.L10.ElementAt(elementCount).ReadFromXml(element, ref atElement, protocol);
                }
                ++elementCount;
            }
            while (clearNonSplits && this.L10.Count > elementCount)
            {
                this.L10.Last().Delete();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.L10.Count > 0 && writeNonSplits)
            {
                foreach (ILPlainText item in this.L10)
                {
                    writer.WriteStartElement("L-10");
                    ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.L10))
            {
                this.L10.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("L-10")) 
                 && node.Element(node.Name.Namespace + "L-10") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(this.L10))
                && this.L10.Any();
        }
    }
}
