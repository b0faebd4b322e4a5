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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 117)]
    public class IndexEntry : AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IIndexEntry
    {
#pragma warning disable 1591
        #region Initialization
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFD)]
        private MixedStringContentDescriptor mixedContentDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> supDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> subDescriptor;
    
        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public IndexEntry(BaseElement owner) : base(owner)
        {
        }
    
        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        protected IndexEntry(IndexEntry source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!this.mixedContentDescriptor.IsInitialized)
                {
                    this.mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false);
                }
                return this.mixedContentDescriptor;
            }
        }
    
        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                var result = IndexEntryStatic.MixedContent;
                if (result == null)
                {
                    result = new MixedContentDescriptorStatic("MixedContent");
                    IndexEntryStatic.MixedContent = result;
                }
                return result;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                this.supDescriptor = this.supDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!this.supDescriptor.IsInitialized)
                {
                    this.supDescriptor.Initialize(this, SupStatic, true, 0, 255, false, () => this.MixedContent);
                }
                return this.supDescriptor;
            }
        }
    
        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SupStatic
        {
            get
            {
                var result = IndexEntryStatic.Sup;
                if (result == null)
                {
                    result = new PrimitiveListDescriptorStatic("Sup");
                    IndexEntryStatic.Sup = result;
                }
                return result;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                this.subDescriptor = this.subDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!this.subDescriptor.IsInitialized)
                {
                    this.subDescriptor.Initialize(this, SubStatic, true, 0, 255, false, () => this.MixedContent);
                }
                return this.subDescriptor;
            }
        }
    
        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SubStatic
        {
            get
            {
                var result = IndexEntryStatic.Sub;
                if (result == null)
                {
                    result = new PrimitiveListDescriptorStatic("Sub");
                    IndexEntryStatic.Sub = result;
                }
                return result;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
            => new IndexEntry(this, newOwner, copyProtocol);
        #endregion

        #region Reading
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                Sup.Clear();
                Sub.Clear();
            }
            this.MixedContent.ClearStringContent();
            foreach (XNode nd in node.Nodes())
            {
                var text = nd as XText;
                if (text != null)
                {
                    this.MixedContent.AddStringContent(text.Value);
                    continue;
                }
                var childElement = nd as XElement;
                if (childElement == null)
                {
                    continue;
                }
                switch (childElement.Name.LocalName)
                {
                    case "SUP":
                        this.Sup.Add((string)childElement);
                        break;
                    case "SUB":
                        this.Sub.Add((string)childElement);
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Writing
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.MixedContent != null && writeNonSplits)
            {
                foreach (MixedContentElement element in this.MixedContent.MixedContentElements)
                {
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(element, writer);
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.MixedContent))
            {
                this.MixedContent.Clear();
            }
            if (!splitKeyList.Contains(this.Sup))
            {
                this.Sup.Clear();
            }
            if (!splitKeyList.Contains(this.Sub))
            {
                this.Sub.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement subElement;
            if (!splitKeyList.Contains("SUP")
                && (subElement = node.Element(node.Name.Namespace + "SUP")) != null
                && !subElement.IsEmpty)
            {
                return true;
            }
            if (!splitKeyList.Contains("SUB")
                && (subElement = node.Element(node.Name.Namespace + "SUB")) != null)
            {
                return !subElement.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MixedContent)
                && this.MixedContent.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Sup)
                && this.Sup.Any())
            {
                return true;
            }
            return !splitKeyList.Contains(this.Sub)
                && this.Sub.Any();
        }
    #endregion
#pragma warning restore 1591
    }
}
