using System;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    #region Entity class definition
    /// <remarks>
    /// Should not be directly instanced.\n
    /// </remarks>
    /// <summary>
    /// Caption element that may appear as an independent element within block elements such as SWS and ASR specification requirements.<br>
    /// Its co-display is mandatory.<br>
    /// The DESC is mandatory.<br>
    /// The DESC allows empty elements - mind to validate that the DESC is missing or specified empty as appropriate.<br>
    /// <br>
    /// </summary>
    /// <remarks>
    /// [model:Class]<br>
    /// _Last modified in version:_ 6.0.0<br>
    /// <br>
    /// </remarks>
    [ContextID(101, 100, 179)]
    [DataContract(IsReference = true)]
    public class Caption : MultilanguageReferrable, ICaption
                        , IAmNamedUniquely, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        #region Private fields
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> 
            descDescriptor;

        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance of Caption using a default name.
        /// </summary>
        /// <param name="owner"></param>
        /// <remarks>
        /// Should not be directly instanced.\n
        /// </remarks>
        [GeneratedCode("AR", "")]
        public Caption(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        { }
        /// <summary>
        /// returns default name of Caption.
        /// </summary>
        /// <remarks>
        /// Should not be directly instanced.\n
        /// </remarks>
        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "Caption"; } }
        /// <remarks>
        /// Should not be directly instanced.\n
        /// </remarks>
        [GeneratedCode("AR", "")]
        public Caption(System.String name, BaseElement owner)
                    : base(name, owner)
        {
                    }
        /// <remarks>
        /// Should not be directly instanced.\n
        /// </remarks>
        [GeneratedCode("AR", "")]
        protected Caption(Caption source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                    : base(source, newOwner, copyProtocol)
        {
                    }
        #endregion
        #region Public methods and properties
        #region Nested Descriptors

        /// <remarks>
        /// Should not be set by a visualization tool if the element is isInByRef or if the parent element is isInByRef.\n
        /// </remarks>
 
        [GeneratedCode("AR", "")]
            public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph>
                Desc
        {
            get
            {
                descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if(!descDescriptor.IsInitialized)
                {
                    descDescriptor.Initialize(this, DescStatic, 
                        () => new MultiLanguageOverviewParagraph(this), true);
                }

                return descDescriptor;
            }
        }

        /// <remarks>
        /// Should not be set by a visualization tool if the element is isInByRef or if the parent element is isInByRef.\n
        /// </remarks>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DescStatic
        {
            get
            {
                return 
                    CaptionStatic.Desc ??=
                    new PropertyDescriptorStatic("Desc");
            }
        }

        #endregion
        /// <summary>
        /// Copies the element to a given owner using a copy protocol.
        /// </summary>
        /// <param name="newOwner">New owner of the element.</param>
        /// <param name="copyProtocol">Is used while copying Referable nodes to determine the way the element should be copied.</param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Caption(this, newOwner, copyProtocol);
        }
        #region Read and write

        /// <summary>
        /// Reads a serialized element from xml
        /// </summary>
        /// <param name="node">Serialized data</param>
        /// <param name="atElement"></param>
        /// <param name="protocol">Xml Read protocol</param>
        /// <param name="clearNonSplits">If true, data will be deserialized irrespective of split</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            
            if ((element = node.Element(node.Name.Namespace + ("DESC"))) != null)
            {
                if (Desc.Value == null) 
                { 
                    Desc.SetNew(false); 
                }
                (Desc.Value as ARObject).ReadFromXml(element, ref atElement, protocol, true);
            }
 
            else if (clearNonSplits)
            {
                if (Desc.Value != null)
                {
                    Desc.Clear();
                }
            }
        }

        /// <summary>
        /// Writes a serialized element to xml.
        /// </summary>
        /// <param name="writer">XmlWriter to be used for writing</param>
        /// <param name="autosarProjectFile">possible references will be registered inside this arProjectFile.</param>
        /// <param name="writeNonSplits">If true, data will be serialized irrespective of split, including non split attributes</param>
        /// <param name="splitKeyList">If not null, only split attributes will be serialized.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);


            if (Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
                {
                    writer.WriteStartElement("DESC");
 ((IARObject)Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null); 
                    writer.WriteEndElement();
                }
            }
        }
 

        /// <summary>Clears all data in non-split, if in split</summary>
        /// <param name="splitKeyList"></param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(Desc))
            {
                Desc.Clear();
            }
        }

        /// <summary>
        /// Determines whether it should be serialized
        /// </summary>
        /// <param name="node"></param>
        /// <param name="splitKeyList"></param>
        /// <returns></returns>
        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("DESC"))
            {
                var DescElement = node.Element(node.Name.Namespace + ("DESC"));
                if (DescElement != null)
                {
                    return true;
                }
                
            }
            return false;
        }
        /// <summary>
        /// Determines whether it should be serialized
        /// </summary>
        /// <param name="splitKeyList"></param>
        /// <returns></returns>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(Desc))
            {
                if (Desc.Value != null)
                {
                return true;
                }

            }
            return false;
        }
        #endregion Read and write

        #endregion Public methods and properties
    }
    #endregion Entity class definition
}
