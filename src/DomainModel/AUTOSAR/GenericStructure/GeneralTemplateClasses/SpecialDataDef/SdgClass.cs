namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;
    
    
    #pragma warning disable 589
    #pragma warning disable 659
    #pragma warning disable 1591
    [DataContract(IsReference=true)]
    [ContextID(101, 100, 978)]
    public class SdgClass : Identifiable, ISdgClass, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, ISdgElementWithGid, IElementRefs, ISourceElementRefs, DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef {
        
        #region Members
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.String> extendsMetaClassDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<Nullable<System.Boolean>> captionDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private AttributesDescriptor attributesDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false, Order=Int32.MaxValue - 3)]
        private ARListDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableText> sdgConstraintRefsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.String> gidDescriptor;
        #endregion Members
        
        #region TypeFactory and Constructors
        [GeneratedCode("AR", "")]
        public SdgClass(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, SdgClass.DefaultName, null), owner) {
        }
        
        [GeneratedCode("AR", "")]
        private static String DefaultName {
            get {
                return "SdgClass";
            }
        }
        
        [GeneratedCode("AR", "")]
        public SdgClass(String name, BaseElement owner) : 
                base(name, owner) {
        }
        
        [GeneratedCode("AR", "")]
        protected SdgClass(SdgClass source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion TypeFactory and Constructors

        #region Properties
        /// <summary>
        /// This attribute specifies whether this instance extends the specified meta-class or rather
        /// the particular meta-class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> ExtendsMetaClass {
            get {
                this.extendsMetaClassDescriptor = this.extendsMetaClassDescriptor ?? (new PrimitiveDescriptor<System.String>());
                if ((this.extendsMetaClassDescriptor.IsInitialized == false)) {
                    this.extendsMetaClassDescriptor.Initialize(this, ExtendsMetaClassStatic, true, false, new Func<System.String, ElementCheckResult>(value => ElementCheckResultHelper.StringConfirmsPattern(value, "([A-Z][a-zA-Z0-9_]*)?")));
                }
                return this.extendsMetaClassDescriptor;
            }
        }
        
        /// <summary>
        /// This attribute specifies whether this instance extends the specified meta-class or rather
        /// the particular meta-class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ExtendsMetaClassStatic {
            get {
                return SdgClassStatic.ExtendsMetaClass ?? (SdgClassStatic.ExtendsMetaClass = new PrimitiveDescriptorStatic("ExtendsMetaClass"));
            }
        }
        
        /// <summary>
        /// This attribute enables the user to allow a caption in the reference base or ignore a caption
        /// for this SDG class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<System.Boolean>> Caption {
            get {
                this.captionDescriptor = this.captionDescriptor ?? (new PrimitiveDescriptor<Nullable<System.Boolean>>());
                if ((this.captionDescriptor.IsInitialized == false)) {
                    this.captionDescriptor.Initialize(this, CaptionStatic, true, false, null);
                }
                return this.captionDescriptor;
            }
        }
        
        /// <summary>
        /// This attribute enables the user to allow a caption in the reference base or ignore a caption
        /// for this SDG class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CaptionStatic {
            get {
                return SdgClassStatic.Caption ?? (SdgClassStatic.Caption = new PrimitiveDescriptorStatic("Caption"));
            }
        }
        
        /// <summary>
        /// This attribute holds all attributes belonging to this SDG class. It is a distinguished structure item.
        /// It has to be treated as such when comparing or merging.
        /// </summary>
        [GeneratedCode("AR", "")]
        public SdgClassDescriptors.IAttributesDescriptor Attributes {
            get {
                this.attributesDescriptor = this.attributesDescriptor ?? (new AttributesDescriptor());
                if ((this.attributesDescriptor.IsInitialized == false)) {
                    this.attributesDescriptor.Initialize(this, AttributesStatic, true, 0, 255, true, null, null, null);
                }
                return this.attributesDescriptor;
            }
        }
        
        /// <summary>
        /// This attribute holds all attributes belonging to this SDG class. It is a distinguished structure item.
        /// It has to be treated as such when comparing or merging.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AttributesStatic {
            get {
                return SdgClassStatic.Attributes ?? (SdgClassStatic.Attributes = new ListDescriptorStatic("Attributes"));
            }
        }
        
        /// <summary>
        /// This attribute refers a defined constraint for the SDG of the SDG class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<ITraceableText> SdgConstraintRefs {
            get {
                this.sdgConstraintRefsDescriptor = this.sdgConstraintRefsDescriptor ?? (new ARListDescriptor<ITraceableText>());
                if ((this.sdgConstraintRefsDescriptor.IsInitialized == false)) {
                    this.sdgConstraintRefsDescriptor.Initialize(this, SdgConstraintRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                }
                return this.sdgConstraintRefsDescriptor;
            }
        }
        
        /// <summary>
        /// This attribute refers a defined constraint for the SDG of the SDG class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdgConstraintRefsStatic {
            get {
                return SdgClassStatic.SdgConstraintRefs ?? (SdgClassStatic.SdgConstraintRefs = new ListDescriptorStatic("SdgConstraintRefs"));
            }
        }
        
        /// <summary>
        /// This attribute denotes an identifier of the specified element for which SDG have to be defined in the
        /// general section of the Annex being a global identifier, that is, an identifier which can be recognized
        /// by external tools like the &lt;TT>mks001&lt;/TT> tags of DOORS.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> Gid {
            get {
                this.gidDescriptor = this.gidDescriptor ?? (new PrimitiveDescriptor<System.String>());
                if ((this.gidDescriptor.IsInitialized == false)) {
                    this.gidDescriptor.Initialize(this, GidStatic, true, false, new Func<System.String, ElementCheckResult>(value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?")));
                }
                return this.gidDescriptor;
            }
        }
        
        /// <summary>
        /// This attribute denotes an identifier of the specified element for which SDG have to be defined in the
        /// general section of the Annex being a global identifier, that is, an identifier which can be recognized
        /// by external tools like the &lt;TT>mks001&lt;/TT> tags of DOORS.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic GidStatic {
            get {
                return SdgClassStatic.Gid ?? (SdgClassStatic.Gid = new PrimitiveDescriptorStatic("Gid"));
            }
        }
        #endregion Properties

        #region Interface implementation
        /// <summary>
        /// Creates an element of the same type as this element for the copy with the mandatory properties. It is only made sure,
        /// that the minimum number of required properties is set.
        /// </summary>
        /// <param name="newOwner">Parent entity of element for the copy</param>
        /// <param name="copyProtocol">Protocol for copying</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new SdgClass(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads all properties of the specific instance from the given XML element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is generated code.")]
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement elem;
            if (null != (elem = node.Element(node.Name.Namespace + "GID"))) {
                this.Gid.Set((((string)(elem)) == string.Empty ? null : ((string)(elem))));
            }
            else if (clearNonSplits) {
                this.Gid.Set(null);
            }
            if (null != (elem = node.Element(node.Name.Namespace + "EXTENDS-META-CLASS"))) {
                this.ExtendsMetaClass.Set((((string)(elem)) == string.Empty ? null : ((string)(elem))));
            }
            else if (clearNonSplits) {
                this.ExtendsMetaClass.Set(null);
            }
            if (null != (elem = node.Element(node.Name.Namespace + "CAPTION"))) {
                this.Caption.Set(((System.Boolean?)(((bool)(elem)))));
            }
            else if (clearNonSplits) {
                this.Caption.Set(null);
            }
            if (null != (elem = node.Element(node.Name.Namespace + "ATTRIBUTES"))) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeReferrable(this.Attributes);
                Referrable elementReferrable;
                int oldIndex = 0;
                int newIndex = 0;
                foreach (XElement childElem in elem.Elements()) {
                    if  (("SDG-AGGREGATION-WITH-VARIATION" == childElem.Name.LocalName)) {
                        elementReferrable = ((Referrable)(referrables.TryGetByKey(childElem.Element(node.Name.Namespace + "SHORT-NAME").Value, out oldIndex)));
                        if (((null != elementReferrable) 
                                    && (false == (elementReferrable is SdgAggregationWithVariation)))) {
                            referrables.RemoveReferrable(elementReferrable);
                            elementReferrable.Delete();
                            elementReferrable = null;
                        }
                        if ((null == elementReferrable)) {
                            elementReferrable = ((Referrable)(this.Attributes.AddNewSdgAggregationWithVariation()));
                            ((IIdentifiable)(elementReferrable)).Uuid.Set(null);
                            referrables.AddReferrable(elementReferrable);
                        }
                        elementReferrable.TouchedByXmlRead = true;
                        elementReferrable.ReadFromXml(childElem, ref atElement, protocol);
                        if ((false == this.Attributes.IsDefaultSorting)) {
                            if (((newIndex != oldIndex) 
                                        && this.Attributes.TryMove(((SdgAggregationWithVariation)(elementReferrable)), newIndex))) {
                                referrables.Move(oldIndex, newIndex);
                            }
                        }
                        newIndex = (newIndex + 1);
                    }
                    else if  (("SDG-FOREIGN-REFERENCE" == childElem.Name.LocalName)) {
                        elementReferrable = ((Referrable)(referrables.TryGetByKey(childElem.Element(node.Name.Namespace + "SHORT-NAME").Value, out oldIndex)));
                        if (((null != elementReferrable) 
                                    && (false == (elementReferrable is SdgForeignReference)))) {
                            referrables.RemoveReferrable(elementReferrable);
                            elementReferrable.Delete();
                            elementReferrable = null;
                        }
                        if ((null == elementReferrable)) {
                            elementReferrable = ((Referrable)(this.Attributes.AddNewSdgForeignReference()));
                            ((IIdentifiable)(elementReferrable)).Uuid.Set(null);
                            referrables.AddReferrable(elementReferrable);
                        }
                        elementReferrable.TouchedByXmlRead = true;
                        elementReferrable.ReadFromXml(childElem, ref atElement, protocol);
                        if ((false == this.Attributes.IsDefaultSorting)) {
                            if (((newIndex != oldIndex) 
                                        && this.Attributes.TryMove(((SdgForeignReference)(elementReferrable)), newIndex))) {
                                referrables.Move(oldIndex, newIndex);
                            }
                        }
                        newIndex = (newIndex + 1);
                    }
                    else if  (("SDG-FOREIGN-REFERENCE-WITH-VARIATION" == childElem.Name.LocalName)) {
                        elementReferrable = ((Referrable)(referrables.TryGetByKey(childElem.Element(node.Name.Namespace + "SHORT-NAME").Value, out oldIndex)));
                        if (((null != elementReferrable) 
                                    && (false == (elementReferrable is SdgForeignReferenceWithVariation)))) {
                            referrables.RemoveReferrable(elementReferrable);
                            elementReferrable.Delete();
                            elementReferrable = null;
                        }
                        if ((null == elementReferrable)) {
                            elementReferrable = ((Referrable)(this.Attributes.AddNewSdgForeignReferenceWithVariation()));
                            ((IIdentifiable)(elementReferrable)).Uuid.Set(null);
                            referrables.AddReferrable(elementReferrable);
                        }
                        elementReferrable.TouchedByXmlRead = true;
                        elementReferrable.ReadFromXml(childElem, ref atElement, protocol);
                        if ((false == this.Attributes.IsDefaultSorting)) {
                            if (((newIndex != oldIndex) 
                                        && this.Attributes.TryMove(((SdgForeignReferenceWithVariation)(elementReferrable)), newIndex))) {
                                referrables.Move(oldIndex, newIndex);
                            }
                        }
                        newIndex = (newIndex + 1);
                    }
                    else if  (("SDG-PRIMITIVE-ATTRIBUTE" == childElem.Name.LocalName)) {
                        elementReferrable = ((Referrable)(referrables.TryGetByKey(childElem.Element(node.Name.Namespace + "SHORT-NAME").Value, out oldIndex)));
                        if (((null != elementReferrable) 
                                    && (false == (elementReferrable is SdgPrimitiveAttribute)))) {
                            referrables.RemoveReferrable(elementReferrable);
                            elementReferrable.Delete();
                            elementReferrable = null;
                        }
                        if ((null == elementReferrable)) {
                            elementReferrable = ((Referrable)(this.Attributes.AddNewSdgPrimitiveAttribute()));
                            ((IIdentifiable)(elementReferrable)).Uuid.Set(null);
                            referrables.AddReferrable(elementReferrable);
                        }
                        elementReferrable.TouchedByXmlRead = true;
                        elementReferrable.ReadFromXml(childElem, ref atElement, protocol);
                        if ((false == this.Attributes.IsDefaultSorting)) {
                            if (((newIndex != oldIndex) 
                                        && this.Attributes.TryMove(((SdgPrimitiveAttribute)(elementReferrable)), newIndex))) {
                                referrables.Move(oldIndex, newIndex);
                            }
                        }
                        newIndex = (newIndex + 1);
                    }
                    else if  (("SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION" == childElem.Name.LocalName)) {
                        elementReferrable = ((Referrable)(referrables.TryGetByKey(childElem.Element(node.Name.Namespace + "SHORT-NAME").Value, out oldIndex)));
                        if (((null != elementReferrable) 
                                    && (false == (elementReferrable is SdgPrimitiveAttributeWithVariation)))) {
                            referrables.RemoveReferrable(elementReferrable);
                            elementReferrable.Delete();
                            elementReferrable = null;
                        }
                        if ((null == elementReferrable)) {
                            elementReferrable = ((Referrable)(this.Attributes.AddNewSdgPrimitiveAttributeWithVariation()));
                            ((IIdentifiable)(elementReferrable)).Uuid.Set(null);
                            referrables.AddReferrable(elementReferrable);
                        }
                        elementReferrable.TouchedByXmlRead = true;
                        elementReferrable.ReadFromXml(childElem, ref atElement, protocol);
                        if ((false == this.Attributes.IsDefaultSorting)) {
                            if (((newIndex != oldIndex) 
                                        && this.Attributes.TryMove(((SdgPrimitiveAttributeWithVariation)(elementReferrable)), newIndex))) {
                                referrables.Move(oldIndex, newIndex);
                            }
                        }
                        newIndex = (newIndex + 1);
                    }
                    else if  (("SDG-REFERENCE" == childElem.Name.LocalName)) {
                        elementReferrable = ((Referrable)(referrables.TryGetByKey(childElem.Element(node.Name.Namespace + "SHORT-NAME").Value, out oldIndex)));
                        if (((null != elementReferrable) 
                                    && (false == (elementReferrable is SdgReference)))) {
                            referrables.RemoveReferrable(elementReferrable);
                            elementReferrable.Delete();
                            elementReferrable = null;
                        }
                        if ((null == elementReferrable)) {
                            elementReferrable = ((Referrable)(this.Attributes.AddNewSdgReference()));
                            ((IIdentifiable)(elementReferrable)).Uuid.Set(null);
                            referrables.AddReferrable(elementReferrable);
                        }
                        elementReferrable.TouchedByXmlRead = true;
                        elementReferrable.ReadFromXml(childElem, ref atElement, protocol);
                        if ((false == this.Attributes.IsDefaultSorting)) {
                            if (((newIndex != oldIndex) 
                                        && this.Attributes.TryMove(((SdgReference)(elementReferrable)), newIndex))) {
                                referrables.Move(oldIndex, newIndex);
                            }
                        }
                        newIndex = (newIndex + 1);
                    }
                }
            }
            if (clearNonSplits) {
                XmlReaderHelper.DeleteUntouched(this.Attributes, true);
            }
            if (clearNonSplits) {
                this.SdgConstraintRefs.Clear();
            }
            if (null != (elem = node.Element(node.Name.Namespace + "SDG-CONSTRAINT-REFS"))) {
                foreach (XElement childElem in elem.Elements((elem.Name.Namespace + "SDG-CONSTRAINT-REF"))) {
                    string dest;
                    string baseName;
                    uint? index;
                    string blueprintValue;
                    string referencePath = XmlReaderHelper.ReadObjectReferenceContent(childElem, out dest, out baseName, out index, out blueprintValue);
                    this.SdgConstraintRefs.Add(referencePath, dest, baseName, index, blueprintValue);
                }
            }
        }
        
        /// <summary>
        /// Writes all properties of the specific instance into an XML element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is generated code.")]
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((false == string.IsNullOrEmpty(this.Gid.Value))) {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.Gid) == true)))) {
                    writer.WriteElementString("GID", this.Gid.Value);
                }
            }
            if ((false == string.IsNullOrEmpty(this.ExtendsMetaClass.Value))) {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.ExtendsMetaClass) == true)))) {
                    writer.WriteElementString("EXTENDS-META-CLASS", this.ExtendsMetaClass.Value);
                }
            }
            if (this.Caption.Value.HasValue && writeNonSplits) {
                writer.WriteElementString("CAPTION", (this.Caption.Value.Value ? "true" : "false"));
            }
            if (((0 < this.Attributes.Count) 
                        && writeNonSplits)) {
                writer.WriteStartElement("ATTRIBUTES");
                foreach (ISdgAttribute item in this.Attributes) {
                    if (item.GetType() == typeof(SdgAggregationWithVariation)) {
                        writer.WriteStartElement("SDG-AGGREGATION-WITH-VARIATION");
                    }
                    else if (item.GetType() == typeof(SdgForeignReference)) {
                        writer.WriteStartElement("SDG-FOREIGN-REFERENCE");
                    }
                    else if (item.GetType() == typeof(SdgForeignReferenceWithVariation)) {
                        writer.WriteStartElement("SDG-FOREIGN-REFERENCE-WITH-VARIATION");
                    }
                    else if (item.GetType() == typeof(SdgPrimitiveAttribute)) {
                        writer.WriteStartElement("SDG-PRIMITIVE-ATTRIBUTE");
                    }
                    else if (item.GetType() == typeof(SdgPrimitiveAttributeWithVariation)) {
                        writer.WriteStartElement("SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION");
                    }
                    else if (item.GetType() == typeof(SdgReference)) {
                        writer.WriteStartElement("SDG-REFERENCE");
                    }
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.SdgConstraintRefs.AUTOSARReferences.Any()) {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.SdgConstraintRefs) == true)))) {
                    writer.WriteStartElement("SDG-CONSTRAINT-REFS");
                    foreach (ObjectReferenceState reference in this.SdgConstraintRefs.AUTOSARReferences) {
                        if (false == string.IsNullOrEmpty(reference.ExportInformation.Path)) {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "SDG-CONSTRAINT-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }
        
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.Gid) == false)) {
                this.Gid.Set(null);
            }
            if ((splitKeyList.Contains(this.ExtendsMetaClass) == false)) {
                this.ExtendsMetaClass.Set(null);
            }
            if ((splitKeyList.Contains(this.Caption) == false)) {
                this.Caption.Set(null);
            }
            if ((splitKeyList.Contains(this.Attributes) == false)) {
                this.Attributes.Clear();
            }
            if ((splitKeyList.Contains(this.SdgConstraintRefs) == false)) {
                this.SdgConstraintRefs.Clear();
            }
        }
        
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if (((splitKeyList.Contains("GID") == true) 
                        || (null == node.Element(node.Name.Namespace + "GID")))) {
                if (((splitKeyList.Contains("EXTENDS-META-CLASS") == true) 
                            || (null == node.Element(node.Name.Namespace + "EXTENDS-META-CLASS")))) {
                    if (((splitKeyList.Contains("CAPTION") == true) 
                                || (null == node.Element(node.Name.Namespace + "CAPTION")))) {
                        if (((splitKeyList.Contains("ATTRIBUTES") == true) 
                                    || ((null == node.Element(node.Name.Namespace + "ATTRIBUTES")) 
                                    || node.Element(node.Name.Namespace + "ATTRIBUTES").IsEmpty))) {
                            if (((splitKeyList.Contains("SDG-CONSTRAINT-REFS") == true) 
                                        || ((null == node.Element(node.Name.Namespace + "SDG-CONSTRAINT-REFS")) 
                                        || node.Element(node.Name.Namespace + "SDG-CONSTRAINT-REFS").IsEmpty))) {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if (((splitKeyList.Contains(this.Gid) == true) 
                        || (null == this.Gid.Value))) {
                if (((splitKeyList.Contains(this.ExtendsMetaClass) == true) 
                            || (null == this.ExtendsMetaClass.Value))) {
                    if (((splitKeyList.Contains(this.Caption) == true) 
                                || (false == this.Caption.Value.HasValue))) {
                        if (((splitKeyList.Contains(this.Attributes) == true) 
                                    || (false == this.Attributes.Any()))) {
                            if (((splitKeyList.Contains(this.SdgConstraintRefs) == true) 
                                        || (false == this.SdgConstraintRefs.Any()))) {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion Interface implementation
        #region Nested classes
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class AttributesDescriptor : ListDescriptor<ISdgAttribute, SdgAttribute>, SdgClassDescriptors.IAttributesDescriptor {
            
            public AttributesDescriptor() {
            }
            
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                    yield return new CreationDelegate(typeof(ISdgAggregationWithVariation), delegate {
                        return this.AddNewSdgAggregationWithVariation();
                    }
                    , delegate {
                        return this.CheckAddNewSdgAggregationWithVariation();
                    }
                    );
                    yield return new CreationDelegate(typeof(ISdgForeignReference), delegate {
                        return this.AddNewSdgForeignReference();
                    }
                    , delegate {
                        return this.CheckAddNewSdgForeignReference();
                    }
                    );
                    yield return new CreationDelegate(typeof(ISdgForeignReferenceWithVariation), delegate {
                        return this.AddNewSdgForeignReferenceWithVariation();
                    }
                    , delegate {
                        return this.CheckAddNewSdgForeignReferenceWithVariation();
                    }
                    );
                    yield return new CreationDelegate(typeof(ISdgPrimitiveAttribute), delegate {
                        return this.AddNewSdgPrimitiveAttribute();
                    }
                    , delegate {
                        return this.CheckAddNewSdgPrimitiveAttribute();
                    }
                    );
                    yield return new CreationDelegate(typeof(ISdgPrimitiveAttributeWithVariation), delegate {
                        return this.AddNewSdgPrimitiveAttributeWithVariation();
                    }
                    , delegate {
                        return this.CheckAddNewSdgPrimitiveAttributeWithVariation();
                    }
                    );
                    yield return new CreationDelegate(typeof(ISdgReference), delegate {
                        return this.AddNewSdgReference();
                    }
                    , delegate {
                        return this.CheckAddNewSdgReference();
                    }
                    );
                }
            }
            
            [GeneratedCode("AR", "")]
            public ISdgAggregationWithVariation AddNewSdgAggregationWithVariation(bool configure = false) {
                ISdgAggregationWithVariation value;
                BaseElement.EvaluateResultForException(this.TryAddNewSdgAggregationWithVariation(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewSdgAggregationWithVariation(out ISdgAggregationWithVariation value, bool configure = false) {
                return this.TryAddNewGeneric(delegate {
                    return new SdgAggregationWithVariation(((SdgClass)(this.Owner)));
                }
                , null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewSdgAggregationWithVariation() {
                return this.CheckAddNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public ISdgForeignReference AddNewSdgForeignReference(bool configure = false) {
                ISdgForeignReference value;
                BaseElement.EvaluateResultForException(this.TryAddNewSdgForeignReference(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewSdgForeignReference(out ISdgForeignReference value, bool configure = false) {
                return this.TryAddNewGeneric(delegate {
                    return new SdgForeignReference(((SdgClass)(this.Owner)));
                }
                , null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewSdgForeignReference() {
                return this.CheckAddNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public ISdgForeignReferenceWithVariation AddNewSdgForeignReferenceWithVariation(bool configure = false) {
                ISdgForeignReferenceWithVariation value;
                BaseElement.EvaluateResultForException(this.TryAddNewSdgForeignReferenceWithVariation(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewSdgForeignReferenceWithVariation(out ISdgForeignReferenceWithVariation value, bool configure = false) {
                return this.TryAddNewGeneric(delegate {
                    return new SdgForeignReferenceWithVariation(((SdgClass)(this.Owner)));
                }
                , null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewSdgForeignReferenceWithVariation() {
                return this.CheckAddNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public ISdgPrimitiveAttribute AddNewSdgPrimitiveAttribute(bool configure = false) {
                ISdgPrimitiveAttribute value;
                BaseElement.EvaluateResultForException(this.TryAddNewSdgPrimitiveAttribute(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewSdgPrimitiveAttribute(out ISdgPrimitiveAttribute value, bool configure = false) {
                return this.TryAddNewGeneric(delegate {
                    return new SdgPrimitiveAttribute(((SdgClass)(this.Owner)));
                }
                , null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewSdgPrimitiveAttribute() {
                return this.CheckAddNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public ISdgPrimitiveAttributeWithVariation AddNewSdgPrimitiveAttributeWithVariation(bool configure = false) {
                ISdgPrimitiveAttributeWithVariation value;
                BaseElement.EvaluateResultForException(this.TryAddNewSdgPrimitiveAttributeWithVariation(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewSdgPrimitiveAttributeWithVariation(out ISdgPrimitiveAttributeWithVariation value, bool configure = false) {
                return this.TryAddNewGeneric(delegate {
                    return new SdgPrimitiveAttributeWithVariation(((SdgClass)(this.Owner)));
                }
                , null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewSdgPrimitiveAttributeWithVariation() {
                return this.CheckAddNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public ISdgReference AddNewSdgReference(bool configure = false) {
                ISdgReference value;
                BaseElement.EvaluateResultForException(this.TryAddNewSdgReference(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewSdgReference(out ISdgReference value, bool configure = false) {
                return this.TryAddNewGeneric(delegate {
                    return new SdgReference(((SdgClass)(this.Owner)));
                }
                , null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewSdgReference() {
                return this.CheckAddNewGeneric(null);
            }
        }
        #endregion Nested classes
    }
    #pragma warning restore 589
    #pragma warning restore 659
    #pragma warning restore 1591
}
