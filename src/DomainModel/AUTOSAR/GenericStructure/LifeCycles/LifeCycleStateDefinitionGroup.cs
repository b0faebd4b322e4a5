namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles
{
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;

    /// <summary>
    /// Defines the class LifeCycleStateDefinitionGroup.
    /// </summary>
    /// <remarks>
    /// LifeCycleStateDefinitionGroup is a group of LifeCycleStates.
    /// </remarks>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 953)]
    public class LifeCycleStateDefinitionGroup : ARElement, ILifeCycleStateDefinitionGroup
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<ILifeCycleState, LifeCycleState> lcStatesDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
        
        [GeneratedCode("AR", "")]
        public LifeCycleStateDefinitionGroup(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, LifeCycleStateDefinitionGroup.DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "LifeCycleStateDefinitionGroup";
            }
        }

        [GeneratedCode("AR", "")]
        public LifeCycleStateDefinitionGroup(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        protected LifeCycleStateDefinitionGroup(LifeCycleStateDefinitionGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ILifeCycleState> LcStates
        {
            get
            {
                this.lcStatesDescriptor = this.lcStatesDescriptor ?? new CreateableListDescriptor<ILifeCycleState, LifeCycleState>();
                if (!this.lcStatesDescriptor.IsInitialized)
                {
                    this.lcStatesDescriptor.Initialize(this, LcStatesStatic, delegate { return new LifeCycleState(ElementNameHelper.CreateNewDefaultName(this, "LcState"), this); }, true, 0, 255);
                }

                return this.lcStatesDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic LcStatesStatic
        {
            get
            {
                return LifeCycleStateDefinitionGroupStatic.LcStates ?? (LifeCycleStateDefinitionGroupStatic.LcStates = new ListDescriptorStatic("LcStates"));
            }
        }

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255);
                }

                return this.blueprintPolicysDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return LifeCycleStateDefinitionGroupStatic.BlueprintPolicys ?? (LifeCycleStateDefinitionGroupStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new LifeCycleStateDefinitionGroup(this, newOwner, copyProtocol);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }


            {
                XElement childNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (childNode != null)
                {
                    foreach (XElement element in childNode.Elements())
                    {
                        switch (element.Name.LocalName)
                        {
                            case "BLUEPRINT-POLICY-LIST":
                            {
                                BlueprintPolicyList subElement = (BlueprintPolicyList) this.BlueprintPolicys.AddNewBlueprintPolicyList();
                                subElement.ReadFromXml(element, ref atElement, protocol);
                                break;
                            }
                            case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            {
                                BlueprintPolicyNotModifiable subElement = (BlueprintPolicyNotModifiable) this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                                subElement.ReadFromXml(element, ref atElement, protocol);
                                break;
                            }
                            case "BLUEPRINT-POLICY-SINGLE":
                            {
                                BlueprintPolicySingle subElement = (BlueprintPolicySingle) this.BlueprintPolicys.AddNewBlueprintPolicySingle();
                                subElement.ReadFromXml(element, ref atElement, protocol);
                                break;
                            }
                        }
                    }
                }
            }

            {
                XElement childNode = node.Element(node.Name.Namespace + "LC-STATES");
                if (childNode != null)
                {
                    ReferrablesDictionary referrables = ReferrablesDictionary.InitializeReferrable(this.LcStates);
                    int atItem = 0;                    
                    foreach (XElement element in childNode.Elements(childNode.Name.Namespace + "LIFE-CYCLE-STATE"))
                    {
                        int oldIndex;
                        string key = element.Element(element.Name.Namespace + "SHORT-NAME")?.Value;
                        ARObject subElement = (ARObject) referrables.TryGetByKey(key, out oldIndex); 

                        if (subElement == null)
                        {
                            subElement = (ARObject) this.LcStates.AddNew();
                            ((IIdentifiable) subElement).Uuid.Set(null);
                            referrables.AddReferrable((IReferrable) subElement);
                        }

                        subElement.TouchedByXmlRead = true;
                        subElement.ReadFromXml(element,  ref atElement, protocol);

                        if (!this.LcStates.IsDefaultSorting && (atItem != oldIndex))
                        {
                            if ((bool) this.LcStates.TryMove(subElement as LifeCycleState, atItem))
                            {
                                referrables.Move(oldIndex, atItem);
                            }
                        }

                        ++atItem;

                    }
                }
            }

            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(this.LcStates);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList=new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (BlueprintPolicy objectRef in this.BlueprintPolicys)
                {
                    if ((objectRef as object).GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if ((objectRef as object).GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if ((objectRef as object).GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }


                    objectRef.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        
            if (this.LcStates.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("LC-STATES");
                foreach (ILifeCycleState objectRef in this.LcStates)
                {
                    writer.WriteStartElement("LIFE-CYCLE-STATE");
                    objectRef.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            
            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                this.BlueprintPolicys.Clear();
            }

            if (!splitKeyList.Contains(this.LcStates))
            {
                this.LcStates.Clear();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            XElement xElement;
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                xElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (xElement != null && !xElement.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("LC-STATES"))
            {
                xElement = node.Element(node.Name.Namespace + "LC-STATES");
                if (xElement != null)
                {
                    return !xElement.IsEmpty;
                }
            }

            return false;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
               return true;
            }

            return !splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any() ||
                   !splitKeyList.Contains(this.LcStates) && this.LcStates.Any();
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string result = string.Empty;                                    
            {
                string splitKeyPart = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
                if (!string.IsNullOrEmpty(splitKeyPart))
                {
                    result = splitKeyPart;
                }                
                
                splitKeyPart = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
                if (!string.IsNullOrEmpty(splitKeyPart))
                {
                    result += "," + splitKeyPart;
                }
            }

            return result;
        }

        /// <inheritdoc/>
        public override string SplitKey()
        {
            string result = string.Empty;
            {
                string splitKeyPart = this.ShortName.Value;
                if (!string.IsNullOrEmpty(splitKeyPart))
                {
                    result = splitKeyPart;
                }

                splitKeyPart = this.VariationPoint.Value?.ShortLabel.Value;
                if (!string.IsNullOrEmpty(splitKeyPart))
                {
                    result += "," + splitKeyPart;
                }
            }
            return result;
        }

        /// <inheritdoc/>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
                                 
            ((ARObject)(object)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }
                
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {                     
                result.Add(this.VariationPoint.Value.ShortLabel);
            }

            return result;
        }

        /// <summary>
        /// Class BlueprintPolicysDescriptor.
        /// </summary>
        /// <exclude/>
        [DataContract]
        [GeneratedCode("AR", "")]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                     yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
                     yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
                     yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(false), CheckAddNewBlueprintPolicySingle);
                }
            }
            
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out var newElement, configure));
                return newElement;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((LifeCycleStateDefinitionGroup)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out var newElement, configure));
                return newElement;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((LifeCycleStateDefinitionGroup)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out var newElement, configure));
                return newElement;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((LifeCycleStateDefinitionGroup)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }

        }
    }
}
