using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

#pragma warning disable 0108, 0162

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// For details refer to the description of class MATH.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 158)]
    public abstract class MixedContentForUnitNames : AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IMixedContentForUnitNames
    {
        [GeneratedCode("AR", "")]
        /// <summary>
        /// Creates a new instance of Mixed-Content-For-Unit-Names
        /// </summary>
        /// <param name="owner">Owning object of this object.</param>
        public MixedContentForUnitNames(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        /// <summary>
        /// Creates a new instance of Mixed-Content-For-Unit-Names for cloning a given object.
        /// </summary>
        /// <param name="source">Source object from which to make a clone.</param>
        /// <param name="newOwner">The new owner of the clone.</param>
        /// <param name="copyProtocol">Protocol of an overall clone operation.</param>
        protected MixedContentForUnitNames(MixedContentForUnitNames source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Target for generic text in mixed-content documents.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
        private MixedStringContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                    mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false, null, null, null);
                return mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get { return (MixedContentForUnitNamesStatic.MixedContent = MixedContentForUnitNamesStatic.MixedContent as IMixedContentDescriptorStatic ?? new MixedContentDescriptorStatic("MixedContent")); }
        }


        /// <summary>
        /// Defines the superscript part of a unit or math expression.
        /// This item content is reflected in <literal>MIXED-CONTENT/text/e:SUP</literal>, and it can be accessed by using the according Property methods.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<System.String> supDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<System.String> Sup
        {
            get
            {
                supDescriptor = supDescriptor ?? new PrimitiveListDescriptor<System.String>();
                if (!supDescriptor.IsInitialized)
                    supDescriptor.Initialize(this, SupStatic, true, 0, 255, false, () => { return MixedContent; }, null, null, null);
                return supDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SupStatic
        {
            get { return (MixedContentForUnitNamesStatic.Sup = MixedContentForUnitNamesStatic.Sup as IPrimitiveListDescriptorStatic ?? new PrimitiveListDescriptorStatic("Sup")); }
        }


        /// <summary>
        /// Defines the subscript part of a unit or math expression.
        /// This item content is reflected in <literal>MIXED-CONTENT/text/e:SUB</literal>, and it can be accessed by using the according Property methods.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<System.String> subDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<System.String> Sub
        {
            get
            {
                subDescriptor = subDescriptor ?? new PrimitiveListDescriptor<System.String>();
                if (!subDescriptor.IsInitialized)
                    subDescriptor.Initialize(this, SubStatic, true, 0, 255, false, () => { return MixedContent; }, null, null, null);
                return subDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic SubStatic
        {
            get { return (MixedContentForUnitNamesStatic.Sub = MixedContentForUnitNamesStatic.Sub as IPrimitiveListDescriptorStatic ?? new PrimitiveListDescriptorStatic("Sub")); }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                Sup.Clear();
                Sub.Clear();
            }
            MixedContent.ClearStringContent();
            foreach (XNode childNode in node.Nodes())
            {
                var textNode = childNode as XText;
                if (textNode != null)
                {
                    MixedContent.AddStringContent(textNode.Value);
                }
                else if (childNode is XElement childElement)
                {
                    switch (childElement.Name.LocalName)
                    {
                        case "SUP":
                            Sup.Add((string)childElement);
                            break;
                        case "SUB":
                            Sub.Add((string)childElement);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// This method writes this entity to the given xml text writer.
        /// </summary>
        /// <param name="writer">The xml writer to write the entity to.</param>
        /// <param name="autosarProjectFile">The project file as writing context.</param>
        /// <param name="writeNonSplits">Flag indicating which XML sections to write: false = Split only, true = Non-split and split, sections with split keys are not written.</param>
        /// <param name="splitKeyList">A hash set to store the keys of all splittable properties.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (MixedContent != null && writeNonSplits)
            {
                foreach(MixedContentElement mixedContentElement in MixedContent.MixedContentElements)
                {
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(mixedContentElement.XmlElementName());
                    }
                    mixedContentElement.WriteMixedContent(writer);
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(MixedContent))
                MixedContent.Clear();
            if (!splitKeyList.Contains(Sup))
                Sup.Clear();
            if (!splitKeyList.Contains(Sub))
                Sub.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            XElement childNode;
            if (!splitKeyList.Contains("SUP"))
            {
                if ((childNode = node.Element(node.Name.Namespace + "SUP")) != null && !childNode.IsEmpty)
                    return true;
            }
            if (!splitKeyList.Contains("SUB"))
            {
                if ((childNode = node.Element(node.Name.Namespace + "SUB")) != null)
                    return !childNode.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(MixedContent) && MixedContent.Any())
                return true;
            if (!splitKeyList.Contains(Sup) && Sup.Any())
                return true;
            if (!splitKeyList.Contains(Sub) && Sub.Any())
                return true;
            return false;
        }
    }
}
