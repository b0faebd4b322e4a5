using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 156)]
    public abstract class ValueSpecification : ARObject, IValueSpecification
    {
        /// <summary>
        /// 
        /// Data which can be used to display this element as required in blueprints and derived by means of name pattern.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelBlueprintValueDescriptor;

        /// <summary>
        /// 
        /// The name pattern which tells how the value of the blueprint value may be derived.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelNamePatternDescriptor;

        /// <summary>
        /// 
        /// The short Label can be used to label and present the ValueSpecification.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        /// <summary>
        /// 
        /// Defines a variation point for this element.
        /// 
        /// Please note: NEW will only work if a variation point creation callback is set!
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Returns a readable representation of the value.
        /// </summary>
        public abstract string ReadableString();

        /// <summary>
        /// Compares the value of this element with the given resolved value.
        /// </summary>
        public abstract bool ValueEqualsImpl(IValueSpecification toCompare);

        /// <summary>
        /// Returns true if the value is a physical value.
        /// </summary>
        public abstract bool IsPhysical();

        public virtual string ReadableConstantString()
        {
            return this.ReadableString();
        }

        /// <summary>
        /// Returns an IValueSpecification that represents the resulting value if this is a ConstantReference.
        /// In all other cases this will be returned.
        /// </summary>
        public virtual IValueSpecification GetResultingValue()
        {
            return this;
        }

        /// <summary>
        /// Compares the Value (not just a reference to a constant) with another value.
        /// </summary>
        public bool ValueEquals(IValueSpecification toCompare)
        {
            if (toCompare == null)
            {
                return false;
            }

            ValueSpecification thisValue = (ValueSpecification)GetResultingValue();
            if (thisValue == null)
            {
                return false;
            }

            ValueSpecification valueOfOtherConstant = (ValueSpecification)toCompare.GetResultingValue();
            return (valueOfOtherConstant != null) && thisValue.ValueEqualsImpl(valueOfOtherConstant);
        }

        /// <summary>
        /// Checks that there are no circular constant definitions involved.
        /// </summary>
        public bool IsCircularDefined()
        {
            return (GetCircularDefinedConstant(new HashSet<IConstantSpecification>()) != null);
        }

        /// <summary>
        /// Returns true if this object or any subordinary object is a circular defined constant.
        /// Subordinated constants are all those that are contained within a Text, CompositeValueSpecification
        /// or ConstantReference by a TargetConstant or NumericalValueSpecification by a Formula.
        /// </summary>
        /// <param name="set">stores all referenced constants to check for circular definitions.</param>
        /// <returns>Returns the reference to the circular defined constant or null, if there is no circular defined constant.</returns>
        public virtual IConstantReference GetCircularDefinedConstant(ISet<IConstantSpecification> set)
        {
            return null;
        }

        /// <summary>
        /// Copies the value only from the source and the given AdtInstanceConstants.
        /// ALL NON SPLITTABLE ELEMENTS WILL BE DELETED EXCEPT VARIATION POINTS!
        /// If there are two or more AdtInstanceConstants with the same shortname only the first will be taken.
        /// </summary>
        /// <param name="source">The value the value should be filled with</param>
        /// <param name="adt">the data type the value should be filled with</param>
        public virtual void AcquireValuesAsInternal(IValueSpecification source, IApplicationDataType adt)
        {
        }

        /// <summary>
        /// Fills all simple Values in this value specification with the given value. 
        /// Also clears values which are currently used but split.
        /// Deletes all children which can be deleted non-split.
        /// Use the AcquireValue or AcquireValueAsInternal if you want to fill this value with an exisitng value.
        /// </summary>
        /// <param name="value">The value as string.</param>
        public virtual void FillWithValue(string value)
        {
        }

        /// <summary>
        /// Returns the scalar value that the constant represents..
        /// </summary>
        /// <param name="compuMethod">The ComputationMethod that applies to this constant.</param>
        /// <param name="treatValueAsPhysical">if <c>true</c> the value of the constant is treated as physical value.</param>
        /// <returns>The scalar value the value represents or NULL if an error occurred.</returns>
        public virtual double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatValueAsPhysical)
        {
            return null;
        }

        [GeneratedCode("AR", "")]
        public ValueSpecification(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ValueSpecification(ValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabelBlueprintValue
        {
            get
            {
                this.shortLabelBlueprintValueDescriptor = this.shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelBlueprintValueDescriptor.IsInitialized)
                {
                    this.shortLabelBlueprintValueDescriptor.Initialize(this, ValueSpecification.ShortLabelBlueprintValueStatic, true);
                }
                
                return this.shortLabelBlueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic local = ValueSpecificationStatic.ShortLabelBlueprintValue;
                if (local == null)
                {
                    local = new PrimitiveDescriptorStatic("ShortLabelBlueprintValue");
                    ValueSpecificationStatic.ShortLabelBlueprintValue = local;
                }

                return local;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabelNamePattern
        {
            get
            {
                this.shortLabelNamePatternDescriptor = this.shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelNamePatternDescriptor.IsInitialized)
                {
                    this.shortLabelNamePatternDescriptor.Initialize(this, ValueSpecification.ShortLabelNamePatternStatic, true);
                }
                
                return this.shortLabelNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic local = ValueSpecificationStatic.ShortLabelNamePattern;
                if (local == null)
                {
                    local = new PrimitiveDescriptorStatic("ShortLabelNamePattern");
                    ValueSpecificationStatic.ShortLabelNamePattern = local;
                }

                return local;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                this.shortLabelDescriptor = this.shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelDescriptor.IsInitialized)
                {
                    this.shortLabelDescriptor.Initialize(this, ValueSpecification.ShortLabelStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength));
                }
                
                return this.shortLabelDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelStatic
        {
            get
            {
                IPrimitiveDescriptorStatic local = ValueSpecificationStatic.ShortLabel;
                if (local == null)
                {
                    local = new PrimitiveDescriptorStatic("ShortLabel");
                    ValueSpecificationStatic.ShortLabel = local;
                }

                return local;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, ValueSpecification.VariationPointStatic, () => new VariationPoint(this), true);
                }

                return this.variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic local = ValueSpecificationStatic.VariationPoint;
                if (local == null)
                {
                    local = new PropertyDescriptorStatic("VariationPoint");
                    ValueSpecificationStatic.VariationPoint = local;
                }

                return local;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
                
            XAttribute xAttribute;
            if ((xAttribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                this.ShortLabelBlueprintValue.Set((string)xAttribute);
            }
            else if (clearNonSplits)
            {
                this.ShortLabelBlueprintValue.Set(null);
            }
            if ((xAttribute = node.Attribute("NAME-PATTERN")) != null)
            {
                this.ShortLabelNamePattern.Set((string)xAttribute);
            }
            else if (clearNonSplits)
            {
                this.ShortLabelNamePattern.Set(null);
            }

            XElement xElement;
            if ((xElement = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
            {
                if ((xAttribute = xElement.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    this.ShortLabelBlueprintValue.Set((string)xAttribute);
                }
                else if (clearNonSplits)
                {
                    this.ShortLabelBlueprintValue.Set(null);
                }
                if ((xAttribute = xElement.Attribute("NAME-PATTERN")) != null)
                {
                    this.ShortLabelNamePattern.Set((string)xAttribute);
                }
                else if (clearNonSplits)
                {
                    this.ShortLabelNamePattern.Set(null);
                }
                this.ShortLabel.Set(xElement.Value == string.Empty ? null : xElement.Value);
            }
            else if (clearNonSplits)
            {
                this.ShortLabel.Set(null);
            }
            if ((xElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew();
                }

                ((ARObject)this.VariationPoint.Value).ReadFromXml(xElement, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortLabel)))
            {
                if (!string.IsNullOrEmpty(this.ShortLabelBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortLabelNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.ShortLabel, "[a-zA-Z][a-zA-Z0-9_]*", this.ShortLabelBlueprintValue, this.ShortLabelNamePattern))
                    {
                        writer.WriteStartElement("SHORT-LABEL");
                        if (!string.IsNullOrEmpty(this.ShortLabelBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortLabelBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(this.ShortLabelNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", this.ShortLabelNamePattern.Value);
                        }
                        writer.WriteString(this.ShortLabel.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(this.ShortLabel.Value))
                {
                    writer.WriteElementString("SHORT-LABEL", this.ShortLabel.Value);
                }
            }
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ShortLabel))
            {
                this.ShortLabel.Set(null);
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

            return (!splitKeyList.Contains("SHORT-LABEL") && node.Element(node.Name.Namespace + "SHORT-LABEL") != null) || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(this.ShortLabel) && this.ShortLabel.Value != null) || (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null);
        }
    }
}
