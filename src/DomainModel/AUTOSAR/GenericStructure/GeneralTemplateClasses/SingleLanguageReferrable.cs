namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Xml;

    // basic
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    // used entities
    
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    
    /// <summary>
    /// Part of schema class SingleLanguageReferrable - see spec.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 133)]
    public abstract class SingleLanguageReferrable :
              Referrable
    , ISingleLanguageReferrable
    {
    
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName> longName1Descriptor;
    
    
        /// <summary>Create a new element with a default name</summary>
        [GeneratedCode("AR", "")]
        public SingleLanguageReferrable(BaseElement owner)
            : this(owner.CreateNewDefaultName(DefaultName), owner)
        {
        }
    
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SingleLanguageReferrable";
            }
        }
    
        /// <summary>Create a new element with the given name</summary>
        [GeneratedCode("AR", "")]
        public SingleLanguageReferrable(string name, BaseElement owner)
            : base(name, owner)
        {
        }
    
        [GeneratedCode("AR", "")]
        protected SingleLanguageReferrable(SingleLanguageReferrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    
        /// <summary>Access to descriptor of property Long name 1 (LongName1) with restrictions:
        ///  "isSplittable" : "true";
        ///  "lowerMultiplicity" : "0";
        ///  "rolename" : "Longname1";
        ///  "upperMultiplicity" : "1";
        ///  "upperMultiplicityInfinite" : "false".
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISingleLanguageLongName> LongName1
        {
            get
            {
                // Remark: This is singular Aggregation/Composition property or singular association 
                this.longName1Descriptor = this.longName1Descriptor ?? new CreateablePropertyDescriptor<ISingleLanguageLongName, SingleLanguageLongName>();
                if (!this.longName1Descriptor.IsInitialized)
                {
                    this.longName1Descriptor.Initialize(this, LongName1Static, () => new SingleLanguageLongName(this), true, false, null, null );
                };
                return this.longName1Descriptor;
            }
        }
    
        /// <summary>
        /// Static handle to the descriptor of the property LongName1.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LongName1Static
        {
            get
            {
                return SingleLanguageReferrableStatic.LongName1 = SingleLanguageReferrableStatic.LongName1 ?? new PropertyDescriptorStatic("LongName1");
            }
        }
    
        /// <summary>Read this object from the xml stream, see <see cref="ReadFromXml(XElement,ref uint,XmlReadProtocol, bool)"/></summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    
            // Remark: The class reading this object does not know whether the split attributes is read or not
            // so we consider to handle it as splitable also (if clearNonSplits == true)
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "LONG-NAME-1")) != null)
            {
                if (this.LongName1.Value == null)
                {
                    this.LongName1.SetNew(false);
                }
                ((ARObject)this.LongName1.Value).ReadFromXml(childNode, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (this.LongName1.Value != null)
                {
                    this.LongName1.Clear();
                }
            }
        }
    
        /// <summary>Write this object to the xml stream, <see cref="WriteToXml(XmlWriter,IAutosarProjectFile,bool, HashSet&lt;IBaseDescriptor>)"/></summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    
            // Remark: This is singular Aggregation/Composition property or singular association 
            if (this.LongName1.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName1)))
                {
                    writer.WriteStartElement("LONG-NAME-1");
                    this.LongName1.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
    
        /// <summary>Deletes property values which are not split. The call ensures that only
        /// the split information is valid during reading this object.</summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
    
            if (!splitKeyList.Contains(this.LongName1))
            {
                this.LongName1.Clear();
            }
        }
    
        /// <summary>Returns true if this subtree contains non split data, so it can not be
        /// found in own split files</summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("LONG-NAME-1") && node.Element(node.Name.Namespace + "LONG-NAME-1") != null);
        }
    
        /// <summary>Returns true if this subtree contains non split data, so it can not be
        /// found in own split files</summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(this.LongName1) && this.LongName1.Value != null);
        }
    }
}
