namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;

    using System.Collections.Generic;
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using System.Linq;
    using System.ComponentModel;
    
    
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [ContextID(101, 100, 980)]
    public class SdgAggregationWithVariation : SdgAttribute, ISdgAggregationWithVariation
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ARPropertyDescriptor<ISdgClass> subSdgRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.UInt32?> lowerMultiplicityDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.UInt32?> upperMultiplicityDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Boolean?> upperMultiplicityInfiniteDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.String> gidDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Boolean?> variationDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveListDescriptor<FullBindingTimeEnum> validBindingTimesDescriptor;

        /// <summary>
        /// Constructor providing default name and owner entity
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SdgAggregationWithVariation(BaseElement owner) : 
                this(owner.CreateNewDefaultName(DefaultName), owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SdgAggregationWithVariation";
            }
        }

        /// <summary>
        /// Constructor providing name and parent entity
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SdgAggregationWithVariation(string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Internal constructor used for copy mechanism
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SdgAggregationWithVariation(SdgAggregationWithVariation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISdgClass> SubSdgRef
        {
            get
            {
                subSdgRefDescriptor = subSdgRefDescriptor ?? new ARPropertyDescriptor<ISdgClass>();
                if (!subSdgRefDescriptor.IsInitialized)
                {
                    subSdgRefDescriptor.Initialize(this, SubSdgRefStatic, true, false, false, false, null, null);
                }

                return subSdgRefDescriptor;
            }
        }
        
        /// <summary>
        /// Static access to descriptor to easily obtain metadata information
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SubSdgRefStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.SubSdgRef == null)
                {
                    SdgAggregationWithVariationStatic.SubSdgRef = new PropertyDescriptorStatic("SubSdgRef");
                }

                return SdgAggregationWithVariationStatic.SubSdgRef;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.UInt32?> LowerMultiplicity
        {
            get
            {
                lowerMultiplicityDescriptor = lowerMultiplicityDescriptor ?? new PrimitiveDescriptor<System.UInt32?>();
                if (!lowerMultiplicityDescriptor.IsInitialized)
                {
                    lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic, true, false, null);
                }

                return lowerMultiplicityDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LowerMultiplicityStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.LowerMultiplicity == null)
                {
                    SdgAggregationWithVariationStatic.LowerMultiplicity = new PrimitiveDescriptorStatic("LowerMultiplicity");
                }

                return SdgAggregationWithVariationStatic.LowerMultiplicity;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.UInt32?> UpperMultiplicity
        {
            get
            {
                upperMultiplicityDescriptor = upperMultiplicityDescriptor ?? new PrimitiveDescriptor<System.UInt32?>();
                if (!upperMultiplicityDescriptor.IsInitialized)
                {
                    upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic, true, false, null);
                }

                return upperMultiplicityDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpperMultiplicityStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.UpperMultiplicity == null)
                {
                    SdgAggregationWithVariationStatic.UpperMultiplicity = new PrimitiveDescriptorStatic("UpperMultiplicity");
                }

                return SdgAggregationWithVariationStatic.UpperMultiplicity;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Boolean?> UpperMultiplicityInfinite
        {
            get
            {
                upperMultiplicityInfiniteDescriptor = upperMultiplicityInfiniteDescriptor ?? new PrimitiveDescriptor<System.Boolean?>();
                if (!upperMultiplicityInfiniteDescriptor.IsInitialized)
                {
                    upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic, true, false, null);
                }

                return upperMultiplicityInfiniteDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpperMultiplicityInfiniteStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.UpperMultiplicityInfinite == null)
                {
                    SdgAggregationWithVariationStatic.UpperMultiplicityInfinite = new PrimitiveDescriptorStatic("UpperMultiplicityInfinite");
                }

                return SdgAggregationWithVariationStatic.UpperMultiplicityInfinite;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> Gid
        {
            get
            {
                gidDescriptor = gidDescriptor ?? new PrimitiveDescriptor<System.String>();
                if (!gidDescriptor.IsInitialized)
                {
                    gidDescriptor.Initialize(this, GidStatic, true, false, (System.String value) => { return ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"); });
                }

                return gidDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic GidStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.Gid == null)
                {
                    SdgAggregationWithVariationStatic.Gid = new PrimitiveDescriptorStatic("Gid");
                }

                return SdgAggregationWithVariationStatic.Gid;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Boolean?> Variation
        {
            get
            {
                variationDescriptor = variationDescriptor ?? new PrimitiveDescriptor<System.Boolean?>();
                if (!variationDescriptor.IsInitialized)
                {
                    variationDescriptor.Initialize(this, VariationStatic, true, false, null);
                }

                return variationDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VariationStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.Variation == null)
                {
                    SdgAggregationWithVariationStatic.Variation = new PrimitiveDescriptorStatic("Variation");
                }

                return SdgAggregationWithVariationStatic.Variation;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<FullBindingTimeEnum> ValidBindingTimes
        {
            get
            {
                validBindingTimesDescriptor = validBindingTimesDescriptor ?? new PrimitiveListDescriptor<FullBindingTimeEnum>();
                if (!validBindingTimesDescriptor.IsInitialized)
                {
                    validBindingTimesDescriptor.Initialize(this, ValidBindingTimesStatic, true, 0, 255, false, null, null, null, null);
                }

                return validBindingTimesDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic ValidBindingTimesStatic
        {
            get
            {
                if (SdgAggregationWithVariationStatic.ValidBindingTimes == null)
                {
                    SdgAggregationWithVariationStatic.ValidBindingTimes = new PrimitiveListDescriptorStatic("ValidBindingTimes");
                }

                return SdgAggregationWithVariationStatic.ValidBindingTimes;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgAggregationWithVariation(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from XML.
        /// </summary>
        /// <param name="node">The node data.</param>
        /// <param name="atElement">Last elementary in the Xml. Do not increment this counter.</param>
        /// <param name="protocol">The protocol for the Xml loading.</param>
        /// <param name="clearNonSplits">When true properties not contained in XML will be written empty.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Read all base class properties first
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement child;
            // Read LOWER-MULTIPLICITY property
            if ((child = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) != null)
            {
                LowerMultiplicity.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    LowerMultiplicity.Set(null);
                }
            }

            // Read UPPER-MULTIPLICITY property
            if ((child = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) != null)
            {
                UpperMultiplicity.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    UpperMultiplicity.Set(null);
                }
            }

            // Read UPPER-MULTIPLICITY-INFINITE property
            if ((child = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) != null)
            {
                UpperMultiplicityInfinite.Set((Boolean?)child);
            }
            else
            {
                if (clearNonSplits)
                {
                    UpperMultiplicityInfinite.Set(null);
                }
            }

            // Read GID property
            if ((child = node.Element(node.Name.Namespace + "GID")) != null)
            {
                Gid.Set(child.Value == string.Empty ? null : child.Value);
            }
            else
            {
                if (clearNonSplits)
                {
                    Gid.Set(null);
                }
            }

            // Read VARIATION property
            if ((child = node.Element(node.Name.Namespace + "VARIATION")) != null)
            {
                Variation.Set((Boolean?)child);
            }
            else
            {
                if (clearNonSplits)
                {
                    Variation.Set(null);
                }
            }

            // Read VALID-BINDING-TIMES property
            if (clearNonSplits)
            {
                ValidBindingTimes.Clear();
            }
            // Read VALID-BINDING-TIMES property
            if ((child = node.Element(node.Name.Namespace + "VALID-BINDING-TIMES")) != null)
            {
                foreach (XElement element in child.Elements(child.Name.Namespace + "VALID-BINDING-TIME"))
                {
                    switch (element.Value)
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
                    }
                }
            }

            // Read SUB-SDG-REF property
            if ((child = node.Element(node.Name.Namespace + "SUB-SDG-REF")) != null)
            {
                string dest;
                string baseName;
                uint? index;
                string blueprintValue;
                SubSdgRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else
            {
                if (clearNonSplits)
                {
                    if (SubSdgRef.Value != null)
                    {
                        SubSdgRef.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the element to the xml file. It may decide to omit the node for non-splits according to writeNonSplits.
        /// </summary>
        /// <param name="writer">The XmlWriter.</param>
        /// <param name="autosarProjectFile">The AutosarProjectFile to which the split information should be applied.</param>
        /// <param name="writeNonSplits">True if non-splits are intended to be written.</param>
        /// <param name="splitKeyList">List of properties which shall be split to separate ARXML file. Can be null. IBaseDescriptor is implemented by every property.</param>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Write MSR metadata
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }
            // Write SHORT-NAME property
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
                if ((!string.IsNullOrEmpty(ShortNameBlueprintValue.Value)) || (!string.IsNullOrEmpty(ShortNameNamePattern.Value)))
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
                else
                {
                    if (!string.IsNullOrEmpty(ShortName.Value))
                    {
                        writer.WriteElementString("SHORT-NAME", ShortName.Value);
                    }
                }
            }
            // Write SHORT-NAME-FRAGMENTS property
            if (ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (GenericStructure.GeneralTemplateClasses.IShortNameFragment element in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Write LONG-NAME property
            if (LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // Write DESC property
            if (Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // Write CATEGORY property
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            // Write ADMIN-DATA property
            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // Write INTRODUCTION property
            if (Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // Write ANNOTATIONS property
            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (AUTOSAR.Documentation.Annotation.IAnnotation element in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Write LOWER-MULTIPLICITY property
            if (LowerMultiplicity.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("LOWER-MULTIPLICITY", LowerMultiplicity.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Write UPPER-MULTIPLICITY property
            if (UpperMultiplicity.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY", UpperMultiplicity.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Write UPPER-MULTIPLICITY-INFINITE property
            if (UpperMultiplicityInfinite.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY-INFINITE", UpperMultiplicityInfinite.Value.Value ? "true" : "false");
            }
            // Write GID property
            if (!string.IsNullOrEmpty(Gid.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Gid)))
                {
                    writer.WriteElementString("GID", Gid.Value);
                }
            }
            // Write VARIATION property
            if (Variation.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("VARIATION", Variation.Value.Value ? "true" : "false");
            }
            // Write VALID-BINDING-TIMES property
            if (ValidBindingTimes.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("VALID-BINDING-TIMES");
                foreach (ModelRestrictionTypes.FullBindingTimeEnum element in ValidBindingTimes)
                {
                    switch (element)
                    {
                        case ModelRestrictionTypes.FullBindingTimeEnum.BlueprintDerivationTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "BLUEPRINT-DERIVATION-TIME");
                            break;
                        case ModelRestrictionTypes.FullBindingTimeEnum.CodeGenerationTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "CODE-GENERATION-TIME");
                            break;
                        case ModelRestrictionTypes.FullBindingTimeEnum.LinkTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "LINK-TIME");
                            break;
                        case ModelRestrictionTypes.FullBindingTimeEnum.PostBuild:
                            writer.WriteElementString("VALID-BINDING-TIME", "POST-BUILD");
                            break;
                        case ModelRestrictionTypes.FullBindingTimeEnum.PreCompileTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "PRE-COMPILE-TIME");
                            break;
                        case ModelRestrictionTypes.FullBindingTimeEnum.SystemDesignTime:
                            writer.WriteElementString("VALID-BINDING-TIME", "SYSTEM-DESIGN-TIME");
                            break;
                    }
                }
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(SubSdgRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SubSdgRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, SubSdgRef.AUTOSARReference, "SUB-SDG-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            // Dereference base class properties
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.LowerMultiplicity))
            {
                LowerMultiplicity.Set(null);
            }
            if (!splitKeyList.Contains(this.UpperMultiplicity))
            {
                UpperMultiplicity.Set(null);
            }
            if (!splitKeyList.Contains(this.UpperMultiplicityInfinite))
            {
                UpperMultiplicityInfinite.Set(null);
            }
            if (!splitKeyList.Contains(this.Gid))
            {
                Gid.Set(null);
            }
            if (!splitKeyList.Contains(this.Variation))
            {
                Variation.Set(null);
            }
            if (!splitKeyList.Contains(this.ValidBindingTimes))
            {
                ValidBindingTimes.Clear();
            }
            if (!splitKeyList.Contains(this.SubSdgRef))
            {
                SubSdgRef.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XNamespace ns = node.Name.Namespace;
            XElement child;
            if (splitKeyList.Contains("LOWER-MULTIPLICITY") || (node.Element(ns + "LOWER-MULTIPLICITY") == null))
            {
                if (splitKeyList.Contains("UPPER-MULTIPLICITY") || (node.Element(ns + "UPPER-MULTIPLICITY") == null))
                {
                    if (splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") || (node.Element(ns + "UPPER-MULTIPLICITY-INFINITE") == null))
                    {
                        if (splitKeyList.Contains("GID") || (node.Element(ns + "GID") == null))
                        {
                            if (splitKeyList.Contains("VARIATION") || (node.Element(ns + "VARIATION") == null))
                            {
                                if (splitKeyList.Contains("VALID-BINDING-TIMES") || ((child = node.Element(ns + "VALID-BINDING-TIMES")) == null || child.IsEmpty))
                                {
                                    if (!splitKeyList.Contains("SUB-SDG-REF") && (node.Element(ns + "SUB-SDG-REF") != null))
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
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
            if (splitKeyList.Contains(this.LowerMultiplicity) || (LowerMultiplicity.Value == null))
            {
                if (splitKeyList.Contains(this.UpperMultiplicity) || (UpperMultiplicity.Value == null))
                {
                    if (splitKeyList.Contains(this.UpperMultiplicityInfinite) || (UpperMultiplicityInfinite.Value == null))
                    {
                        if ((splitKeyList.Contains(this.Gid)) || (Gid.Value == null))
                        {
                            if (splitKeyList.Contains(this.Variation) || Variation.Value == null)
                            {
                                if (splitKeyList.Contains(this.ValidBindingTimes) || (!ValidBindingTimes.Any()))
                                {
                                    if (!splitKeyList.Contains(this.SubSdgRef) && (this.SubSdgRef.Value != null))
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }
    }
}
