using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
    /// <summary>
    /// .NET wrapper class for "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION" AUTOSAR element (see AUTOSAR_MOD_AbstractRequirementsGenericStructure.pdf V8.03.00, page 511, chapter '10.5.3 SdgPrimitiveAttributeWithVariation')
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 987)]
    public class SdgPrimitiveAttributeWithVariation
        : SdgAbstractPrimitiveAttribute, ISdgPrimitiveAttributeWithVariation
    {
        #region Property Descriptors
        #region PrimitiveDescriptors

        /// <summary>
        /// print name for lowerMultiplicity
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> lowerMultiplicityDescriptor;

        /// <summary>
        /// print name for upperMultiplicity
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> upperMultiplicityDescriptor;

        /// <summary>
        /// print name for upperMultiplicityInfinite
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> upperMultiplicityInfiniteDescriptor;

        /// <summary>
        /// print name for gid
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> gidDescriptor;

        /// <summary>
        /// print name for maxIntervalType
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum> maxIntervalTypeDescriptor;

        /// <summary>
        /// print name for minIntervalType
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum> minIntervalTypeDescriptor;

        /// <summary>
        /// print name for max
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> maxDescriptor;

        /// <summary>
        /// print name for maxLength
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> maxLengthDescriptor;

        /// <summary>
        /// print name for min
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> minDescriptor;

        /// <summary>
        /// print name for minLength
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> minLengthDescriptor;

        /// <summary>
        /// print name for pattern
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> patternDescriptor;

        /// <summary>
        /// print name for variation
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> variationDescriptor;

        #endregion
        #region PrimitiveListDescriptors

        /// <summary>
        /// print name for validBindingTimes
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<ModelRestrictionTypes.FullBindingTimeEnum> validBindingTimesDescriptor;

        #endregion
        #region ICloneableEntity

        /// <summary>
        /// Deep copies this instance.
        /// </summary>
        /// <param name="newOwner">The new owner of the deep copied element.</param>
        /// <returns></returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgPrimitiveAttributeWithVariation(this, newOwner, copyProtocol);
        }

        #endregion

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgPrimitiveAttributeWithVariation"/> class (<see cref="ElementNameHelper.CreateNewDefaultName"/> should be used for name).
        /// </summary>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public SdgPrimitiveAttributeWithVariation(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name for new instances.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "SdgPrimitiveAttributeWithVariation"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgPrimitiveAttributeWithVariation"/> class (<see cref="ElementNameHelper.CreateNewDefaultName"/> should be used for name).
        /// </summary>
        [GeneratedCode("AR", "")]
        [SuppressMessage("Compiler", "CS0628:New protected member declared in sealed type", Justification = "Update the model version to protect the constructor.")]
        public SdgPrimitiveAttributeWithVariation(string name, BaseElement owner)
            : base(name, owner)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="SdgPrimitiveAttributeWithVariation"/> class.
        /// </summary>
        [GeneratedCode("AR", "")]
        [SuppressMessage("Compiler", "CS0628:New protected member declared in sealed type", Justification = "Update the model version to protect the constructor.")]
        protected SdgPrimitiveAttributeWithVariation(SdgPrimitiveAttributeWithVariation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the descriptor for property <see cref="LowerMultiplicity"/> (a proxy for property <see cref="LowerMultiplicity"/>).
        /// Proxy for element: LOWER-MULTIPLICITY
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> LowerMultiplicity
        {
            get
            {
                lowerMultiplicityDescriptor = lowerMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!lowerMultiplicityDescriptor.IsInitialized)
                {
                    lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic, true);
                }
                return lowerMultiplicityDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="LowerMultiplicity"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LowerMultiplicityStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.LowerMultiplicity ?? (SdgPrimitiveAttributeWithVariationStatic.LowerMultiplicity = new PrimitiveDescriptorStatic("LowerMultiplicity")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="UpperMultiplicity"/> (a proxy for property <see cref="UpperMultiplicity"/>).
        /// Proxy for element: UPPER-MULTIPLICITY
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> UpperMultiplicity
        {
            get
            {
                upperMultiplicityDescriptor = upperMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!upperMultiplicityDescriptor.IsInitialized)
                {
                    upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic, true);
                }
                return upperMultiplicityDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="UpperMultiplicity"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpperMultiplicityStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.UpperMultiplicity ?? (SdgPrimitiveAttributeWithVariationStatic.UpperMultiplicity = new PrimitiveDescriptorStatic("UpperMultiplicity")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="UpperMultiplicityInfinite"/> (a proxy for property <see cref="UpperMultiplicityInfinite"/>).
        /// Proxy for element: UPPER-MULTIPLICITY-INFINITE
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> UpperMultiplicityInfinite
        {
            get
            {
                upperMultiplicityInfiniteDescriptor = upperMultiplicityInfiniteDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!upperMultiplicityInfiniteDescriptor.IsInitialized)
                {
                    upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic, true);
                }
                return upperMultiplicityInfiniteDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="UpperMultiplicityInfinite"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpperMultiplicityInfiniteStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.UpperMultiplicityInfinite ?? (SdgPrimitiveAttributeWithVariationStatic.UpperMultiplicityInfinite = new PrimitiveDescriptorStatic("UpperMultiplicityInfinite")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="Gid"/> (a proxy for property <see cref="Gid"/>).
        /// Proxy for element: GID (line 7858 in cubes file \AUTOSAR Releases\R19-11_S8.03.00\NonStdRep\CDD\General\SystemTemplateGeneral_BaseCubes.cubes; type: 'NMTOKEN')
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Gid
        {
            get
            {
                gidDescriptor = gidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!gidDescriptor.IsInitialized)
                {
#pragma warning disable 0612, 0618
                    gidDescriptor.Initialize(this, GidStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"));
#pragma warning restore 0612, 0618
                }
                return gidDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="Gid"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic GidStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.Gid ?? (SdgPrimitiveAttributeWithVariationStatic.Gid = new PrimitiveDescriptorStatic("Gid")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="MaxIntervalType"/> (a proxy for property <see cref="MaxIntervalType"/>).
        /// Proxy for element: INTERVAL-TYPE 
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum> MaxIntervalType
        {
            get
            {
                maxIntervalTypeDescriptor = maxIntervalTypeDescriptor ?? new PrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum>();
                if (!maxIntervalTypeDescriptor.IsInitialized)
                {
                    maxIntervalTypeDescriptor.Initialize(this, MaxIntervalTypeStatic, true);
                }
                return maxIntervalTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="MaxIntervalType"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxIntervalTypeStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.MaxIntervalType ?? (SdgPrimitiveAttributeWithVariationStatic.MaxIntervalType = new PrimitiveDescriptorStatic("MaxIntervalType")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="MinIntervalType"/> (a proxy for property <see cref="MinIntervalType"/>).
        /// Proxy for element: INTERVAL-TYPE 
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum> MinIntervalType
        {
            get
            {
                minIntervalTypeDescriptor = minIntervalTypeDescriptor ?? new PrimitiveDescriptor<AsamHdo.Constraints.IntervalTypeEnum>();
                if (!minIntervalTypeDescriptor.IsInitialized)
                {
                    minIntervalTypeDescriptor.Initialize(this, MinIntervalTypeStatic, true);
                }
                return minIntervalTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="MinIntervalType"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinIntervalTypeStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.MinIntervalType ?? (SdgPrimitiveAttributeWithVariationStatic.MinIntervalType = new PrimitiveDescriptorStatic("MinIntervalType")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="Max"/> (a proxy for property <see cref="Max"/>).
        /// Proxy for element: MAX
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Max
        {
            get
            {
                maxDescriptor = maxDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!maxDescriptor.IsInitialized)
                {
                    maxDescriptor.Initialize(this, MaxStatic, true);
                }
                return maxDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="Max"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.Max ?? (SdgPrimitiveAttributeWithVariationStatic.Max = new PrimitiveDescriptorStatic("Max")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="MaxLength"/> (a proxy for property <see cref="MaxLength"/>).
        /// Proxy for element: MAX-LENGTH (line 7920 in cubes file \AUTOSAR Releases\R19-11_S8.03.00\NonStdRep\CDD\General\SystemTemplateGeneral_BaseCubes.cubes; type: 'xsd:nonNegativeInteger')
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> MaxLength
        {
            get
            {
                maxLengthDescriptor = maxLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!maxLengthDescriptor.IsInitialized)
                {
                    maxLengthDescriptor.Initialize(this, MaxLengthStatic, true);
                }
                return maxLengthDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="MaxLength"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxLengthStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.MaxLength ?? (SdgPrimitiveAttributeWithVariationStatic.MaxLength = new PrimitiveDescriptorStatic("MaxLength")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="Min"/> (a proxy for property <see cref="Min"/>).
        /// Proxy for element: MIN
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Min
        {
            get
            {
                minDescriptor = minDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!minDescriptor.IsInitialized)
                {
                    minDescriptor.Initialize(this, MinStatic, true);
                }
                return minDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="Min"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.Min ?? (SdgPrimitiveAttributeWithVariationStatic.Min = new PrimitiveDescriptorStatic("Min")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="MinLength"/> (a proxy for property <see cref="MinLength"/>).
        /// Proxy for element: MIN-LENGTH (line 7945 in cubes file \AUTOSAR Releases\R19-11_S8.03.00\NonStdRep\CDD\General\SystemTemplateGeneral_BaseCubes.cubes; type: 'xsd:nonNegativeInteger')
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> MinLength
        {
            get
            {
                minLengthDescriptor = minLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!minLengthDescriptor.IsInitialized)
                {
                    minLengthDescriptor.Initialize(this, MinLengthStatic, true);
                }
                return minLengthDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="MinLength"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinLengthStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.MinLength ?? (SdgPrimitiveAttributeWithVariationStatic.MinLength = new PrimitiveDescriptorStatic("MinLength")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="Pattern"/> (a proxy for property <see cref="Pattern"/>).
        /// Proxy for element: PATTERN
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Pattern
        {
            get
            {
                patternDescriptor = patternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!patternDescriptor.IsInitialized)
                {
                    patternDescriptor.Initialize(this, PatternStatic, true);
                }
                return patternDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="Pattern"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PatternStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.Pattern ?? (SdgPrimitiveAttributeWithVariationStatic.Pattern = new PrimitiveDescriptorStatic("Pattern")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="Variation"/> (a proxy for property <see cref="Variation"/>).
        /// Proxy for element: VARIATION
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> Variation
        {
            get
            {
                variationDescriptor = variationDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!variationDescriptor.IsInitialized)
                {
                    variationDescriptor.Initialize(this, VariationStatic, true);
                }
                return variationDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="Variation"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VariationStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.Variation ?? (SdgPrimitiveAttributeWithVariationStatic.Variation = new PrimitiveDescriptorStatic("Variation")); }
        }

        /// <summary>
        /// Gets the descriptor for property <see cref="ValidBindingTimes"/> (a proxy for property <see cref="ValidBindingTimes"/>).
        /// Proxy for element: VALID-BINDING-TIMES
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<ModelRestrictionTypes.FullBindingTimeEnum> ValidBindingTimes
        {
            get
            {
                validBindingTimesDescriptor = validBindingTimesDescriptor ?? new PrimitiveListDescriptor<ModelRestrictionTypes.FullBindingTimeEnum>();
                if (!validBindingTimesDescriptor.IsInitialized)
                {
                    validBindingTimesDescriptor.Initialize(this, ValidBindingTimesStatic, true, 0, 255);
                }
                return validBindingTimesDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for property <see cref="ValidBindingTimes"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic ValidBindingTimesStatic
        {
            get { return SdgPrimitiveAttributeWithVariationStatic.ValidBindingTimes ?? (SdgPrimitiveAttributeWithVariationStatic.ValidBindingTimes = new PrimitiveListDescriptorStatic("ValidBindingTimes")); }
        }

        #endregion
        #region XML Write/Read Support

        /// <summary>
        /// Overridden xml deserialization for this element. Current xml node is referenced by <paramref name="node"/>.
        /// Can be used to deserialize attributes, child elements and values.
        /// </summary>
        /// <param name="node">The currently proceeded xml node.</param>
        /// <param name="atElement">Used for logging - contains the number of the currently processed element (XML element tag relevant only.)</param>
        /// <param name="protocol">The XmlReadProtocol containing possibly recorded log messages during this reading operation.</param>
        /// <param name="clearNonSplits">If this flag is true, all elements/attributes/values that are not contained in an owned split-file element will be cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // --Attributes--

            var nodeAttribute = node.Attribute("INTERVAL-TYPE");
            if (nodeAttribute != null)
            {
                switch (nodeAttribute.Value)
                {
                    case "CLOSED":
                        MaxIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Closed);
                        break;
                    case "OPEN":
                        MaxIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Open);
                        break;
                }
            }
            else
            {
                if (clearNonSplits)
                    MaxIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Unspecified);
            }

            nodeAttribute = node.Attribute("INTERVAL-TYPE");
            if (nodeAttribute != null)
            {
                switch (nodeAttribute.Value)
                {
                    case "CLOSED":
                        MinIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Closed);
                        break;
                    case "OPEN":
                        MinIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Open);
                        break;
                }
            }
            else
            {
                if (clearNonSplits)
                    MinIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Unspecified);
            }

            // --Elements--

            XElement nodeChoice;
            nodeChoice = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY");
            if (nodeChoice != null)
            {
                LowerMultiplicity.Set(nodeChoice.ReadCustomUInt(this));
            }
            else
            {
                if (clearNonSplits)
                    LowerMultiplicity.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY");
            if (nodeChoice != null)
            {
                UpperMultiplicity.Set(nodeChoice.ReadCustomUInt(this));
            }
            else
            {
                if (clearNonSplits)
                    UpperMultiplicity.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE");
            if (nodeChoice != null)
            {
                UpperMultiplicityInfinite.Set((bool)nodeChoice);
            }
            else
            {
                if (clearNonSplits)
                    UpperMultiplicityInfinite.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "GID");
            if (nodeChoice != null)
            {
                Gid.Set(nodeChoice.Value == string.Empty ? null : nodeChoice.Value);
            }
            else
            {
                if (clearNonSplits)
                    Gid.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "MAX");
            if (nodeChoice != null)
            {
                nodeAttribute = nodeChoice.Attribute("INTERVAL-TYPE");
                if (nodeAttribute != null)
                {
                    switch (nodeAttribute.Value)
                    {
                        case "CLOSED":
                            MaxIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Closed);
                            break;
                        case "OPEN":
                            MaxIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Open);
                            break;
                    }
                }
                else
                {
                    if (clearNonSplits)
                        MaxIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Unspecified);
                }
                Max.Set(nodeChoice.ReadCustomDouble(this));
            }
            else
            {
                if (clearNonSplits)
                    Max.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "MAX-LENGTH");
            if (nodeChoice != null)
            {
                MaxLength.Set(nodeChoice.ReadCustomUInt(this));
            }
            else
            {
                if (clearNonSplits)
                    MaxLength.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "MIN");
            if (nodeChoice != null)
            {
                nodeAttribute = nodeChoice.Attribute("INTERVAL-TYPE");
                if (nodeAttribute != null)
                {
                    switch (nodeAttribute.Value)
                    {
                        case "CLOSED":
                            MinIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Closed);
                            break;
                        case "OPEN":
                            MinIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Open);
                            break;
                    }
                }
                else
                {
                    if (clearNonSplits)
                        MinIntervalType.Set(AsamHdo.Constraints.IntervalTypeEnum.Unspecified);
                }
                Min.Set(nodeChoice.ReadCustomDouble(this));
            }
            else
            {
                if (clearNonSplits)
                    Min.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "MIN-LENGTH");
            if (nodeChoice != null)
            {
                MinLength.Set(nodeChoice.ReadCustomUInt(this));
            }
            else
            {
                if (clearNonSplits)
                    MinLength.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "PATTERN");
            if (nodeChoice != null)
            {
                Pattern.Set(nodeChoice.Value == string.Empty ? null : nodeChoice.Value);
            }
            else
            {
                if (clearNonSplits)
                    Pattern.Set(null);
            }
            nodeChoice = node.Element(node.Name.Namespace + "VARIATION");
            if (nodeChoice != null)
            {
                Variation.Set((bool)nodeChoice);
            }
            else
            {
                if (clearNonSplits)
                    Variation.Set(null);
            }

            if (clearNonSplits)
                ValidBindingTimes.Clear();
            nodeChoice = node.Element(node.Name.Namespace + "VALID-BINDING-TIMES");
            if (nodeChoice != null)
            {
                foreach (XElement element in nodeChoice.Elements(nodeChoice.Name.Namespace + "VALID-BINDING-TIME"))
                {
                    switch (element.Value)
                    {
                        case "BLUEPRINT-DERIVATION-TIME":
                            ValidBindingTimes.Add(ModelRestrictionTypes.FullBindingTimeEnum.BlueprintDerivationTime);
                            break;
                        case "CODE-GENERATION-TIME":
                            ValidBindingTimes.Add(ModelRestrictionTypes.FullBindingTimeEnum.CodeGenerationTime);
                            break;
                        case "LINK-TIME":
                            ValidBindingTimes.Add(ModelRestrictionTypes.FullBindingTimeEnum.LinkTime);
                            break;
                        case "POST-BUILD":
                            ValidBindingTimes.Add(ModelRestrictionTypes.FullBindingTimeEnum.PostBuild);
                            break;
                        case "PRE-COMPILE-TIME":
                            ValidBindingTimes.Add(ModelRestrictionTypes.FullBindingTimeEnum.PreCompileTime);
                            break;
                        case "SYSTEM-DESIGN-TIME":
                            ValidBindingTimes.Add(ModelRestrictionTypes.FullBindingTimeEnum.SystemDesignTime);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Writes all split-critical elements of this object to an xml writer.
        /// This for example allows later loading by calling the method <see cref="BaseElement.ReadFromXml"/> (complemented with the <see cref="XmlReadProtocol"/> object).  
        /// </summary>
        /// <param name="writer">XmlWriter where the content of the element should be written to.</param>
        /// <param name="autosarProjectFile">The parent AutosarProjectFile - for split support. The value is "null" if there is no split reference.</param>
        /// <param name="writeNonSplits">If this flag is true, all elements/attributes/values that are in not split-files will be written.</param> 
        /// <param name="splitKeyList">A list of attribute types where taging is necessary with an 'SPLIT-KEY' attribute.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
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
                foreach (var shortNameFragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    shortNameFragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (LowerMultiplicity.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("LOWER-MULTIPLICITY", LowerMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (UpperMultiplicity.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY", UpperMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (UpperMultiplicityInfinite.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY-INFINITE", UpperMultiplicityInfinite.Value.Value ? "true" : "false");
            }
            if (!string.IsNullOrEmpty(Gid.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Gid)))
                {
                    writer.WriteElementString("GID", Gid.Value);
                }
            }
            if ((MaxIntervalType.Value != AsamHdo.Constraints.IntervalTypeEnum.Unspecified || Max.Value.HasValue) & writeNonSplits)
            {
                writer.WriteStartElement("MAX");
                switch (MaxIntervalType.Value)
                {
                    case AsamHdo.Constraints.IntervalTypeEnum.Closed:
                        writer.WriteAttributeString("INTERVAL-TYPE", "CLOSED");
                        break;
                    case AsamHdo.Constraints.IntervalTypeEnum.Open:
                        writer.WriteAttributeString("INTERVAL-TYPE", "OPEN");
                        break;
                }
                if (Max.Value.HasValue)
                    writer.WriteString(Max.Value.Value.GetCustomDoubleString());
                writer.WriteEndElement();
            }
            if (MaxLength.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("MAX-LENGTH", MaxLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if ((MinIntervalType.Value != AsamHdo.Constraints.IntervalTypeEnum.Unspecified || Min.Value.HasValue) & writeNonSplits)
            {
                writer.WriteStartElement("MIN");
                switch (MinIntervalType.Value)
                {
                    case AsamHdo.Constraints.IntervalTypeEnum.Closed:
                        writer.WriteAttributeString("INTERVAL-TYPE", "CLOSED");
                        break;
                    case AsamHdo.Constraints.IntervalTypeEnum.Open:
                        writer.WriteAttributeString("INTERVAL-TYPE", "OPEN");
                        break;
                }
                if (Min.Value.HasValue)
                    writer.WriteString(Min.Value.Value.GetCustomDoubleString());
                writer.WriteEndElement();
            }
            if (MinLength.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("MIN-LENGTH", MinLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (!string.IsNullOrEmpty(Pattern.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Pattern)))
                {
                    writer.WriteElementString("PATTERN", Pattern.Value);
                }
            }
            if (Variation.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("VARIATION", Variation.Value.Value ? "true" : "false");
            }
            if (ValidBindingTimes.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("VALID-BINDING-TIMES");
                foreach (var validBindingTime in ValidBindingTimes)
                {
                    switch (validBindingTime)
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
        }

        /// <summary>
        /// Deletes all sub elements of this object that are not splittable and includes a node which is not listed in the list splitKeyList.
        /// </summary>
        /// <param name="splitKeyList">A list of sub-elements that should actually not be deleted.</param>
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
            if (!splitKeyList.Contains(Max))
                Max.Set(null);
            if (!splitKeyList.Contains(MaxLength))
                MaxLength.Set(null);
            if (!splitKeyList.Contains(Min))
                Min.Set(null);
            if (!splitKeyList.Contains(MinLength))
                MinLength.Set(null);
            if (!splitKeyList.Contains(Pattern))
                Pattern.Set(null);
            if (!splitKeyList.Contains(Variation))
                Variation.Set(null);
            if (!splitKeyList.Contains(ValidBindingTimes))
                ValidBindingTimes.Clear();
        }

        /// <summary>
        /// Determines whether this instance has non-split sub-elements by the specified xml node and a list of split keys.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            if (!splitKeyList.Contains("LOWER-MULTIPLICITY"))
            {
                if (node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY") != null)
                    return true;
            }
            if (!splitKeyList.Contains("UPPER-MULTIPLICITY"))
            {
                if (node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY") != null)
                    return true;
            }
            if (!splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE"))
            {
                if (node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE") != null)
                    return true;
            }
            if (!splitKeyList.Contains("GID"))
            {
                if (node.Element(node.Name.Namespace + "GID") != null)
                    return true;
            }
            if (!splitKeyList.Contains("MAX"))
            {
                if (node.Element(node.Name.Namespace + "MAX") != null)
                    return true;
            }
            if (!splitKeyList.Contains("MAX-LENGTH"))
            {
                if (node.Element(node.Name.Namespace + "MAX-LENGTH") != null)
                    return true;
            }
            if (!splitKeyList.Contains("MIN"))
            {
                if (node.Element(node.Name.Namespace + "MIN") != null)
                    return true;
            }
            if (!splitKeyList.Contains("MIN-LENGTH"))
            {
                if (node.Element(node.Name.Namespace + "MIN-LENGTH") != null)
                    return true;
            }
            if (!splitKeyList.Contains("PATTERN"))
            {
                if (node.Element(node.Name.Namespace + "PATTERN") != null)
                    return true;
            }
            if (!splitKeyList.Contains("VARIATION"))
            {
                if (node.Element(node.Name.Namespace + "VARIATION") != null)
                    return true;
            }
            if (!splitKeyList.Contains("VALID-BINDING-TIMES"))
            {
                XElement tmp;
                if ((tmp = node.Element(node.Name.Namespace + "VALID-BINDING-TIMES")) != null)
                {
                    return !tmp.IsEmpty;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance has non-split elements by a list of split keys.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(LowerMultiplicity))
            {
                if (LowerMultiplicity.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(UpperMultiplicity))
            {
                if (UpperMultiplicity.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(UpperMultiplicityInfinite))
            {
                if (UpperMultiplicityInfinite.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(Gid))
            {
                if (Gid.Value != null)
                    return true;
            }
            if (!splitKeyList.Contains(Max))
            {
                if (Max.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(MaxLength))
            {
                if (MaxLength.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(Min))
            {
                if (Min.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(MinLength))
            {
                if (MinLength.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(Pattern))
            {
                if (Pattern.Value != null)
                    return true;
            }
            if (!splitKeyList.Contains(Variation))
            {
                if (Variation.Value.HasValue)
                    return true;
            }
            if (!splitKeyList.Contains(ValidBindingTimes))
            {
                if (ValidBindingTimes.Any())
                    return true;
            }
            return false;
        }

        #endregion
        #region Regular methods

        #endregion
        #region ISdgPrimitiveAttributeWithVariation

        #endregion
    }
}
