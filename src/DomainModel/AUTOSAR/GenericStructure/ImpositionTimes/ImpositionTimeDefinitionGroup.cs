namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [ContextID(101, 100, 1004)]
    [DataContract(IsReference = true)]
    public partial class ImpositionTimeDefinitionGroup : ARElement, IImpositionTimeDefinitionGroup
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IImpositionTime, ImpositionTime> impositionTimesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        [GeneratedCode("AR", "")]
        public ImpositionTimeDefinitionGroup(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName => "ImpositionTimeDefinitionGroup";

        [GeneratedCode("AR", "")]
        public ImpositionTimeDefinitionGroup(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ImpositionTimeDefinitionGroup(ImpositionTimeDefinitionGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IImpositionTime> ImpositionTimes
        {
            get
            {
                impositionTimesDescriptor = impositionTimesDescriptor ?? new CreateableListDescriptor<IImpositionTime, ImpositionTime>();
                if (!impositionTimesDescriptor.IsInitialized)
                {
                    impositionTimesDescriptor.Initialize(this, ImpositionTimesStatic, () => new ImpositionTime(ElementNameHelper.CreateNewDefaultName(this, "ImpositionTime"), this), true, 0, 255, false);
                }
                return impositionTimesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ImpositionTimesStatic => ImpositionTimeDefinitionGroupStatic.ImpositionTimes = ImpositionTimeDefinitionGroupStatic.ImpositionTimes ?? new ListDescriptorStatic("ImpositionTimes");

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false);
                }
                return blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic => ImpositionTimeDefinitionGroupStatic.BlueprintPolicys = ImpositionTimeDefinitionGroupStatic.BlueprintPolicys ?? new ListDescriptorStatic("BlueprintPolicys");

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ImpositionTimeDefinitionGroup(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }
            XElement xElement;
            if ((xElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement item in xElement.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(item, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(item, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(item, ref atElement, protocol);
                            break;
                    }
                }
            }
            // implicite archivlist: IMPOSITION-TIME (IMPOSITION-TIMES)
            if ((xElement = node.Element(node.Name.Namespace + "IMPOSITION-TIMES")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeReferrable(ImpositionTimes);
                int num = 0;
                foreach (XElement item in xElement.Elements(xElement.Name.Namespace + "IMPOSITION-TIME"))
                {
                    int itemIndex;
                    string key = item.Element(item.Name.Namespace + "SHORT-NAME")?.Value;
                    ARObject arObject = referrablesDictionary.TryGetByKey(key, out itemIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)ImpositionTimes.AddNew();
                        ((IIdentifiable)arObject).Uuid.Set(null);
                        referrablesDictionary.AddReferrable((IReferrable)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(item, ref atElement, protocol);
                    if (!ImpositionTimes.IsDefaultSorting && num != itemIndex && ImpositionTimes.TryMove((ImpositionTime)arObject, num))
                    {
                        referrablesDictionary.Move(itemIndex, num);
                    }
                    num++;
                }
            }
            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(ImpositionTimes);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable);
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy blueprintPolicy in BlueprintPolicys)
                {
                    if (blueprintPolicy.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (blueprintPolicy.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (blueprintPolicy.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    ((IARObject)blueprintPolicy).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // implicite archivlist: IMPOSITION-TIME (IMPOSITION-TIMES)
            if (ImpositionTimes.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("IMPOSITION-TIMES");
                foreach (IImpositionTime impositionTime in ImpositionTimes)
                {
                    writer.WriteStartElement("IMPOSITION-TIME");
                    ((IARObject)impositionTime).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
            if (!splitKeyList.Contains(ImpositionTimes))
            {
                ImpositionTimes.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement xElement;
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && (xElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && !xElement.IsEmpty)
            {
                return true;
            }
            if (!splitKeyList.Contains("IMPOSITION-TIMES") && (xElement = node.Element(node.Name.Namespace + "IMPOSITION-TIMES")) != null)
            {
                return !xElement.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any()) || (!splitKeyList.Contains(ImpositionTimes) && ImpositionTimes.Any());
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string result = string.Empty;
            string value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                result = value;
            }
            string value2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(value2))
            {
                result += $",{value2}";
            }
            return result;
        }

        public override string SplitKey()
        {
            string result = string.Empty;
            string value = ShortName.Value;
            if (!string.IsNullOrEmpty(value))
            {
                result = value;
            }
            string value2 = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(value2))
            {
                result += $",{value2}";
            }
            return result;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                hashSet.Add(VariationPoint.Value.ShortLabel);
            }
            return hashSet;
        }
    }
}
