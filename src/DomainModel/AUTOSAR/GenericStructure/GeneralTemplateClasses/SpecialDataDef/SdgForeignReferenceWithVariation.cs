using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
    [ContextID(101, 100, 984)]
    [DataContract(IsReference = true)]
    public class SdgForeignReferenceWithVariation
             : SdgAbstractForeignReference
             , ISdgForeignReferenceWithVariation
             , IBaseElement
    {
        #region OTHER DATA

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        PrimitiveDescriptor<uint?> lowerMultiplicityDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        PrimitiveDescriptor<uint?> upperMultiplicityDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        PrimitiveDescriptor<bool?> upperMultiplicityInfiniteDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        PrimitiveDescriptor<string> gidDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        PrimitiveDescriptor<bool?> variationDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        PrimitiveListDescriptor<FullBindingTimeEnum> validBindingTimesDescriptor;

        #endregion

        #region .structors

        [GeneratedCode("AR", "")]
        public SdgForeignReferenceWithVariation(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

        [GeneratedCode("AR", "")]
        static private string DefaultName => "SdgForeignReferenceWithVariation";

        [GeneratedCode("AR", "")]
        public SdgForeignReferenceWithVariation(string name, BaseElement owner) : base(name, owner) { }

        [GeneratedCode("AR", "")]
        protected SdgForeignReferenceWithVariation(SdgForeignReferenceWithVariation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        #endregion

        #region OTHER PROPERTIES

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> LowerMultiplicity
        {
            get
            {
                if (lowerMultiplicityDescriptor == null)
                    lowerMultiplicityDescriptor = new PrimitiveDescriptor<uint?>();
                if (!lowerMultiplicityDescriptor.IsInitialized)
                    lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic, true, false, null);
                return lowerMultiplicityDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic LowerMultiplicityStatic => SdgForeignReferenceWithVariationStatic.LowerMultiplicity ?? (SdgForeignReferenceWithVariationStatic.LowerMultiplicity = new PrimitiveDescriptorStatic(nameof(LowerMultiplicity)));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> UpperMultiplicity
        {
            get
            {
                if (upperMultiplicityDescriptor == null)
                    upperMultiplicityDescriptor = new PrimitiveDescriptor<uint?>();
                if (!upperMultiplicityDescriptor.IsInitialized)
                    upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic, true, false, null);
                return upperMultiplicityDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic UpperMultiplicityStatic => SdgForeignReferenceWithVariationStatic.UpperMultiplicity ?? (SdgForeignReferenceWithVariationStatic.UpperMultiplicity = new PrimitiveDescriptorStatic(nameof(UpperMultiplicity)));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> UpperMultiplicityInfinite
        {
            get
            {
                if (upperMultiplicityInfiniteDescriptor == null)
                    upperMultiplicityInfiniteDescriptor = new PrimitiveDescriptor<bool?>();
                if (!upperMultiplicityInfiniteDescriptor.IsInitialized)
                    upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic, true, false, null);
                return upperMultiplicityInfiniteDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic UpperMultiplicityInfiniteStatic => SdgForeignReferenceWithVariationStatic.UpperMultiplicityInfinite ?? (SdgForeignReferenceWithVariationStatic.UpperMultiplicityInfinite = new PrimitiveDescriptorStatic(nameof(UpperMultiplicityInfinite)));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Gid
        {
            get
            {
                if (gidDescriptor == null)
                    gidDescriptor = new PrimitiveDescriptor<string>();
                if (!gidDescriptor.IsInitialized)
                    gidDescriptor.Initialize(this, GidStatic, true, false, value => value.StringConfirmsPattern("(for NMTOKEN)?"));
                return gidDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic GidStatic => SdgForeignReferenceWithVariationStatic.Gid ?? (SdgForeignReferenceWithVariationStatic.Gid = new PrimitiveDescriptorStatic(nameof(Gid)));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> Variation
        {
            get
            {
                if (variationDescriptor == null)
                    variationDescriptor = new PrimitiveDescriptor<bool?>();
                if (!variationDescriptor.IsInitialized)
                    variationDescriptor.Initialize(this, VariationStatic, true, false, null);
                return variationDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic VariationStatic => SdgForeignReferenceWithVariationStatic.Variation ?? (SdgForeignReferenceWithVariationStatic.Variation = new PrimitiveDescriptorStatic(nameof(Variation)));

        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<FullBindingTimeEnum> ValidBindingTimes
        {
            get
            {
                if (validBindingTimesDescriptor == null)
                    validBindingTimesDescriptor = new PrimitiveListDescriptor<FullBindingTimeEnum>();
                if (!validBindingTimesDescriptor.IsInitialized)
                    validBindingTimesDescriptor.Initialize(this, ValidBindingTimesStatic, true, 0, 255, false, null, null, null, null);
                return validBindingTimesDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPrimitiveListDescriptorStatic ValidBindingTimesStatic => SdgForeignReferenceWithVariationStatic.ValidBindingTimes ?? (SdgForeignReferenceWithVariationStatic.ValidBindingTimes = new PrimitiveListDescriptorStatic(nameof(ValidBindingTimes)));

        #endregion

        #region OTHER METHODS

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgForeignReferenceWithVariation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            {
                XNamespace ns = node.Name.Namespace;
                XElement element;
                if ((element = node.Element(ns + "LOWER-MULTIPLICITY")) != null)
                    LowerMultiplicity.Set(element.ReadCustomUInt(this));
                else if (clearNonSplits)
                    LowerMultiplicity.Set(null);
            }

            {
                XNamespace ns = node.Name.Namespace;
                XElement element;
                if ((element = node.Element(ns + "UPPER-MULTIPLICITY")) != null)
                    UpperMultiplicity.Set(element.ReadCustomUInt(this));
                else if (clearNonSplits)
                    UpperMultiplicity.Set(null);
            }

            {
                XNamespace ns = node.Name.Namespace;
                XElement element;
                if ((element = node.Element(ns + "UPPER-MULTIPLICITY-INFINITE")) != null)
                    UpperMultiplicityInfinite.Set((bool)element);
                else if (clearNonSplits)
                    UpperMultiplicityInfinite.Set(null);
            }

            {
                XNamespace ns = node.Name.Namespace;
                XElement element;
                if ((element = node.Element(ns + "GID")) != null)
                    Gid.Set(element.Value == string.Empty ? null : element.Value);
                else if (clearNonSplits)
                    Gid.Set(null);
            }

            {
                XNamespace ns = node.Name.Namespace;
                XElement element;
                if ((element = node.Element(ns + "VARIATION")) != null)
                    Variation.Set((bool)element);
                else if (clearNonSplits)
                    Variation.Set(null);
            }

            if (clearNonSplits)
                ValidBindingTimes.Clear();
            {
                XNamespace ns = node.Name.Namespace;
                XElement element;
                if ((element = node.Element(ns + "VALID-BINDING-TIMES")) != null)
                {
                    foreach (XElement child in element.Elements(element.Name.Namespace + "VALID-BINDING-TIME"))
                    {
                        switch (child.Value)
                        {
                            case "BLUEPRINT-DERIVATION-TIME":
                                ValidBindingTimes.Add(FullBindingTimeEnum.BlueprintDerivationTime);
                                break;
                            case "CODE-GENERATION-TIME":
                                ValidBindingTimes.Add(FullBindingTimeEnum.CodeGenerationTime);
                                break;
                            case "LINK-TIME":
                                ValidBindingTimes.Add(FullBindingTimeEnum.LinkTime);
                                break;
                            case "POST-BUILD":
                                ValidBindingTimes.Add(FullBindingTimeEnum.PostBuild);
                                break;
                            case "PRE-COMPILE-TIME":
                                ValidBindingTimes.Add(FullBindingTimeEnum.PreCompileTime);
                                break;
                            case "SYSTEM-DESIGN-TIME":
                                ValidBindingTimes.Add(FullBindingTimeEnum.SystemDesignTime);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }


        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
                WriteAttributesToXml(writer);

            if (writeNonSplits || (splitKeyList?.Contains(ShortName) ?? false))
            {
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }
            if (ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment aShortNameFragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    aShortNameFragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (LongName.Value != default)
            {
                if (writeNonSplits || (splitKeyList?.Contains(LongName) ?? false))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Desc.Value != default)
            {
                if (writeNonSplits || (splitKeyList?.Contains(Desc) ?? false))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || (splitKeyList?.Contains(Category) ?? false))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            if (AdminData.Value != default)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Introduction.Value != default)
            {
                if (writeNonSplits || (splitKeyList?.Contains(Introduction) ?? false))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation aAnnotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    aAnnotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (LowerMultiplicity.Value.HasValue && writeNonSplits)
                writer.WriteElementString("LOWER-MULTIPLICITY", LowerMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            if (UpperMultiplicity.Value.HasValue && writeNonSplits)
                writer.WriteElementString("UPPER-MULTIPLICITY", UpperMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            if (UpperMultiplicityInfinite.Value.HasValue && writeNonSplits)
                writer.WriteElementString("UPPER-MULTIPLICITY-INFINITE", UpperMultiplicityInfinite.Value.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(Gid.Value))
            {
                if (writeNonSplits || (splitKeyList?.Contains(Gid) ?? false))
                {
                    writer.WriteElementString("GID", Gid.Value);
                }
            }
            if (!string.IsNullOrEmpty(DestMetaClass.Value))
            {
                if (writeNonSplits || (splitKeyList?.Contains(DestMetaClass) ?? false))
                {
                    writer.WriteElementString("DEST-META-CLASS", DestMetaClass.Value);
                }
            }
            if (Variation.Value.HasValue && writeNonSplits)
                writer.WriteElementString("VARIATION", Variation.Value.Value ? "true" : "false");
            if (ValidBindingTimes.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("VALID-BINDING-TIMES");
                foreach (FullBindingTimeEnum aFullBinfingTimeEnumValue in ValidBindingTimes)
                {
                    switch (aFullBinfingTimeEnumValue)
                    {
                        case FullBindingTimeEnum.BlueprintDerivationTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "BLUEPRINT-DERIVATION-TIME");
                            break;
                        case FullBindingTimeEnum.CodeGenerationTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "CODE-GENERATION-TIME");
                            break;
                        case FullBindingTimeEnum.LinkTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "LINK-TIME");
                            break;
                        case FullBindingTimeEnum.PostBuild:
                            writer.WriteElementString("VALID-BINDING-TIME", "POST-BUILD");
                            break;
                        case FullBindingTimeEnum.PreCompileTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "PRE-COMPILE-TIME");
                            break;
                        case FullBindingTimeEnum.SystemDesignTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "SYSTEM-DESIGN-TIME");
                            break;
                        default:
                            break;
                    }
                }
                writer.WriteEndElement();
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(LowerMultiplicity))
                LowerMultiplicity.Set(null);
            if (!splitKeyList.Contains(UpperMultiplicity))
                UpperMultiplicity.Set(null);
            if (!splitKeyList.Contains(UpperMultiplicityInfinite))
                UpperMultiplicityInfinite.Set(null);
            if (!splitKeyList.Contains(Gid))
                Gid.Set(null);
            if (!splitKeyList.Contains(Variation))
                Variation.Set(null);
            if (!splitKeyList.Contains(ValidBindingTimes))
                ValidBindingTimes.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) return true;
            if ((splitKeyList.Contains("LOWER-MULTIPLICITY") || node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY") == null))
            {
                if ((splitKeyList.Contains("UPPER-MULTIPLICITY") || node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY") == null))
                {
                    if ((splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") || node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE") == null))
                    {
                        if ((splitKeyList.Contains("GID") || node.Element(node.Name.Namespace + "GID") == null))
                        {
                            if ((splitKeyList.Contains("VARIATION") || node.Element(node.Name.Namespace + "VARIATION") == null))
                            {
                                if (!splitKeyList.Contains("VALID-BINDING-TIMES"))
                                {
                                    XElement element;
                                    if ((element = node.Element(node.Name.Namespace + "VALID-BINDING-TIMES")) != null)
                                        return !element.IsEmpty;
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
            if (base.HasNonSplits(splitKeyList)) return true;

            if ((splitKeyList.Contains(LowerMultiplicity) || LowerMultiplicity.Value == null))
            {
                if ((splitKeyList.Contains(UpperMultiplicity) || UpperMultiplicity.Value == null))
                {
                    if ((splitKeyList.Contains(UpperMultiplicityInfinite) || UpperMultiplicityInfinite.Value == null))
                    {
                        if ((splitKeyList.Contains(Gid) || Gid.Value == null))
                        {
                            if ((splitKeyList.Contains(Variation) || Variation.Value == null))
                            {
                                if (!splitKeyList.Contains(ValidBindingTimes))
                                    if (ValidBindingTimes.Any())
                                        return true;
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
