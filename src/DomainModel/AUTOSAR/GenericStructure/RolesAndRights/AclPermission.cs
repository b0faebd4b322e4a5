using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Loader;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
    /// <summary>This class represents <see cref="AUTOSAR.GenericStructure.RolesAndRights.AclPermission"/> of the AUTOSAR standard.</summary>
    [DataContract(IsReference = true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 941)]
    public class AclPermission : AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement
                           , IAclPermission
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IPackageableElement
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.ICollectableElement
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
                           , EntityFoundation.Core.IAmANamespace
                           , EntityFoundation.Core.IBaseElement
                           , EntityFoundation.Core.ICloneableEntity
                           , EntityFoundation.Core.IContainsIcons
                           , EntityFoundation.Core.IEntityId
                           , AUTOSAR.AsamHdo.AdminData.IHasAdminData
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
                           , IComparable<AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>
                           , EntityFoundation.Core.IAmNamedUniquely
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef
                           , AclObjectSetSubtypes.IObjectRefs
                           , AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef
                           , AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs
                           , AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs
                           , AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs
                           , AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef
                           , AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef
                           , AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
                           , EntityFoundation.Core.ISplitCarrier
                           , EntityFoundation.Core.ISplittable
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs
                           , AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs
                           , AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef
                           , AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef
                           , AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
                           , AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs
                           , AUTOSAR.StandardizationTemplate.IAtpBlueprint
                           , AclObjectSetSubtypes.IDerivedFromBlueprintRefs
                           , AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef
                           , AUTOSAR.StandardizationTemplate.IAtpBlueprintable
                           , AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef
                           , AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs
                           , AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> aclContextsDescriptor = null;

        /// <summary>This constructor can be used to create a new <see cref="AUTOSAR.GenericStructure.RolesAndRights.AclPermission"/>. If an owner is given it's set automatically.</summary>
        /// <param name="owner">Optional, defaults to null. This allows to set the owner directly during element creation.</param>
        [GeneratedCode("AR", "")]
        public AclPermission(EntityFoundation.Core.BaseElement owner)
         : this(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "AclPermission";
            }
        }

        /// <summary>This constructor can be used to create a new <see cref="AUTOSAR.GenericStructure.RolesAndRights.AclPermission"/>. If an owner is given it's set automatically.</summary>
        /// <param name="name">Name of the new <see cref="AUTOSAR.GenericStructure.RolesAndRights.AclPermission"/></param>
        /// <param name="owner">Optional, defaults to null. This allows to set the owner directly during element creation.</param>
        [GeneratedCode("AR", "")]
        public AclPermission(System.String name, EntityFoundation.Core.BaseElement owner)
          : base(name, owner)
        {
        }

        /// <summary>Copy constructor</summary>
        /// <param name="source">object to copy from</param>
        /// <param name="newOwner">object which owns the new element</param>
        /// <param name="copyProtocol">copy consistency protocol</param>
        [GeneratedCode("AR", "")]
        protected AclPermission(AclPermission source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>This descriptor gives access to attribute AclPermission.aclContexts</summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<System.String> AclContexts
        {
            get
            {
                aclContextsDescriptor = aclContextsDescriptor ?? new PrimitiveListDescriptor<System.String>();

                if (!aclContextsDescriptor.IsInitialized)
                {
                    aclContextsDescriptor.Initialize(this
                                       , AclContextsStatic
                                       , true
                                       , 0
                                       , 255
                                       , false
                                       , null
                                       , (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "for NMTOKEN")
                                       , null
                                       , null);

                }

                return aclContextsDescriptor;
            }
        }

        /// <summary>This descriptor gives access to attribute AclPermission.aclContexts</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic AclContextsStatic
        {
            get
            {
                return AclPermissionStatic.AclContexts = AclPermissionStatic.AclContexts ?? new PrimitiveListDescriptorStatic("AclContexts");
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IAclObjectSet> aclObjectRefsDescriptor = null;

        /// <summary>This descriptor gives access to association AclPermission.aclObjectRefsDescriptor</summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IAclObjectSet> AclObjectRefs
        {
            get
            {
                aclObjectRefsDescriptor = aclObjectRefsDescriptor ?? new ARListDescriptor<IAclObjectSet>();

                if (!aclObjectRefsDescriptor.IsInitialized)
                {
                    aclObjectRefsDescriptor.Initialize(this
                                         , AclObjectRefsStatic
                                         , true
                                         , 0
                                         , 255
                                         , false
                                         , false
                                         , false
                                         , null
                                         , null
                                         , null
                                         , null);
                }

                return aclObjectRefsDescriptor;
            }
        }

        /// <summary>This descriptor gives access to association AclPermission.aclObjectRefsDescriptor</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AclObjectRefsStatic
        {
            get
            {
                return AclPermissionStatic.AclObjectRefs = AclPermissionStatic.AclObjectRefs ?? new ListDescriptorStatic("AclObjectRefs");
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IAclOperation> aclOperationRefsDescriptor = null;

        /// <summary>This descriptor gives access to association AclPermission.aclOperationRefsDescriptor</summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IAclOperation> AclOperationRefs
        {
            get
            {
                aclOperationRefsDescriptor = aclOperationRefsDescriptor ?? new ARListDescriptor<IAclOperation>();

                if (!aclOperationRefsDescriptor.IsInitialized)
                {
                    aclOperationRefsDescriptor.Initialize(this
                                         , AclOperationRefsStatic
                                         , true
                                         , 0
                                         , 255
                                         , false
                                         , false
                                         , false
                                         , null
                                         , null
                                         , null
                                         , null);
                }

                return aclOperationRefsDescriptor;
            }
        }

        /// <summary>This descriptor gives access to association AclPermission.aclOperationRefsDescriptor</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AclOperationRefsStatic
        {
            get
            {
                return AclPermissionStatic.AclOperationRefs = AclPermissionStatic.AclOperationRefs ?? new ListDescriptorStatic("AclOperationRefs");
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IAclRole> aclRoleRefsDescriptor = null;

        /// <summary>This descriptor gives access to association AclPermission.aclRoleRefsDescriptor</summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IAclRole> AclRoleRefs
        {
            get
            {
                aclRoleRefsDescriptor = aclRoleRefsDescriptor ?? new ARListDescriptor<IAclRole>();

                if (!aclRoleRefsDescriptor.IsInitialized)
                {
                    aclRoleRefsDescriptor.Initialize(this
                                         , AclRoleRefsStatic
                                         , true
                                         , 0
                                         , 255
                                         , false
                                         , false
                                         , false
                                         , null
                                         , null
                                         , null
                                         , null);
                }

                return aclRoleRefsDescriptor;
            }
        }

        /// <summary>This descriptor gives access to association AclPermission.aclRoleRefsDescriptor</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AclRoleRefsStatic
        {
            get
            {
                return AclPermissionStatic.AclRoleRefs = AclPermissionStatic.AclRoleRefs ?? new ListDescriptorStatic("AclRoleRefs");
            }
        }

        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<AclScopeEnum> aclScopeDescriptor = null;

        /// <summary>This descriptor gives access to attribute AclPermission.aclScope</summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<AclScopeEnum> AclScope
        {
            get
            {
                aclScopeDescriptor = aclScopeDescriptor ?? new PrimitiveDescriptor<AclScopeEnum>();

                if (!aclScopeDescriptor.IsInitialized)
                {
                    aclScopeDescriptor.Initialize(this
                                       , AclScopeStatic
                                       , true
                                       , true
                                       , null);

                }

                return aclScopeDescriptor;
            }
        }

        /// <summary>This descriptor gives access to attribute AclPermission.aclScope</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AclScopeStatic
        {
            get
            {
                return AclPermissionStatic.AclScope = AclPermissionStatic.AclScope ?? new PrimitiveDescriptorStatic("AclScope");
            }
        }

        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor = null;

        /// <summary>This descriptor gives access to aggregation AtpBlueprintable.blueprintPolicys</summary>
        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();

                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this
                                         , BlueprintPolicysStatic
                                         , true
                                         , 0
                                         , 255
                                         , false
                                         , null
                                         , null
                                         , null);
                }

                return blueprintPolicysDescriptor;
            }
        }

        /// <summary>This descriptor gives access to aggregation AtpBlueprintable.blueprintPolicys</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return AclPermissionStatic.BlueprintPolicys = AclPermissionStatic.BlueprintPolicys ?? new ListDescriptorStatic("BlueprintPolicys");
            }
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
                }
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList value;
                EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BlueprintPolicyList((AclPermission)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable value;
                EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BlueprintPolicyNotModifiable((AclPermission)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BlueprintPolicySingle((AclPermission)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }

        /// <summary>This method creates a new element without owner and copies the state of the current
        /// element (<see cref="AclPermission"/>) to it.</summary>
        /// <returns>new element</returns>
        /// <seealso cref="AclPermission">AclPermission</seealso>
        /// <seealso cref="AclPermission">AUTOSAR.GenericStructure.RolesAndRights.AclPermission</seealso>
        [GeneratedCode("AR", "")]
        public override EntityFoundation.Core.BaseElement CreateElementForCopy(EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new AclPermission(this, newOwner, copyProtocol);
        }



        /// <summary>Reads the content of the given parameter <paramref name="node"/> into the
        /// current element (<see cref="AclPermission"/>).</summary>
        /// <param name="node">XML node to read from</param>
        /// <param name="atElement">Out parameter to monitor read element count</param>
        /// <param name="protocol">Protocol for single read actions</param>
        /// <param name="clearNonSplits">Clears all data which is not part of a split if set to true. Should be in parallel to attribute useSplitToClear of protocol.</param>
        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
        {

            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            atElement += 1;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if(clearNonSplits)
            BlueprintPolicys.Clear();
            var blueprintPolicysValue = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if(blueprintPolicysValue != null)
            {
                foreach(XElement subNode in blueprintPolicysValue.Elements())
                {
                    switch (subNode.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            BlueprintPolicys.AddNewBlueprintPolicyList(false).ReadFromXml(subNode, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false).ReadFromXml(subNode, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            BlueprintPolicys.AddNewBlueprintPolicySingle(false).ReadFromXml(subNode, ref atElement, protocol);
                            break;

                    }

                }
            }
            if(clearNonSplits)
            AclContexts.Clear();
            var aclContextsValue = node.Element(node.Name.Namespace + "ACL-CONTEXTS");
            if(aclContextsValue != null)
            {
                foreach(XElement subNode in aclContextsValue.Elements(aclContextsValue.Name.Namespace+"ACL-CONTEXT") )
                {
                    AclContexts.Add(subNode.Value == string.Empty ? null : subNode.Value);
                }
            }
            if(clearNonSplits)
            AclObjectRefs.Clear();
            var aclObjectRefsValue = node.Element(node.Name.Namespace + "ACL-OBJECT-REFS");
            if(aclObjectRefsValue != null)
            {
                foreach(XElement subNode in aclObjectRefsValue.Elements(aclObjectRefsValue.Name.Namespace+"ACL-OBJECT-REF") )
                {
                    String dest;
                    String baseName;
                    UInt32? index;
                    string blueprintValue;

                    AclObjectRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(subNode, out dest, out baseName, out index, out blueprintValue), 
                        dest, baseName, index, blueprintValue);
                }
            }
            if(clearNonSplits)
            AclOperationRefs.Clear();
            var aclOperationRefsValue = node.Element(node.Name.Namespace + "ACL-OPERATION-REFS");
            if(aclOperationRefsValue != null)
            {
                foreach(XElement subNode in aclOperationRefsValue.Elements(aclOperationRefsValue.Name.Namespace+"ACL-OPERATION-REF") )
                {
                    String dest;
                    String baseName;
                    UInt32? index;
                    string blueprintValue;

                    AclOperationRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(subNode, out dest, out baseName, out index, out blueprintValue), 
                        dest, baseName, index, blueprintValue);
                }
            }
            if(clearNonSplits)
            AclRoleRefs.Clear();
            var aclRoleRefsValue = node.Element(node.Name.Namespace + "ACL-ROLE-REFS");
            if(aclRoleRefsValue != null)
            {
                foreach(XElement subNode in aclRoleRefsValue.Elements(aclRoleRefsValue.Name.Namespace+"ACL-ROLE-REF") )
                {
                    String dest;
                    String baseName;
                    UInt32? index;
                    string blueprintValue;

                    AclRoleRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(subNode, out dest, out baseName, out index, out blueprintValue), 
                        dest, baseName, index, blueprintValue);
                }
            }
            var aclScopeNode = node.Element(node.Name.Namespace + "ACL-SCOPE");
            if (aclScopeNode != null)
            {
                switch (aclScopeNode.Value)
                {
                    case "DEPENDANT": AclScope.Set(AclScopeEnum.DEPENDANT ); break;
                    case "DESCENDANT": AclScope.Set(AclScopeEnum.DESCENDANT ); break;
                    case "EXPLICIT": AclScope.Set(AclScopeEnum.EXPLICIT ); break;
                    default: AclScope.Set(AclScopeEnum.undefined); break;
                }


            }
            else if (clearNonSplits)
            AclScope.Set(AclScopeEnum.undefined);
        }
       
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = null == autosarProjectFile ||
                             MainSplitCarrierRef.Value == autosarProjectFile||
                             !this.IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            if(BlueprintPolicys.Count > 0 & writeNonSplits)
            {   
                
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                
                foreach(var value in BlueprintPolicys)
                { 
                     if(value.GetType() == typeof(BlueprintPolicyList))
                     {
                         writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                     }
                     if(value.GetType() == typeof(BlueprintPolicyNotModifiable))
                     {
                         writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                     }
                     if(value.GetType() == typeof(BlueprintPolicySingle))
                     {
                         writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                     }
                    
                    value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
    
                writer.WriteEndElement();
            }
            if(AclContexts.Count > 0 & writeNonSplits)
            {   
                writer.WriteStartElement("ACL-CONTEXTS");
                foreach(var value in AclContexts)
                    writer.WriteElementString("ACL-CONTEXT", value);

                writer.WriteEndElement();
            }
            
            if (AclObjectRefs.AUTOSARReferences.Any() && (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(AclObjectRefs))))
            {
                writer.WriteStartElement("ACL-OBJECT-REFS");

                foreach(var valueReference in AclObjectRefs.AUTOSARReferences)
                {
                    if(!string.IsNullOrEmpty(valueReference.ExportInformation.Path))
                    {
                        writer.WriteObjectReference(valueReference, "ACL-OBJECT-REF");
                    }
                }
    
                writer.WriteEndElement();
            }
            
            if (AclOperationRefs.AUTOSARReferences.Any() && (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(AclOperationRefs))))
            {
                writer.WriteStartElement("ACL-OPERATION-REFS");

                foreach(var valueReference in AclOperationRefs.AUTOSARReferences)
                {
                    if(!string.IsNullOrEmpty(valueReference.ExportInformation.Path))
                    {
                        writer.WriteObjectReference(valueReference, "ACL-OPERATION-REF");
                    }
                }
    
                writer.WriteEndElement();
            }
            
            if (AclRoleRefs.AUTOSARReferences.Any() && (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(AclRoleRefs))))
            {
                writer.WriteStartElement("ACL-ROLE-REFS");

                foreach(var valueReference in AclRoleRefs.AUTOSARReferences)
                {
                    if(!string.IsNullOrEmpty(valueReference.ExportInformation.Path))
                    {
                        writer.WriteObjectReference(valueReference, "ACL-ROLE-REF");
                    }
                }
    
                writer.WriteEndElement();
            }
            
            if(writeNonSplits)
            {
                switch(AclScope.Value)
                {
                    case AclScopeEnum.DEPENDANT : writer.WriteElementString("ACL-SCOPE", "DEPENDANT" );break;
                    case AclScopeEnum.DESCENDANT : writer.WriteElementString("ACL-SCOPE", "DESCENDANT" );break;
                    case AclScopeEnum.EXPLICIT : writer.WriteElementString("ACL-SCOPE", "EXPLICIT" );break;
                }
            }
        }

   

        /// <summary>This method adds all elements, which can be split into files to
        /// the splitKeyList.</summary>
        /// <param name="splitKeyList">List of split keys to which new split keys are added.</param>
        protected override void FillSplitKeyList(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>This method deletes all data which is not part what to save in which file. Do not use it if you don't know
        /// exactly what you are doing.</summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(BlueprintPolicys))
                BlueprintPolicys.Clear();
            
            if (!splitKeyList.Contains(AclContexts))
                AclContexts.Clear();
            
            if (!splitKeyList.Contains(AclObjectRefs))
                AclObjectRefs.Clear();
            
            if (!splitKeyList.Contains(AclOperationRefs))
                AclOperationRefs.Clear();
            
            if (!splitKeyList.Contains(AclRoleRefs))
                AclRoleRefs.Clear();
            
            if (!splitKeyList.Contains(AclScope))
                AclScope.Set(AclScopeEnum.undefined);
            
        }

        /// <summary>
        /// This method checks if element has non split children which are not defined by the subset.
        /// </summary>
        /// <param name="node"> xml node to read from </param>
        /// <param name="splitKeyList"> list of defined split keys </param>
        /// <returns>The information found.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                var blueprintPolicys = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (blueprintPolicys != null && !blueprintPolicys.IsEmpty) return true;
            }
            if (!splitKeyList.Contains("ACL-CONTEXTS"))
            {
                var aclContexts = node.Element(node.Name.Namespace + "ACL-CONTEXTS");
                if (aclContexts != null && !aclContexts.IsEmpty) return true;
            }
            if (!splitKeyList.Contains("ACL-OBJECT-REFS"))
            {
                var aclObjectRefs = node.Element(node.Name.Namespace + "ACL-OBJECT-REFS");
                if (aclObjectRefs != null && !aclObjectRefs.IsEmpty) return true;
            }
            if (!splitKeyList.Contains("ACL-OPERATION-REFS"))
            {
                var aclOperationRefs = node.Element(node.Name.Namespace + "ACL-OPERATION-REFS");
                if (aclOperationRefs != null && !aclOperationRefs.IsEmpty) return true;
            }
            if (!splitKeyList.Contains("ACL-ROLE-REFS"))
            {
                var aclRoleRefs = node.Element(node.Name.Namespace + "ACL-ROLE-REFS");
                if (aclRoleRefs != null && !aclRoleRefs.IsEmpty) return true;
            }
            if (!splitKeyList.Contains("ACL-SCOPE"))
            {
                var aclScope = node.Element(node.Name.Namespace + "ACL-SCOPE");
                if (aclScope != null) return true;
            }
        
            return false;
        }
        /// <summary>
        /// This method checks if the element has non-split properties.
        /// </summary>
        /// <param name="splitKeyList"> list of defined split keys </param>
        /// <returns>The information found.</returns>
        protected override bool HasNonSplits(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(BlueprintPolicys)  && BlueprintPolicys.Any())  return true;
            if (!splitKeyList.Contains(AclContexts)  && AclContexts.Any())  return true;	
            if (!splitKeyList.Contains(AclObjectRefs)  && AclObjectRefs.Any())  return true;	
            if (!splitKeyList.Contains(AclOperationRefs)  && AclOperationRefs.Any())  return true;	
            if (!splitKeyList.Contains(AclRoleRefs)  && AclRoleRefs.Any())  return true;	
            if (!splitKeyList.Contains(AclScope) && 0 != (uint)AclScope.Value) return true;
            
            return false;
        }

        /// <summary>This method can be used to parse the main split key of the current type. Can be used to call Get with a static method.</summary>
        /// <param name="owner"> owner context of the give subtree </param>
        /// <param name="node"> part of the document which is read in a single step.</param>
        /// <returns>The split key for the given subtree.</returns>
        public static string ParseSplitKey(AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            {
                var _shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
                if (!string.IsNullOrEmpty(_shortName))
                    splitKey = _shortName;
            }
            {
                var _shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
                if (!string.IsNullOrEmpty(_shortLabel))
                    splitKey = splitKey + "," + _shortLabel;
            }
            return splitKey;
        }

        /// <summary>This method returns the main split key of the current instance. If the attribute is missing an empty string is returned.</summary>
        /// <returns>Returns the main split key of the current instance.</returns>
        public override string SplitKey()
        {

            string splitKey = string.Empty;
            
            {
                var _shortName = ShortName.Value;
                if (!string.IsNullOrEmpty(_shortName))
                    splitKey = _shortName;
            }
            {
                var _shortLabel = VariationPoint.Value?.ShortLabel.Value;
                if (!string.IsNullOrEmpty(_shortLabel))
                    splitKey = splitKey + "," + _shortLabel;
            }
            
            return splitKey;
        }





        /// <summary>This method deletes all parts which shall not be saved in the given project file. It should be used only through the save protocol.
        /// Do not use it if you don't know exactly what you are doing.</summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            VariationPoint.Value?.DeleteNonSplitProperties();



        }

        /// <summary>
        /// This method returns subelements with patterns allowing attributes.
        /// </summary>
        /// <returns>List with allowed attribute names.</returns>
        protected override IEnumerable<EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList = (HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            
            if (null != VariationPoint.Value) splitKeyList.Add(VariationPoint.Value.ShortLabel);

            return splitKeyList;
        }


    }
}
