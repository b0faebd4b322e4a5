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
    /// Entity <see cref="MsrQueryResultChapter"></see> defines the
    /// hierarchical structure of a query result chapter that contains
    /// sub-chapters.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 208)]
    public class MsrQueryResultChapter : ARObject, IMsrQueryResultChapter
    {
        /// <summary>
        /// Initializes the entity with the given owner.
        /// </summary>
        /// <param name="owner">The owner of this entity.</param>
        [GeneratedCode("AR", "")]
        public MsrQueryResultChapter(BaseElement owner)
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
        protected MsrQueryResultChapter(MsrQueryResultChapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) 
        {
        }

        /// <summary>
        /// Descriptor for list property <see cref="IChapter">IChapter</see>.
        /// This property is also called Descriptor Access Member of the list property.<br />
        /// </summary>
        /// <remarks>
        /// MIN: 0.<br/><br/>
        /// MAX: 255.
        /// </remarks>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IChapter, Chapter> chapterDescriptor;
        /// <summary>
        /// List of chapters.
        /// </summary>
        /// <remarks>
        /// MIN: 0.<br/>
        /// MAX: 255.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IChapter> Chapter
        {
            get
            {
                chapterDescriptor = chapterDescriptor ?? new CreateableListDescriptor<IChapter, Chapter>();
                if (!chapterDescriptor.IsInitialized)
                {
                    chapterDescriptor.Initialize(this, ChapterStatic, () => { return new Chapter(ElementNameHelper.CreateNewDefaultName(this, "Chapter"), this); }, true, 0, 255);
                }
                return chapterDescriptor;
            }
        }

        /// <summary>
        /// List of chapters.
        /// </summary>
        /// <remarks>
        /// MIN: 0.<br/>
        /// MAX: 255.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ChapterStatic
        {
            get
            {
                return MsrQueryResultChapterStatic.Chapter ?? (MsrQueryResultChapterStatic.Chapter = new ListDescriptorStatic("Chapter"));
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
            return new MsrQueryResultChapter(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Updates the entity MsrQueryResultChapter from an XML file.<br />
        /// If the XML node contains child elements, the child entities will be added to the project.
        /// </summary>
        /// <param name="node">what has been parsed from the XML file.</param>
        /// <param name="atElement">the index of the XMLObject in the XML file.</param>
        /// <param name="protocol">read protocol.</param>
        /// <param name="clearNonSplits">false if the XML file is just a split.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            ReferrablesDictionary selectDict = ReferrablesDictionary.InitializeReferrable(Chapter);
            int i = 0;
            foreach (var childNode in node.Elements(node.Name.Namespace + "CHAPTER"))
            {
                int oldIndex;
                string key = childNode.Element(childNode.Name.Namespace + "SHORT-NAME").Value;
                ARObject childObject = selectDict.TryGetByKey(key, out oldIndex);
                if (childObject == null)
                {
                    childObject = (ARObject)Chapter.AddNew(false);
                    ((IIdentifiable)childObject).Uuid.Set(null);
                    selectDict.AddReferrable((IReferrable)childObject);
                }
                childObject.TouchedByXmlRead = true;
                childObject.ReadFromXml(childNode, ref atElement, protocol, true);
                if (!Chapter.IsDefaultSorting && i != oldIndex && Chapter.TryMove((Chapter)childObject, i))
                {
                    selectDict.Move(oldIndex, i);
                }
                i++;
            }
            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(Chapter, true);
            }
        }

        /// <summary>
        /// Writes the fields of MsrQueryResultChapter to the XML file.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        /// <param name="autosarProjectFile">file defining a split policy.</param>
        /// <param name="writeNonSplits">true if this entity is written as a split file.</param>
        /// <param name="splitKeyList">Descriptors for all splits to be written. This list is usually provided by the caller. Alternatively, the list can be empty. In this case (and only this case), the list will be filled locally with the help of the autosarProjectFile.<br />If both the splitKeyList and the autosarProjectFile are null, the method will write everything into the same ARXML file.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Chapter.Count > 0 & writeNonSplits)
            {
                foreach (IChapter ai in Chapter)
                {
                    writer.WriteStartElement("CHAPTER");
                    ((IARObject)ai).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>)(null));
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Clears all fields of MsrQueryResultChapter which are not written
        /// </summary>
        /// <param name="splitKeyList">list of splits which are written.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Chapter))
            {
                Chapter.Clear();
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
            return !splitKeyList.Contains("CHAPTER") && node.Element(node.Name.Namespace + "CHAPTER") != null;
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
            return !splitKeyList.Contains(Chapter) && Chapter.Any();
        }
    }
}
