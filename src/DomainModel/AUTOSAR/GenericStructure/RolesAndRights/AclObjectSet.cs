namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [ContextID(101, 100, 938)]
    public partial class AclObjectSet : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, IAclObjectSet, AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprint, AclObjectSetSubtypes.IDerivedFromBlueprintRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprintable, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs
    {

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveListDescriptor<ReferrableSubtypesEnum> aclObjectClasssDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<AclScopeEnum> aclScopeDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        private ARPropertyDescriptor<ICollection> collectionRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        private ARListDescriptor<AclObjectSetSubtypes.IDerivedFromBlueprintRefs> derivedFromBlueprintRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject> engineeringObjectsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        private ARListDescriptor<AclObjectSetSubtypes.IObjectDefinitionRefs> objectDefinitionRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        private ARListDescriptor<AclObjectSetSubtypes.IObjectRefs> objectRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public AclObjectSet(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, AclObjectSet.DefaultName, null), owner)
        {
            return;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static System.String DefaultName
        {
            get
            {
                return "AclObjectSet";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public AclObjectSet(System.String name, BaseElement owner) : 
                base(name, owner)
        {
            return;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected AclObjectSet(AclObjectSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
            return;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<ReferrableSubtypesEnum> AclObjectClasss
        {
            get
            {
                aclObjectClasssDescriptor =  
                        (aclObjectClasssDescriptor ?? new PrimitiveListDescriptor<ReferrableSubtypesEnum>());
                if ((aclObjectClasssDescriptor.IsInitialized == false))
                {
                    aclObjectClasssDescriptor.Initialize(this, AclObjectClasssStatic, true, 0, 255, false, null, null, null, null);
                }
                return aclObjectClasssDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic AclObjectClasssStatic
        {
            get
            {
                IPrimitiveListDescriptorStatic returnItem = AclObjectSetStatic.AclObjectClasss;
                if ((default(IPrimitiveListDescriptorStatic) == returnItem))
                {
                    returnItem = new PrimitiveListDescriptorStatic("AclObjectClasss");
                    AclObjectSetStatic.AclObjectClasss = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<AclScopeEnum> AclScope
        {
            get
            {
                aclScopeDescriptor = (aclScopeDescriptor ?? new PrimitiveDescriptor<AclScopeEnum>());
                if ((aclScopeDescriptor.IsInitialized == false))
                {
                    aclScopeDescriptor.Initialize(this, AclScopeStatic, true, true, null);
                }
                return aclScopeDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AclScopeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic returnItem = AclObjectSetStatic.AclScope;
                if ((default(IPrimitiveDescriptorStatic) == returnItem))
                {
                    returnItem = new PrimitiveDescriptorStatic("AclScope");
                    AclObjectSetStatic.AclScope = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ICollection> CollectionRef
        {
            get
            {
                collectionRefDescriptor = (collectionRefDescriptor ?? new ARPropertyDescriptor<ICollection>());
                if ((collectionRefDescriptor.IsInitialized == false))
                {
                    collectionRefDescriptor.Initialize(this, CollectionRefStatic, true, false, false, false, null, null);
                }
                return collectionRefDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CollectionRefStatic
        {
            get
            {
                IPropertyDescriptorStatic returnItem = AclObjectSetStatic.CollectionRef;
                if ((default(IPropertyDescriptorStatic) == returnItem))
                {
                    returnItem = new PropertyDescriptorStatic("CollectionRef");
                    AclObjectSetStatic.CollectionRef = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARListDescriptor<AclObjectSetSubtypes.IDerivedFromBlueprintRefs> DerivedFromBlueprintRefs
        {
            get
            {
                derivedFromBlueprintRefsDescriptor = (derivedFromBlueprintRefsDescriptor ?? new ARListDescriptor<AclObjectSetSubtypes.IDerivedFromBlueprintRefs>());
                if ((derivedFromBlueprintRefsDescriptor.IsInitialized == false))
                {
                    derivedFromBlueprintRefsDescriptor.Initialize(this, DerivedFromBlueprintRefsStatic, true, 0, 255, false, false, true, null, null, null, null);
                }
                return derivedFromBlueprintRefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic DerivedFromBlueprintRefsStatic
        {
            get
            {
                IListDescriptorStatic returnItem = AclObjectSetStatic.DerivedFromBlueprintRefs;
                if ((default(IListDescriptorStatic) == returnItem))
                {
                    returnItem = new ListDescriptorStatic("DerivedFromBlueprintRefs");
                    AclObjectSetStatic.DerivedFromBlueprintRefs = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAutosarEngineeringObject> EngineeringObjects
        {
            get
            {
                engineeringObjectsDescriptor =  
                        (engineeringObjectsDescriptor ?? new CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>());
                if ((engineeringObjectsDescriptor.IsInitialized == false))
                {
                    engineeringObjectsDescriptor.Initialize(this, EngineeringObjectsStatic, delegate()
                    {
                        return new AutosarEngineeringObject(this);
                    }, true, 0, 255, false, null, null, null, null);
                }
                return engineeringObjectsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic EngineeringObjectsStatic
        {
            get
            {
                IListDescriptorStatic returnItem = AclObjectSetStatic.EngineeringObjects;
                if ((default(IListDescriptorStatic) == returnItem))
                {
                    returnItem = new ListDescriptorStatic("EngineeringObjects");
                    AclObjectSetStatic.EngineeringObjects = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARListDescriptor<AclObjectSetSubtypes.IObjectDefinitionRefs> ObjectDefinitionRefs
        {
            get
            {
                objectDefinitionRefsDescriptor = (objectDefinitionRefsDescriptor ?? new ARListDescriptor<AclObjectSetSubtypes.IObjectDefinitionRefs>());
                if ((objectDefinitionRefsDescriptor.IsInitialized == false))
                {
                    objectDefinitionRefsDescriptor.Initialize(this, ObjectDefinitionRefsStatic, true, 0, 255, false, false, true, null, null, null, null);
                }
                return objectDefinitionRefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ObjectDefinitionRefsStatic
        {
            get
            {
                IListDescriptorStatic returnItem = AclObjectSetStatic.ObjectDefinitionRefs;
                if ((default(IListDescriptorStatic) == returnItem))
                {
                    returnItem = new ListDescriptorStatic("ObjectDefinitionRefs");
                    AclObjectSetStatic.ObjectDefinitionRefs = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARListDescriptor<AclObjectSetSubtypes.IObjectRefs> ObjectRefs
        {
            get
            {
                objectRefsDescriptor = (objectRefsDescriptor ?? new ARListDescriptor<AclObjectSetSubtypes.IObjectRefs>());
                if ((objectRefsDescriptor.IsInitialized == false))
                {
                    objectRefsDescriptor.Initialize(this, ObjectRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                }
                return objectRefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ObjectRefsStatic
        {
            get
            {
                IListDescriptorStatic returnItem = AclObjectSetStatic.ObjectRefs;
                if ((default(IListDescriptorStatic) == returnItem))
                {
                    returnItem = new ListDescriptorStatic("ObjectRefs");
                    AclObjectSetStatic.ObjectRefs = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = (blueprintPolicysDescriptor ?? new  
                        BlueprintPolicysDescriptor());
                if ((blueprintPolicysDescriptor.IsInitialized == false))
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }
                return blueprintPolicysDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic returnItem = AclObjectSetStatic.BlueprintPolicys;
                if ((default(IListDescriptorStatic) == returnItem))
                {
                    returnItem = new ListDescriptorStatic("BlueprintPolicys");
                    AclObjectSetStatic.BlueprintPolicys = returnItem;
                }
                return returnItem;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AclObjectSet(this, newOwner, copyProtocol);
        }
    }
}
