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


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    [DataContract(IsReference = true), ContextID(101, 100, 108)]
    public class MultiLanguageOverviewParagraph : ARObject, IMultiLanguageOverviewParagraph
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph> l2Descriptor;

        #region Constructors
        [GeneratedCode("AR", "")]
        public MultiLanguageOverviewParagraph(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected MultiLanguageOverviewParagraph(MultiLanguageOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ILOverviewParagraph> L2
        {
            get
            {
                l2Descriptor = l2Descriptor ?? new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>();
                if (l2Descriptor.IsInitialized == false)
                {
                    l2Descriptor.Initialize(this, L2Static, () => new LOverviewParagraph(this), true, 1, 255, false, null, null, null, null);
                }
                return l2Descriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic L2Static
        {
            get
            {
                IListDescriptorStatic listDescriptorStatic = MultiLanguageOverviewParagraphStatic.L2;
                if (listDescriptorStatic == null)
                {
                    listDescriptorStatic = new ListDescriptorStatic("L2");
                    MultiLanguageOverviewParagraphStatic.L2 = listDescriptorStatic;
                }
                return listDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultiLanguageOverviewParagraph(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int count = 0;
            count = clearNonSplits ? 0 : L2.Count;
            foreach (XElement item in node.Elements(node.Name.Namespace + "L-2"))
            {
                if (L2.Count == count)
                {
                    ((ARObject)L2.AddNew(false)).ReadFromXml(item, ref atElement, protocol);
                }
                else
                {
                    ((ARObject)L2.ElementAt(count)).ReadFromXml(item, ref atElement, protocol);
                }
                count++;
            }
            while (clearNonSplits && (L2.Count > count))
            {
                L2.Last().Delete();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((L2.Count > 0) && (writeNonSplits))
            {
                foreach (IARObject item in L2)
                {
                    writer.WriteStartElement("L-2");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (splitKeyList.Contains(L2) == false)
            {
                L2.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("L-2")) && (node.Element(node.Name.Namespace + "L-2") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(L2)) && L2.Any();
        }
    }
}
