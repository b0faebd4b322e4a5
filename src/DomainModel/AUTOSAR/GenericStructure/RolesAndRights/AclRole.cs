namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Linq;
    using System;
    using System.Collections.Specialized;
    
    /// <summary>
    /// Role based access control for accessing AUTOSAR objects and their properties.
    /// </summary>
    [ContextID(101, 100, 942)]
    [DataContract(IsReference=true)]
    public partial class AclRole : ARElement, IAclRole, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, AclObjectSetSubtypes.IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, ISplitCarrier, ISplittable, IElementRefs, ISourceElementRefs, DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef, IEvaluatedElementRefs, IAtpBlueprint, AclObjectSetSubtypes.IDerivedFromBlueprintRefs, IBlueprintRef, IAtpBlueprintable, IDerivedObjectRef, IRequiredArElementRefs, IContainedArElementRefs
    {
    
#region Srl related
    
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> ldapUrlDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
        
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get {
                return "AclRole";
            }
        }
        
        /// <summary>Base constructor.</summary>
        /// <param name="owner">Owner of this element.</param>
        [GeneratedCode("AR", "")]
        public AclRole(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, AclRole.DefaultName, null), owner)
        {
        }
        
        /// <summary>Initializing constructor.</summary>
        /// <param name="name">Name of this element.</param>
        /// <param name="owner">Owner of this element.</param>
        [GeneratedCode("AR", "")]
        public AclRole(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected AclRole(AclRole source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> LdapUrl
        {
            get {
                this.ldapUrlDescriptor = (this.ldapUrlDescriptor != null) ? ldapUrlDescriptor : new PrimitiveDescriptor<string>();
                if ((this.ldapUrlDescriptor.IsInitialized == false))
                {
                    this.ldapUrlDescriptor.Initialize(this, AclRole.LdapUrlStatic, true, false, null);
                }
                return this.ldapUrlDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LdapUrlStatic
        {
            get {
                IPrimitiveDescriptorStatic result = AclRoleStatic.LdapUrl;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("LdapUrl");
                    AclRoleStatic.LdapUrl = result;
                }
                return result;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get {
                this.blueprintPolicysDescriptor = (this.blueprintPolicysDescriptor != null) ? blueprintPolicysDescriptor : new BlueprintPolicysDescriptor();
                if ((this.blueprintPolicysDescriptor.IsInitialized == false))
                {
                    this.blueprintPolicysDescriptor.Initialize(this, AclRole.BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }
                return this.blueprintPolicysDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get {
                IListDescriptorStatic result = AclRoleStatic.BlueprintPolicys;
                if ((result == null))
                {
                    result = new ListDescriptorStatic("BlueprintPolicys");
                    AclRoleStatic.BlueprintPolicys = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Creates a copy of this element for the given owner; only for internal use.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AclRole(this, newOwner, copyProtocol);
        }
#endregion
        
#region XML related
        
        ///<summary>
        ///Read an element from ARXML.
        ///</summary>
        ///<param name="node">Xml node to read the element from.</param>
        ///<param name="atElement">Counter of element numbers, used for indexes.</param>
        ///<param name="protocol">XMLReadProtocol to extract contextual information regarding the node.</param>
        ///<param name="clearNonSplits">Indicates if only split should be read or everything should be cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            XNamespace ns = node.Name.Namespace;
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement = atElement + 1;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }
            XElement properties;
            if (((properties = node.Element(ns + "BLUEPRINT-POLICYS")) != null))
            {
                foreach (XElement property in properties.Elements())
                {
                    switch (property.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            IBlueprintPolicyList blueprintPolicyList = this.BlueprintPolicys.AddNewBlueprintPolicyList(configure: false);
                            ((ARObject)(blueprintPolicyList)).ReadFromXml(property, ref atElement, protocol, clearNonSplits: true);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(configure: false);
                            ((ARObject)(blueprintPolicyNotModifiable)).ReadFromXml(property, ref atElement, protocol, clearNonSplits: true);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            IBlueprintPolicySingle blueprintPolicySingle = this.BlueprintPolicys.AddNewBlueprintPolicySingle(configure: false);
                            ((ARObject)(blueprintPolicySingle)).ReadFromXml(property, ref atElement, protocol, clearNonSplits: true);
                            break;
                    }
                }
            }
            XElement ldapUrlNode;
            if (((ldapUrlNode = node.Element(ns + "LDAP-URL")) != null))
            {
                this.LdapUrl.Set((ldapUrlNode.Value == string.Empty) ? null : ldapUrlNode.Value);
            }
            else
            {
                if (clearNonSplits)
                {
                    this.LdapUrl.Set(null);
                }
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null) || (object.ReferenceEquals(this.MainSplitCarrierRef.Value, autosarProjectFile) || (this.IsSplitable == false)));
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((((this.BlueprintPolicys.Count > 0) 
                        && writeNonSplits) 
                        == true))
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var item in this.BlueprintPolicys)
                {
                    if (item.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (item.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (item.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    ((IARObject)(item)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (!(string.IsNullOrEmpty(this.LdapUrl.Value) == true))
            {
                if (((writeNonSplits 
                            || ((splitKeyList != null) 
                                && splitKeyList.Contains(((IBaseDescriptor)(this.LdapUrl))))) 
                            == true))
                {
                    writer.WriteElementString("LDAP-URL", this.LdapUrl.Value);
                }
            }
        }
        
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(((IBaseDescriptor)(this.ShortName)));
            splitKeyList.Add(((IBaseDescriptor)(this.VariationPoint)));
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(((IBaseDescriptor)(this.BlueprintPolicys))))
            {
                this.BlueprintPolicys.Clear();
            }
            if (!splitKeyList.Contains(((IBaseDescriptor)(this.LdapUrl))))
            {
                this.LdapUrl.Set(null);
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XNamespace ns = node.Name.Namespace;
            XElement child;
            if ((((!(splitKeyList.Contains("BLUEPRINT-POLICYS")) 
                        && (((child = node.Element(ns + "BLUEPRINT-POLICYS")) != null) 
                            && !(child.IsEmpty))) 
                        || (!(splitKeyList.Contains("LDAP-URL")) 
                            && (node.Element(ns + "LDAP-URL") != null))) 
                        == true))
            {
                return true;
            }
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((((!(splitKeyList.Contains(((IBaseDescriptor)(this.BlueprintPolicys)))) 
                        && this.BlueprintPolicys.Any()) 
                        || (!(splitKeyList.Contains(((IBaseDescriptor)(this.LdapUrl)))) 
                            && (this.LdapUrl.Value != null))) 
                        == true))
            {
                return true;
            }
            return false;
        }
#endregion
        
#region Split related
        
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            XNamespace ns = node.Name.Namespace;
            string value;
            if (!string.IsNullOrEmpty(value = node.Element(ns + "SHORT-NAME")?.Value))
            {
                key = value;
            }
            if (!string.IsNullOrEmpty(value = node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value))
            {
                key += ("," + value);
            }
            return key;
        }
        
        public override string SplitKey()
        {
            string key = string.Empty;
            string value;
            if (!string.IsNullOrEmpty(value = this.ShortName.Value))
            {
                key = value;
            }
            if (!string.IsNullOrEmpty(value = this.VariationPoint.Value?.ShortLabel.Value))
            {
                key += ("," + value);
            }
            return key;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            if (!(this.VariationPoint.Value == null))
            {
                ((ARObject)(this.VariationPoint.Value)).DeleteNonSplitProperties();
            }
        }
        
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var baseDescriptors = (HashSet<IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors());
            if (!(this.VariationPoint.Value == null))
            {
                baseDescriptors.Add(((IBaseDescriptor)(((IPropertyDescriptor<IVariationPoint>)(this.VariationPoint)).Value.ShortLabel)));
            }
            return baseDescriptors;
        }
#endregion
    
        #region AclRole Descriptor Helper Classes
        
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor, INotifyCollectionChanged,
            System.Collections.IEnumerable, IListDescriptor<IBlueprintPolicy>, System.Collections.Generic.IEnumerable<IBlueprintPolicy>, IBaseDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), () => this.CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), () => this.CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), () => this.CheckAddNewBlueprintPolicySingle());
                }
            }
            
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList newBlueprintPolicyList;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out newBlueprintPolicyList, configure));
                return newBlueprintPolicyList;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => {
                            return new BlueprintPolicyList(((AclRole)(this.Owner)));
                        }, null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable newBlueprintPolicyNotModifiable;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out newBlueprintPolicyNotModifiable, configure));
                return newBlueprintPolicyNotModifiable;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => {
                            return new BlueprintPolicyNotModifiable(((AclRole)(this.Owner)));
                        }, null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle newBlueprintPolicySingle;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out newBlueprintPolicySingle, configure));
                return newBlueprintPolicySingle;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => {
                            return new BlueprintPolicySingle(((AclRole)(this.Owner)));
                        }, null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
        
        #endregion
    }
}
