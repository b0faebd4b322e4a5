namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 943)]
    public class BuildAction : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionEntity, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildAction, IAmANamespace
    {
        /// <summary>
        ///     List of predecessors build actions (see ATP System Step Insertion)
        ///     Stereotypes: atpSplitable;atpSplitable;
        ///     Variation Points: 0..*;0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
        private ARListDescriptor<IBuildAction> predecessorActionRefsDescriptor;

        /// <summary>
        ///     List of follow-up build actions (see ATP System Step Insertion)
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
        private ARListDescriptor<IBuildAction> followUpActionRefsDescriptor;

        /// <summary>
        ///     Create data elements.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IBuildActionIoElement, BuildActionIoElement> createdDatasDescriptor;

        /// <summary>
        ///     List of input data flags.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IBuildActionIoElement, BuildActionIoElement> inputDatasDescriptor;

        /// <summary>
        ///     List of modified data flags.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IBuildActionIoElement, BuildActionIoElement> modifiedDatasDescriptor;

        /// <summary>
        ///     Used for ECU build action, it is associated with build action environment.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..1;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
        private ARPropertyDescriptor<IBuildActionEnvironment> requiredEnvironmentRefDescriptor;

        /// <summary>
        ///     Stereotypes: atpVariation;atpSplitable;
        ///     Variation Points: 0..1;
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        ///     This aggregation allows to specify that all Blueprint, attributes with a BlueprintPolicy, where the Blueprint Policy are not set, is attributed with a default Blueprint Policy as defined by the referenced AtpStructure. A AtpStructure may reference in rare cases several default Blueprint Policies as defined by BlueprintPolicySingle.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        [GeneratedCode("AR", "")]
        public BuildAction(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(
                    owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "BuildAction";
            }
        }

        [GeneratedCode("AR", "")]
        public BuildAction(
            string name, 
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(
                name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BuildAction(
            BuildAction source, 
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, 
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(
                source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        ///     List of predecessors build actions (see ATP System Step Insertion)
        ///     Stereotypes: atpSplitable;atpSplitable;
        ///     Variation Points: 0..*;0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IBuildAction> PredecessorActionRefs
        {
            get
            {
                this.predecessorActionRefsDescriptor = this.predecessorActionRefsDescriptor ?? new ARListDescriptor<IBuildAction>();
                if (!this.predecessorActionRefsDescriptor.IsInitialized)
                {
                    this.predecessorActionRefsDescriptor.Initialize(
                        this, PredecessorActionRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                    this.PredecessorActionRefsCustomDescriptor(this.predecessorActionRefsDescriptor);
                }

                return this.predecessorActionRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PredecessorActionRefsStatic
        {
            get
            {
                return BuildActionStatic.PredecessorActionRefs
                       ?? (BuildActionStatic.PredecessorActionRefs =
                           new ListDescriptorStatic("PredecessorActionRefs"));
            }
        }

        private void PredecessorActionRefsCustomDescriptor(ARListDescriptor<IBuildAction> descriptor)
        {
            descriptor.NeverResolve = true;
        }

        /// <summary>
        ///     List of follow-up build actions (see ATP System Step Insertion)
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IBuildAction> FollowUpActionRefs
        {
            get
            {
                this.followUpActionRefsDescriptor = this.followUpActionRefsDescriptor ?? new ARListDescriptor<IBuildAction>();
                if (!this.followUpActionRefsDescriptor.IsInitialized)
                {
                    this.followUpActionRefsDescriptor.Initialize(
                        this, FollowUpActionRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                    this.FollowUpActionRefsCustomDescriptor(this.followUpActionRefsDescriptor);
                }

                return this.followUpActionRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic FollowUpActionRefsStatic
        {
            get
            {
                return BuildActionStatic.FollowUpActionRefs
                       ?? (BuildActionStatic.FollowUpActionRefs =
                           new ListDescriptorStatic("FollowUpActionRefs"));
            }
        }

        private void FollowUpActionRefsCustomDescriptor(ARListDescriptor<IBuildAction> descriptor)
        {
            descriptor.NeverResolve = true;
        }

        /// <summary>
        ///     Create data elements.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBuildActionIoElement> CreatedDatas
        {
            get
            {
                this.createdDatasDescriptor = this.createdDatasDescriptor ?? new CreateableListDescriptor<IBuildActionIoElement, BuildActionIoElement>();
                if (!this.createdDatasDescriptor.IsInitialized)
                {
                    this.createdDatasDescriptor.Initialize(
                        this, 
                        CreatedDatasStatic, 
                        () => new BuildActionIoElement(this), 
                        true, 
                        0, 
                        255, 
                        false, 
                        null, 
                        null, 
                        null, 
                        null);
                }

                return this.createdDatasDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic CreatedDatasStatic
        {
            get
            {
                return BuildActionStatic.CreatedDatas
                       ?? (BuildActionStatic.CreatedDatas = new ListDescriptorStatic("CreatedDatas"));
            }
        }

        /// <summary>
        ///     List of input data flags.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBuildActionIoElement> InputDatas
        {
            get
            {
                this.inputDatasDescriptor = this.inputDatasDescriptor ?? new CreateableListDescriptor<IBuildActionIoElement, BuildActionIoElement>();
                if (!this.inputDatasDescriptor.IsInitialized)
                {
                    this.inputDatasDescriptor.Initialize(
                        this, 
                        InputDatasStatic, 
                        () => new BuildActionIoElement(this), 
                        true, 
                        0, 
                        255, 
                        false, 
                        null, 
                        null, 
                        null, 
                        null);
                }

                return this.inputDatasDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InputDatasStatic
        {
            get
            {
                return BuildActionStatic.InputDatas
                       ?? (BuildActionStatic.InputDatas = new ListDescriptorStatic("InputDatas"));
            }
        }

        /// <summary>
        ///     List of modified data flags.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..*;
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBuildActionIoElement> ModifiedDatas
        {
            get
            {
                this.modifiedDatasDescriptor = this.modifiedDatasDescriptor ?? new CreateableListDescriptor<IBuildActionIoElement, BuildActionIoElement>();
                if (!this.modifiedDatasDescriptor.IsInitialized)
                {
                    this.modifiedDatasDescriptor.Initialize(
                        this, 
                        ModifiedDatasStatic, 
                        () => new BuildActionIoElement(this), 
                        true, 
                        0, 
                        255, 
                        false, 
                        null, 
                        null, 
                        null, 
                        null);
                }

                return this.modifiedDatasDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModifiedDatasStatic
        {
            get
            {
                return BuildActionStatic.ModifiedDatas
                       ?? (BuildActionStatic.ModifiedDatas = new ListDescriptorStatic("ModifiedDatas"));
            }
        }

        /// <summary>
        ///     Used for ECU build action, it is associated with build action environment.
        ///     Stereotypes: atpSplitable;
        ///     Variation Points: 0..1;
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBuildActionEnvironment> RequiredEnvironmentRef
        {
            get
            {
                this.requiredEnvironmentRefDescriptor = this.requiredEnvironmentRefDescriptor ?? new ARPropertyDescriptor<IBuildActionEnvironment>();
                if (!this.requiredEnvironmentRefDescriptor.IsInitialized)
                {
                    this.requiredEnvironmentRefDescriptor.Initialize(
                        this, 
                        RequiredEnvironmentRefStatic, 
                        true, 
                        true, 
                        false, 
                        false, 
                        null, 
                        null);
                    this.RequiredEnvironmentRefCustomDescriptor(this.requiredEnvironmentRefDescriptor);
                }

                return this.requiredEnvironmentRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RequiredEnvironmentRefStatic
        {
            get
            {
                return BuildActionStatic.RequiredEnvironmentRef
                       ?? (BuildActionStatic.RequiredEnvironmentRef =
                           new PropertyDescriptorStatic("RequiredEnvironmentRef"));
            }
        }

        private void RequiredEnvironmentRefCustomDescriptor(ARPropertyDescriptor<IBuildActionEnvironment> descriptor)
        {
            descriptor.NeverResolve = true;
        }

        /// <summary>
        ///     Stereotypes: atpVariation;atpSplitable;
        ///     Variation Points: 0..1;
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(
                        this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return this.variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return BuildActionStatic.VariationPoint
                       ?? (BuildActionStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        /// <summary>
        ///     This aggregation allows to specify that all Blueprint, attributes with a BlueprintPolicy, where the Blueprint Policy are not set, is attributed with a default Blueprint Policy as defined by the referenced AtpStructure. A AtpStructure may reference in rare cases several default Blueprint Policies as defined by BlueprintPolicySingle.
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }

                return this.blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return BuildActionStatic.BlueprintPolicys
                       ?? (BuildActionStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BuildAction(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // Stereotypes: atpSplitable;
            // Variation Points: 0..* ;
            var count = 0;

            // clear all list elements on full load
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }

            // Create each element of the list and call its ReadXml Method
            var blueprintPolicysElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (blueprintPolicysElement != null)
            {
                foreach (var element in blueprintPolicysElement.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(element, ref atElement, protocol);
                            break;
                    }
                }
            }

            // Stereotypes: atpSplitable;atpSplitable;
            // Variation Points: 0..* ;0..* ;

            // clear all list elements on full load
            if (clearNonSplits)
            {
                this.PredecessorActionRefs.Clear();
            }

            // Create each element of the list and call its ReadXml Method
            var predecessorActionRefsElement = node.Element(node.Name.Namespace + "PREDECESSOR-ACTION-REFS");
            if (predecessorActionRefsElement != null)
            {
                foreach (var element in predecessorActionRefsElement.Elements(predecessorActionRefsElement.Name.Namespace + "PREDECESSOR-ACTION-REF"))
                {
                    string dest;
                    string baseName;
                    uint? index;
                    string blueprintValue;
                    
                    this.PredecessorActionRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                }
            }

            // Stereotypes: atpSplitable;
            // Variation Points: 0..* ;

            // clear all list elements on full load
            if (clearNonSplits)
            {
                this.FollowUpActionRefs.Clear();
            }

            // Create each element of the list and call its ReadXml Method
            var followUpActionRefsElement = node.Element(node.Name.Namespace + "FOLLOW-UP-ACTION-REFS");
            if (followUpActionRefsElement != null)
            {
                foreach (var element in followUpActionRefsElement.Elements(followUpActionRefsElement.Name.Namespace + "FOLLOW-UP-ACTION-REF"))
                {
                    string dest;
                    string baseName;
                    uint? index;
                    string blueprintValue;
                    
                    this.FollowUpActionRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                }
            }

            // Stereotypes: atpSplitable;
            // Variation Points: 0..* ;
            count = clearNonSplits ? 0 : this.CreatedDatas.Count;
            var createdDatasElement = node.Element(node.Name.Namespace + "CREATED-DATAS");
            if (createdDatasElement != null)
            {
                foreach (var element in createdDatasElement.Elements(createdDatasElement.Name.Namespace + "BUILD-ACTION-IO-ELEMENT"))
                {
                    // Create each element of the list and call its ReadXml Method
                    if (this.CreatedDatas.Count == count)
                    {
                        // if the number of elements in the Xml is greater then the number of elements in the class an additional element must be created by the Property
                        ((ARObject)this.CreatedDatas.AddNew()).ReadFromXml(element, ref atElement, protocol);
                    }
                    else
                    {
                        // otherwise a element already exists, typically in splitting scenarios
                        ((ARObject)this.CreatedDatas.ElementAt(count)).ReadFromXml(element, ref atElement, protocol);
                    }

                    ++count;
                }
            }

            // If the xml content is smaller than the list remove overflowing elements
            // cleanup extenal splits
            while (clearNonSplits && ((this.CreatedDatas).Count > count))
            {
                this.CreatedDatas.Last().Delete();
            }

            // Stereotypes: atpSplitable;
            // Variation Points: 0..* ;
            count = clearNonSplits ? 0 : this.InputDatas.Count;
            var inputDatasElement = node.Element(node.Name.Namespace + "INPUT-DATAS");
            if (inputDatasElement != null)
            {
                foreach (var element in inputDatasElement.Elements(inputDatasElement.Name.Namespace + "BUILD-ACTION-IO-ELEMENT"))
                {
                    // Create each element of the list and call its ReadXml Method
                    if (this.InputDatas.Count == count)
                    {
                        // if the number of elements in the Xml is greater then the number of elements in the class an additional element must be created by the Property
                        ((ARObject)this.InputDatas.AddNew()).ReadFromXml(element, ref atElement, protocol);
                    }
                    else
                    {
                        // otherwise a element already exists, typically in splitting scenarios
                        ((ARObject)this.InputDatas.ElementAt(count)).ReadFromXml(element, ref atElement, protocol);
                    }

                    ++count;
                }
            }

            // If the xml content is smaller than the list remove overflowing elements
            // cleanup extenal splits
            while (clearNonSplits && ((this.InputDatas).Count > count))
            {
                this.InputDatas.Last().Delete();
            }

            // Stereotypes: atpSplitable;
            // Variation Points: 0..* ;
            count = clearNonSplits ? 0 : this.ModifiedDatas.Count;
            var modifiedDatasElement = node.Element(node.Name.Namespace + "MODIFIED-DATAS");
            if (modifiedDatasElement != null)
            {
                foreach (var element in modifiedDatasElement.Elements(modifiedDatasElement.Name.Namespace + "BUILD-ACTION-IO-ELEMENT"))
                {
                    // Create each element of the list and call its ReadXml Method
                    if (this.ModifiedDatas.Count == count)
                    {
                        // if the number of elements in the Xml is greater then the number of elements in the class an additional element must be created by the Property
                        ((ARObject)this.ModifiedDatas.AddNew()).ReadFromXml(element, ref atElement, protocol);
                    }
                    else
                    {
                        // otherwise a element already exists, typically in splitting scenarios
                        ((ARObject)this.ModifiedDatas.ElementAt(count)).ReadFromXml(element, ref atElement, protocol);
                    }

                    ++count;
                }
            }

            // If the xml content is smaller than the list remove overflowing elements
            // cleanup extenal splits
            while (clearNonSplits && ((this.ModifiedDatas).Count > count))
            {
                this.ModifiedDatas.Last().Delete();
            }

            // Stereotypes: atpSplitable;
            // Variation Points: 0..1  ;
            var requiredEnvironmentRefElement = node.Element(node.Name.Namespace + "REQUIRED-ENVIRONMENT-REF");
            if (requiredEnvironmentRefElement != null)
            {
                string dest;
                string baseName;
                uint? index;
                string blueprintValue;
                
                this.RequiredEnvironmentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(requiredEnvironmentRefElement, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && this.RequiredEnvironmentRef.Value != null)
            {
                this.RequiredEnvironmentRef.Clear();
            }

            // Stereotypes: atpVariation; atpSplitable;
            // Variation Points: 0..1  ;
            var variationPointElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (variationPointElement != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew();
                }

                ((ARObject)this.VariationPoint.Value).ReadFromXml(variationPointElement, ref atElement, protocol);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(
            XmlWriter writer, 
            IAutosarProjectFile autosarProjectFile, 
            bool writeNonSplits, 
            HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null
                             || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }

            if (writeNonSplits
                || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
                if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }

                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }

            if ((this.ShortNameFragments).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var item in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.LongName.Value != null)
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Desc.Value != null)
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }

            if (this.AdminData.Value != null)
            {
                if (!this.IsSplitable || autosarProjectFile == null
                    || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Introduction.Value != null)
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if ((this.Annotations).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var item in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if ((this.BlueprintPolicys).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var item in this.BlueprintPolicys)
                {
                    if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if ((this.DeliveryArtifacts).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("DELIVERY-ARTIFACTS");
                foreach (var item in this.DeliveryArtifacts)
                {
                    writer.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.Invocation.Value != null)
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.Invocation)))
                {
                    writer.WriteStartElement("INVOCATION");
                    this.Invocation.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.PredecessorActionRefs.AUTOSARReferences.Any())
            {
                ARPathExportInformation exportInformation;
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.PredecessorActionRefs)))
                {
                    writer.WriteStartElement("PREDECESSOR-ACTION-REFS");
                    foreach (var reference in this.PredecessorActionRefs.AUTOSARReferences)
                    {
                        exportInformation = reference.ExportInformation;
                        if (!string.IsNullOrEmpty(exportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "PREDECESSOR-ACTION-REF");
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if (this.FollowUpActionRefs.AUTOSARReferences.Any())
            {
                ARPathExportInformation exportInformation;
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.FollowUpActionRefs)))
                {
                    writer.WriteStartElement("FOLLOW-UP-ACTION-REFS");
                    foreach (var reference in this.FollowUpActionRefs.AUTOSARReferences)
                    {
                        exportInformation = reference.ExportInformation;
                        if (!string.IsNullOrEmpty(exportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "FOLLOW-UP-ACTION-REF");
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if ((this.CreatedDatas).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("CREATED-DATAS");
                foreach (var item in this.CreatedDatas)
                {
                    writer.WriteStartElement("BUILD-ACTION-IO-ELEMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if ((this.InputDatas).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("INPUT-DATAS");
                foreach (var item in this.InputDatas)
                {
                    writer.WriteStartElement("BUILD-ACTION-IO-ELEMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if ((this.ModifiedDatas).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("MODIFIED-DATAS");
                foreach (var item in this.ModifiedDatas)
                {
                    writer.WriteStartElement("BUILD-ACTION-IO-ELEMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            var singleValueAsAutosarReferenceValue = this.RequiredEnvironmentRef.AUTOSARReference;
            if (!string.IsNullOrEmpty(singleValueAsAutosarReferenceValue.ExportInformation.Path))
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.RequiredEnvironmentRef)))
                {
                    XmlReaderHelper.WriteObjectReference(
                        writer, this.RequiredEnvironmentRef.AUTOSARReference, "REQUIRED-ENVIRONMENT-REF");
                }
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits
                    || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);

            splitKeyList.Add(this.VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }

            // Remove reference properties
            if (!splitKeyList.Contains(this.PredecessorActionRefs))
            {
                this.PredecessorActionRefs.Clear();
            }

            // Remove reference properties
            if (!splitKeyList.Contains(this.FollowUpActionRefs))
            {
                this.FollowUpActionRefs.Clear();
            }

            if (!splitKeyList.Contains(this.CreatedDatas))
            {
                this.CreatedDatas.Clear();
            }

            if (!splitKeyList.Contains(this.InputDatas))
            {
                this.InputDatas.Clear();
            }

            if (!splitKeyList.Contains(this.ModifiedDatas))
            {
                this.ModifiedDatas.Clear();
            }

            // Remove reference properties
            if (!splitKeyList.Contains(this.RequiredEnvironmentRef))
            {
                this.RequiredEnvironmentRef.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                var element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("PREDECESSOR-ACTION-REFS"))
            {
                var element = node.Element(node.Name.Namespace + "PREDECESSOR-ACTION-REFS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("FOLLOW-UP-ACTION-REFS"))
            {
                var element = node.Element(node.Name.Namespace + "FOLLOW-UP-ACTION-REFS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("CREATED-DATAS"))
            {
                var element = node.Element(node.Name.Namespace + "CREATED-DATAS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("INPUT-DATAS"))
            {
                var element = node.Element(node.Name.Namespace + "INPUT-DATAS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("MODIFIED-DATAS"))
            {
                var element = node.Element(node.Name.Namespace + "MODIFIED-DATAS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("REQUIRED-ENVIRONMENT-REF"))
            {
                var element = node.Element(node.Name.Namespace + "REQUIRED-ENVIRONMENT-REF");
                if (element != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("VARIATION-POINT"))
            {
                var element = node.Element(node.Name.Namespace + "VARIATION-POINT");
                if (element != null)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                if (this.BlueprintPolicys.Any())
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.PredecessorActionRefs))
            {
                if (this.PredecessorActionRefs.Any())
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.FollowUpActionRefs))
            {
                if (this.FollowUpActionRefs.Any())
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.CreatedDatas))
            {
                if (this.CreatedDatas.Any())
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.InputDatas))
            {
                if (this.InputDatas.Any())
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.ModifiedDatas))
            {
                if (this.ModifiedDatas.Any())
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.RequiredEnvironmentRef))
            {
                if (this.RequiredEnvironmentRef.Value != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                if (this.VariationPoint.Value != null)
                {
                    return true;
                }
            }

            return false;
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var result = string.Empty;

            // Add Single Value Element
            var shortNameElement = node.Element(node.Name.Namespace + "SHORT-NAME");
            var shortNameValue = shortNameElement != null ? shortNameElement.Value : null;
            if (!string.IsNullOrEmpty(shortNameValue))
            {
                result = shortNameValue;
            }

            // Add Single Value Element
            var shortLabelElement = node.Element(node.Name.Namespace + "VARIATION-POINT") == null
                ? null
                : node.Element(node.Name.Namespace + "VARIATION-POINT").Element(node.Name.Namespace + "SHORT-LABEL");
            var shortLabelValue = shortLabelElement != null ? shortLabelElement.Value : null;
            if (!string.IsNullOrEmpty(shortLabelValue))
            {
                result = result + "," + shortLabelValue;
            }

            return result;
        }

        public override string SplitKey()
        {
            var result = string.Empty;

            // Add Single Value Element
            string tmp;
            if (!string.IsNullOrEmpty(tmp = this.ShortName.Value)) /*single value*/
            {
                result = tmp;
            }

            // Add Single Reference Property
            var variationPointElement = this.VariationPoint.Value;
            var variationPointShortLabel = variationPointElement != null ? variationPointElement.ShortLabel.Value : null;
            if (!string.IsNullOrEmpty(tmp = variationPointShortLabel))
            {
                result = result + "," + tmp;
            }

            return result;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            if (this.VariationPoint.Value != null)
            {
                ((ARObject)this.VariationPoint.Value).DeleteNonSplitProperties();
            }
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }

            return result;
        }

        /// <summary>
        ///     This aggregation allows to specify that all Blueprint, attributes with a BlueprintPolicy, where the Blueprint Policy are not set, is attributed with a default Blueprint Policy as defined by the referenced AtpStructure. A AtpStructure may reference in rare cases several default Blueprint Policies as defined by BlueprintPolicySingle.
        /// </summary>
        [DataContract]
        [GeneratedCode("AR", "")]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), this.CheckAddNewBlueprintPolicyList);

                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), this.CheckAddNewBlueprintPolicyNotModifiable);

                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), this.CheckAddNewBlueprintPolicySingle);

                }
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
	            IBlueprintPolicyList value;
	            BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((BuildAction)this.Owner), null, out value, configure);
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
	            BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((BuildAction)this.Owner), null, out value, configure);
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
	            BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((BuildAction)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
    }
}
