namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    /// <summary>
    /// An html URL.
    /// </summary>
    [ContextID(0x65, 100, 0x88)]
    [DataContract(IsReference = true)]
    public class Url : ARObject, IUrl
    {
        /// <summary>
        /// Property descriptor for the property 'MimeType'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> mimeTypeDescriptor;
        /// <summary>
        /// Property descriptor for the property 'Value'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> valueDescriptor;
        #region constructors and destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public Url(BaseElement owner): base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The element which should be copied.</param>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">A copy protocol object.</param>
        [GeneratedCode("AR", "")]
        protected Url(Url source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }
        
        #endregion
        #region attributes

        /// <summary>
        /// Gets the property descriptor for the property 'MimeType'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> MimeType
        {
            get
            {
                mimeTypeDescriptor ??= new PrimitiveDescriptor<string>();
                if (!mimeTypeDescriptor.IsInitialized)
                {
                    mimeTypeDescriptor.Initialize(this, MimeTypeStatic, true, false, null);
                }
                return mimeTypeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static property descriptor for the property 'MimeType'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MimeTypeStatic => UrlStatic.MimeType ??= new PrimitiveDescriptorStatic("MimeType");
        #endregion
        #region elements

        /// <summary>
        /// Gets the property descriptor for the property 'Value'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Value
        {
            get
            {
                valueDescriptor ??= new PrimitiveDescriptor<string>();
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic, true, false, null);
                }
                return valueDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static property descriptor for the property 'Value'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ValueStatic => UrlStatic.Value ??= new PrimitiveDescriptorStatic("Value");
        #endregion

        /// <summary>
        /// Create a copy of this element and of all directly contained elements.
        /// </summary>
        /// <param name="newOwner">
        /// The intended owner of the result of this copy operation.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol for copying and cross reference processing.
        /// </param>
        /// <returns>
        /// The copy of this element.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Url(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Read the all information of the object from an XML node.
        /// </summary>
        /// <param name="node">
        /// The xml node from which to read the information.
        /// </param>
        /// <param name="atElement">
        /// Index of the curent visited element.
        /// </param>
        /// <param name="protocol">
        /// The protocol for read operation.
        /// </param>
        /// <param name="clearNonSplits">
        /// Clear the non splittable elements.
        /// True if the non split elements need to be clear else false.
        /// By default set to true
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // call base class' method
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            // MimeType
            XAttribute attribute;
            if ((attribute = node.Attribute("MIME-TYPE")) != null)
            {
                MimeType.Set(attribute.Value);
            }
            else if (clearNonSplits)
            {
                MimeType.Set(default(string));
            }

            // Value
            Value.Set(node.Value == string.Empty ? null : node.Value);
        }
    	
        /// <summary>
        /// Write all information of this object to an xml node.
        /// </summary>
        /// <param name="writer">
        /// The xml writer.
        /// </param>
        /// <param name="autosarProjectFile">
        /// AUTOSAR project file.
        /// </param>
        /// <param name="writeNonSplits">
        /// If true, write all non-splits, else write split elements only if they 
        /// are member of splitKeyList.
        /// </param>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base class' method
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            // Value
            writer.WriteString(Value.Value);
        }
    	
        /// <summary>
        /// Write the element attributes.
        /// </summary>
        /// <param name="writer">
        /// XML writer.
        /// </param>
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // call base class' method
            base.WriteAttributesToXml(writer);
            
            // MimeType
            if (!string.IsNullOrEmpty(MimeType.Value))
            {
                writer.WriteAttributeString("MIME-TYPE", MimeType.Value);
            }
        }
        
        /// <summary>
        /// Internal delete non split properties.
        /// </summary>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base class' method
            base.InternalDeleteNonSplitProperties(splitKeyList);
            
            // MimeType
            if (!splitKeyList.Contains(MimeType))
            {
                MimeType.Set(default(string));
            }
        
            // Value
            if (!splitKeyList.Contains(Value))
            {
                Value.Set(default(string));
            }
        }
    	
        /// <summary>
        /// Returns information if the xml node has any non split properties.
        /// </summary>
        /// <param name="node">
        /// The xml node.
        /// </param>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // call base class' method
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            // MimeType
            if (!splitKeyList.Contains("MIME-TYPE") && node.Attribute("MIME-TYPE") != null)
            {
                return true;
            }
        
            // no non-splits found
            return false;
        }
    	
        /// <summary>
        /// Returns information if the split key contains any non split properties.
        /// </summary>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base class' method
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            
            // MimeType
            if (!splitKeyList.Contains(MimeType) && MimeType.Value != null)
            {
                return true;
            }
        
            // Value
            if (!splitKeyList.Contains(Value) && Value.Value != null)
            {
                return true;
            }
        
            // no non-splits found
            return false;
        }
    }
}
