namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles
{using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using XmlReaderHelper = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper;
using XmlReadProtocol = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol;
using System.Xml;
    
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 952)]
    public class LifeCycleInfo : ARObject, ILifeCycleInfo
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<LifeCycleInfoSubtypes.ILcObjectRef> lcObjectRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<ILifeCycleState> lcStateRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod> periodBeginDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod> periodEndDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> remarkDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARListDescriptor<LifeCycleInfoSubtypes.IUseInsteadRefs> useInsteadRefsDescriptor;
        
        [GeneratedCode("AR", "")]
        public LifeCycleInfo(BaseElement owner) : 
                base(owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        protected LifeCycleInfo(LifeCycleInfo source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Gets the descriptor for reading and writing the property 'LcObjectRef'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<LifeCycleInfoSubtypes.ILcObjectRef> LcObjectRef
        {
            get
            {
                this.lcObjectRefDescriptor = this.lcObjectRefDescriptor ?? new ARPropertyDescriptor<LifeCycleInfoSubtypes.ILcObjectRef>();
                if ((this.lcObjectRefDescriptor.IsInitialized == false))
                {
                    this.lcObjectRefDescriptor.Initialize(this, LifeCycleInfo.LcObjectRefStatic, true, true, false, false, null, null);
                }
                return this.lcObjectRefDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor that makes it possible to access the structural description of the property 'LcObjectRef'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LcObjectRefStatic
        {
            get
            {
                return LifeCycleInfoStatic.LcObjectRef = LifeCycleInfoStatic.LcObjectRef ?? new PropertyDescriptorStatic("LcObjectRef");
            }
        }
        
        /// <summary>
        /// Gets the descriptor for reading and writing the property 'LcStateRef'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ILifeCycleState> LcStateRef
        {
            get
            {
                this.lcStateRefDescriptor = this.lcStateRefDescriptor ?? new ARPropertyDescriptor<ILifeCycleState>();
                if ((this.lcStateRefDescriptor.IsInitialized == false))
                {
                    this.lcStateRefDescriptor.Initialize(this, LifeCycleInfo.LcStateRefStatic, true, false, false, false, null, null);
                }
                return this.lcStateRefDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor that makes it possible to access the structural description of the property 'LcStateRef'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LcStateRefStatic
        {
            get
            {
                return LifeCycleInfoStatic.LcStateRef = LifeCycleInfoStatic.LcStateRef ?? new PropertyDescriptorStatic("LcStateRef");
            }
        }
        
        /// <summary>
        /// Gets the descriptor for reading and writing the property 'PeriodBegin'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ILifeCyclePeriod> PeriodBegin
        {
            get
            {
                this.periodBeginDescriptor = this.periodBeginDescriptor ?? new CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod>();
                if ((this.periodBeginDescriptor.IsInitialized == false))
                {
                    this.periodBeginDescriptor.Initialize(this, LifeCycleInfo.PeriodBeginStatic, () => new LifeCyclePeriod(this), true, false, null, null);
                }
                return this.periodBeginDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor that makes it possible to access the structural description of the property 'PeriodBegin'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PeriodBeginStatic
        {
            get
            {
                return LifeCycleInfoStatic.PeriodBegin = LifeCycleInfoStatic.PeriodBegin ?? new PropertyDescriptorStatic("PeriodBegin");
            }
        }
        
        /// <summary>
        /// Gets the descriptor for reading and writing the property 'PeriodEnd'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ILifeCyclePeriod> PeriodEnd
        {
            get
            {
                this.periodEndDescriptor = this.periodEndDescriptor ?? new CreateablePropertyDescriptor<ILifeCyclePeriod, LifeCyclePeriod>();
                if ((this.periodEndDescriptor.IsInitialized == false))
                {
                    this.periodEndDescriptor.Initialize(this, LifeCycleInfo.PeriodEndStatic, () => new LifeCyclePeriod(this), true, false, null, null);
                }
                return this.periodEndDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor that makes it possible to access the structural description of the property 'PeriodEnd'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PeriodEndStatic
        {
            get
            {
                return LifeCycleInfoStatic.PeriodEnd = LifeCycleInfoStatic.PeriodEnd ?? new PropertyDescriptorStatic("PeriodEnd");
            }
        }
        
        /// <summary>
        /// Gets the descriptor for reading and writing the property 'Remark'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Remark
        {
            get
            {
                this.remarkDescriptor = this.remarkDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if ((this.remarkDescriptor.IsInitialized == false))
                {
                    this.remarkDescriptor.Initialize(this, LifeCycleInfo.RemarkStatic, () => new DocumentationBlock(this), true, false, null, null);
                }
                return this.remarkDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor that makes it possible to access the structural description of the property 'Remark'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RemarkStatic
        {
            get
            {
                return LifeCycleInfoStatic.Remark = LifeCycleInfoStatic.Remark ?? new PropertyDescriptorStatic("Remark");
            }
        }
        
        /// <summary>
        /// Gets the descriptor for reading and writing the property 'UseInsteadRefs'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<LifeCycleInfoSubtypes.IUseInsteadRefs> UseInsteadRefs
        {
            get
            {
                this.useInsteadRefsDescriptor = this.useInsteadRefsDescriptor ?? new ARListDescriptor<LifeCycleInfoSubtypes.IUseInsteadRefs>();
                if ((this.useInsteadRefsDescriptor.IsInitialized == false))
                {
                    this.useInsteadRefsDescriptor.Initialize(this, LifeCycleInfo.UseInsteadRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                }
                return this.useInsteadRefsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor that makes it possible to access the structural description of the property 'UseInsteadRefs'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic UseInsteadRefsStatic
        {
            get
            {
                return LifeCycleInfoStatic.UseInsteadRefs = LifeCycleInfoStatic.UseInsteadRefs ?? new ListDescriptorStatic("UseInsteadRefs");
            }
        }
        
        /// <summary>
        /// Creates an element by using another element as a template in COPY operations.
        /// </summary>
        /// <param name="newOwner">The element that owns the element to be created.</param>
        /// <param name="copyProtocol">The object that manages the COPY operation.</param>
        /// <returns>The created element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new LifeCycleInfo(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the values of the properties from the specified XML node.
        /// </summary>
        /// <param name="node">The XML node to read from.</param>
        /// <param name="atElement">A helper counter that is used during reading.</param>
        /// <param name="protocol">An object to collect information about the read operation.</param>
        /// <param name="clearNonSplits">True to clear non-split properties; otherwise, false.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if (((element = node.Element(node.Name.Namespace + "LC-OBJECT-REF")) != null))
            {
                string dest;
                string baseName;
                uint? index;
                string blueprintValue;
                this.LcObjectRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if ((clearNonSplits && (this.LcObjectRef.Value != null)))
            {
                this.LcObjectRef.Clear();
            }
            if (((element = node.Element(node.Name.Namespace + "LC-STATE-REF")) != null))
            {
                string dest;
                string baseName;
                uint? index;
                string blueprintValue;
                this.LcStateRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if ((clearNonSplits && (this.LcStateRef.Value != null)))
            {
                this.LcStateRef.Clear();
            }
            if (((element = node.Element(node.Name.Namespace + "PERIOD-BEGIN")) != null))
            {
                if ((this.PeriodBegin.Value == null))
                {
                    this.PeriodBegin.SetNew(false);
                }
                ((ARObject)this.PeriodBegin.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if ((clearNonSplits && (this.PeriodBegin.Value != null)))
            {
                this.PeriodBegin.Clear();
            }
            if (((element = node.Element(node.Name.Namespace + "PERIOD-END")) != null))
            {
                if ((this.PeriodEnd.Value == null))
                {
                    this.PeriodEnd.SetNew(false);
                }
                ((ARObject)this.PeriodEnd.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if ((clearNonSplits && (this.PeriodEnd.Value != null)))
            {
                this.PeriodEnd.Clear();
            }
            if (((element = node.Element(node.Name.Namespace + "REMARK")) != null))
            {
                if ((this.Remark.Value == null))
                {
                    this.Remark.SetNew(false);
                }
                ((ARObject)this.Remark.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if ((clearNonSplits && (this.Remark.Value != null)))
            {
                this.Remark.Clear();
            }
            if (clearNonSplits)
            {
                this.UseInsteadRefs.Clear();
            }
            if (((element = node.Element(node.Name.Namespace + "USE-INSTEAD-REFS")) != null))
            {
                foreach (XElement refsElement in element.Elements((element.Name.Namespace + "USE-INSTEAD-REF")))
                {
                    string dest;
                    string baseName;
                    uint? index;
                    string blueprintValue;
                    this.UseInsteadRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(refsElement, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                }
            }
        }
        
        /// <summary>
        /// Writes the values of the properties to an XML file.
        /// </summary>
        /// <param name="writer">The XML writer to write to.</param>
        /// <param name="autosarProjectFile">The AUTOSAR project file that the ARXML file belongs to.</param>
        /// <param name="writeNonSplits">
        ///   <p>True to write non-split properties, such as the short name or symbolic name; otherwise, false.</p>
        ///   <p>Non-split properties must be written whenever their element is written for the first time to an XML file. They must not be written to additional XML files that are members of a split operation.</p>
        ///   <p>If this parameter is false, the parameter <c>splitKeyList</c> must have the value <c>null</c>.</p>
        /// </param>
        /// <param name="splitKeyList">
        ///   <p>The list of descriptors that determines which properties are to be written. If null is specified, the method writes all properties that have a value.</p>
        ///   <p>This parameter must have the value <c>null</c> if the parameter <c>writeNonSplits</c> is set to true.</p>
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((string.IsNullOrEmpty(this.LcObjectRef.AUTOSARReference.ExportInformation.Path) == false))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.LcObjectRef))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.LcObjectRef.AUTOSARReference, "LC-OBJECT-REF");
                }
            }
            if ((string.IsNullOrEmpty(this.LcStateRef.AUTOSARReference.ExportInformation.Path) == false))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.LcStateRef))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.LcStateRef.AUTOSARReference, "LC-STATE-REF");
                }
            }
            if ((this.PeriodBegin.Value != null))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.PeriodBegin))))
                {
                    writer.WriteStartElement("PERIOD-BEGIN");
                    this.PeriodBegin.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.PeriodEnd.Value != null))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.PeriodEnd))))
                {
                    writer.WriteStartElement("PERIOD-END");
                    this.PeriodEnd.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.Remark.Value != null))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.Remark))))
                {
                    writer.WriteStartElement("REMARK");
                    this.Remark.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.UseInsteadRefs.AUTOSARReferences.Any())
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.UseInsteadRefs))))
                {
                    writer.WriteStartElement("USE-INSTEAD-REFS");
                    foreach (ObjectReferenceState reference in this.UseInsteadRefs.AUTOSARReferences)
                    {
                        if ((string.IsNullOrEmpty(reference.ExportInformation.Path) == false))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "USE-INSTEAD-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.LcObjectRef) == false))
            {
                this.LcObjectRef.Clear();
            }
            if ((splitKeyList.Contains(this.LcStateRef) == false))
            {
                this.LcStateRef.Clear();
            }
            if ((splitKeyList.Contains(this.PeriodBegin) == false))
            {
                this.PeriodBegin.Clear();
            }
            if ((splitKeyList.Contains(this.PeriodEnd) == false))
            {
                this.PeriodEnd.Clear();
            }
            if ((splitKeyList.Contains(this.Remark) == false))
            {
                this.Remark.Clear();
            }
            if ((splitKeyList.Contains(this.UseInsteadRefs) == false))
            {
                this.UseInsteadRefs.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("LC-OBJECT-REF") 
                        || (node.Element(node.Name.Namespace + "LC-OBJECT-REF") == null)))
            {
                if ((splitKeyList.Contains("LC-STATE-REF") 
                            || (node.Element(node.Name.Namespace + "LC-STATE-REF") == null)))
                {
                    if ((splitKeyList.Contains("PERIOD-BEGIN") 
                                || (node.Element(node.Name.Namespace + "PERIOD-BEGIN") == null)))
                    {
                        if ((splitKeyList.Contains("PERIOD-END") 
                                    || (node.Element(node.Name.Namespace + "PERIOD-END") == null)))
                        {
                            if ((splitKeyList.Contains("REMARK") 
                                        || (node.Element(node.Name.Namespace + "REMARK") == null)))
                            {
                                if ((splitKeyList.Contains("USE-INSTEAD-REFS") == false))
                                {
                                    XElement refListElement;
                                    if (((refListElement = node.Element(node.Name.Namespace + "USE-INSTEAD-REFS")) != null))
                                    {
                                        return (refListElement.IsEmpty == false);
                                    }
                                }
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains(this.LcObjectRef) 
                        || (this.LcObjectRef.Value == null)))
            {
                if ((splitKeyList.Contains(this.LcStateRef) 
                            || (this.LcStateRef.Value == null)))
                {
                    if ((splitKeyList.Contains(this.PeriodBegin) 
                                || (this.PeriodBegin.Value == null)))
                    {
                        if ((splitKeyList.Contains(this.PeriodEnd) 
                                    || (this.PeriodEnd.Value == null)))
                        {
                            if ((splitKeyList.Contains(this.Remark) 
                                        || (this.Remark.Value == null)))
                            {
                                if (splitKeyList.Contains(this.UseInsteadRefs))
                                {
                                    return false;
                                }
                                else if ((this.UseInsteadRefs.Any() == false))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
