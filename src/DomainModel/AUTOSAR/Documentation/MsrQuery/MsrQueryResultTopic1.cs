using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
    /// <summary>
    /// Entity <see cref="MsrQueryResultTopic1"></see> defines the
    /// hierarchical structure of a query result chapter that contains
    /// sub-topics.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 205)]
    public class MsrQueryResultTopic1 : ARObject, IMsrQueryResultTopic1
    {
        /// <summary>
        /// Initializes the entity with the given owner.
        /// </summary>
        /// <param name="owner">The owner of this entity.</param>
        [GeneratedCode("AR", "")]
        public MsrQueryResultTopic1(BaseElement owner)
            : base(owner)
        {
        }
        

        /// <summary>
        /// Copy protocol for this entity.
        /// </summary>
        /// <param name="source">Sourece entity</param>
        /// <param name="newOwner">The new owner of this entity.</param>
        /// <param name="copyProtocol">copyProtocol</param>
        [GeneratedCode("AR", "")]
        protected MsrQueryResultTopic1(MsrQueryResultTopic1 source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) 
        {
        }

        /// <summary>
        /// Descriptor for list property <see cref="ITopic1">ITopic1</see>.
        /// This property is also called Descriptor Access Member of the list property.<br />
        /// </summary>
        /// <remarks>
        /// MIN: 0.<br/><br/>
        /// MAX: 255.
        /// </remarks>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ITopic1, Topic1> topic1Descriptor;
        /// <summary>
        /// List of topics.
        /// </summary>
        /// <remarks>
        /// MIN: 0.<br/>
        /// MAX: 255.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITopic1> Topic1
        {
            get
            {
                topic1Descriptor = topic1Descriptor ?? new CreateableListDescriptor<ITopic1, Topic1>();
                if (!topic1Descriptor.IsInitialized)
                {
                    topic1Descriptor.Initialize(this, Topic1Static, () => { return new Topic1(ElementNameHelper.CreateNewDefaultName(this, "Topic1"), this); }, true, 0, 255);
                }
                return topic1Descriptor;
            }
        }

        /// <summary>
        /// List of topics.
        /// </summary>
        /// <remarks>
        /// MIN: 0.<br/>
        /// MAX: 255.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic Topic1Static
        {
            get
            {
                return MsrQueryResultTopic1Static.Topic1 ?? (MsrQueryResultTopic1Static.Topic1 = new ListDescriptorStatic("Topic1"));
            }
        }



        /// <summary>
        /// Creates an element of this entity for a copy
        /// </summary>
        /// <param name="newOwner">    The new owner of this entity.</param>
        /// <param name="copyProtocol">The current copy protocol.</param>
        ///
        /// <returns>
        /// A copy of this entity.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MsrQueryResultTopic1(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Updates the entity MsrQueryResultTopic1 from an XML file.<br />
        /// If the XML node contains child elements, the child entities will be added to the project.
        /// </summary>
        /// <param name="node">what has been parsed from the XML file.</param>
        /// <param name="atElement">the index of the XMLObject in the XML file.</param>
        /// <param name="protocol">read protocol.</param>
        /// <param name="clearNonSplits">false if the XML file is just a split.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            ReferrablesDictionary selectDict = ReferrablesDictionary.InitializeReferrable(Topic1);
            int i = 0;
            foreach (var childNode in node.Elements(node.Name.Namespace + "TOPIC-1"))
            {
                int oldIndex;
                string key = childNode.Element(childNode.Name.Namespace + "SHORT-NAME").Value;
                ARObject childObject = selectDict.TryGetByKey(key, out oldIndex);
                if (childObject == null)
                {
                    childObject = (ARObject)Topic1.AddNew(false);
                    ((IIdentifiable)childObject).Uuid.Set(null);
                    selectDict.AddReferrable((IReferrable)childObject);
                }
                childObject.TouchedByXmlRead = true;
                childObject.ReadFromXml(childNode, ref atElement, protocol, true);
                if (!Topic1.IsDefaultSorting && i != oldIndex && Topic1.TryMove((Topic1)childObject, i))
                {
                    selectDict.Move(oldIndex, i);
                }
                i++;
            }
            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(Topic1, true);
            }
        }

        /// <summary>
        /// Writes the fields of MsrQueryResultTopic1 to the XML file.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        /// <param name="autosarProjectFile">file defining a split policy.</param>
        /// <param name="writeNonSplits">true if this entity is written as a split file.</param>
        /// <param name="splitKeyList">Descriptors for all splits to be written. This list is usually provided by the caller. Alternatively, the list can be empty. In this case (and only this case), the list will be filled locally with the help of the autosarProjectFile.<br />If both the splitKeyList and the autosarProjectFile are null, the method will write everything into the same ARXML file.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Topic1.Count > 0 & writeNonSplits)
            {
                foreach (ITopic1 ai in Topic1)
                {
                    writer.WriteStartElement("TOPIC-1");
                    ((IARObject)ai).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>)(null));
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Clears all fields of MsrQueryResultTopic1 which are not written
        /// </summary>
        /// <param name="splitKeyList">list of splits which are written.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Topic1))
            {
                Topic1.Clear();
            }
        }

        /// <summary>
        /// Checks whether an XML node has non-splits or whether such an XML node only contains splits.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <param name="splitKeyList">List of description strings.</param>
        /// <returns>true if the XML node contains non-splits.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains("TOPIC-1") && node.Element(node.Name.Namespace + "TOPIC-1") != null;
        }

        /// <summary>
        /// Checks whether an object has non-splits or whether such an object only contains splits.
        /// </summary>
        /// <param name="splitKeyList">List of descriptors.</param>
        /// <returns>true if the object contains non-splits.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(Topic1) && Topic1.Any();
        }
    }
}
