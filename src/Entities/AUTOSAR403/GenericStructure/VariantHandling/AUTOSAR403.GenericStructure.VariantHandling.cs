/*
 * Models a persistent variation point that carries four XML attributes: a binding time, a
 * blueprint value, an SD string and a short label. Each attribute is stored in a private field and
 * reached through a descriptor that is built on first use and then reused. That descriptor wraps
 * getter and setter delegates over the field together with any validation checks on its value.
 * Deserialization can come from an XmlReader or from an already parsed attribute dictionary, and
 * both paths set every attribute through its descriptor. Serialization reads the private fields
 * directly and leaves out attributes whose value is unset.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Linq.Expressions;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// Callers change values through the descriptor properties, while WriteAttributesToXml reads
    /// the backing fields directly, so both paths see the same state.
    /// </summary>
    [ContextID(101, 100, 147)]
    [Persistent]
    public abstract class AttributeValueVariationPoint : SwSystemconstDependentFormula, IAttributeValueVariationPoint
    {
        #region Fields

        private BindingTimeEnum bindingTime;
        private IPrimitiveDescriptor<BindingTimeEnum> bindingTimeDescriptor;
        private string blueprintValue;
        private IPrimitiveDescriptor<string> blueprintValueDescriptor;
        private string sd;
        private IPrimitiveDescriptor<string> sdDescriptor;
        /// <summary>
        /// The 128-character column size matches the length check that the ShortLabel descriptor
        /// applies, so a label that passes that check fits the column.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string shortLabel;
        private IPrimitiveDescriptor<string> shortLabelDescriptor;

        #endregion

        #region Constructors and Initializers

        [Obsolete("Only ORM purposes")]
        protected AttributeValueVariationPoint()
            : base()
        {
        }

        public AttributeValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// This constructor only forwards the source, the new owner and the copy protocol to the
        /// base class and does no copying of its own.
        /// </summary>
        protected AttributeValueVariationPoint(AttributeValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        [UncheckedGetter]
        public IPrimitiveDescriptor<BindingTimeEnum> BindingTime
        {
            get
            {
                // The descriptor is created on first access and cached in the field, so later
                // calls return the same instance together with its checks.
                if (bindingTimeDescriptor == null)
                {
                    // The binding time has no value checks, so this check set stays empty; the
                    // enum's switch cases limit what the XML paths can assign.
                    PrimitiveDescriptor<BindingTimeEnum>.Checks valueChecks = new PrimitiveDescriptor<BindingTimeEnum>.Checks();

                    // The getter and setter receive the owner as an argument and cast it back to
                    // this class to reach the private field.
                    PrimitiveDescriptor<BindingTimeEnum> descriptor = new PrimitiveDescriptor<BindingTimeEnum>(
                        "BindingTime",
                        this,
                        owner => ((AttributeValueVariationPoint)owner).bindingTime,
                        (owner, value) => ((AttributeValueVariationPoint)owner).bindingTime = value,
                        valueChecks,
                        true,
                        false);
                    bindingTimeDescriptor = descriptor;
                }
                return bindingTimeDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> BlueprintValue
        {
            get
            {
                if (blueprintValueDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks valueChecks = new PrimitiveDescriptor<string>.Checks();
                    // The blueprint value is limited by the inherited DBColumnSizeNormal constant
                    // rather than by a literal.
                    valueChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "BlueprintValue",
                        this,
                        owner => ((AttributeValueVariationPoint)owner).blueprintValue,
                        (owner, value) => ((AttributeValueVariationPoint)owner).blueprintValue = value,
                        valueChecks,
                        true,
                        false);
                    blueprintValueDescriptor = descriptor;
                }
                return blueprintValueDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Sd
        {
            get
            {
                if (sdDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks valueChecks = new PrimitiveDescriptor<string>.Checks();
                    // Sd uses the same inherited length limit as BlueprintValue.
                    valueChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "Sd",
                        this,
                        owner => ((AttributeValueVariationPoint)owner).sd,
                        (owner, value) => ((AttributeValueVariationPoint)owner).sd = value,
                        valueChecks,
                        true,
                        false);
                    sdDescriptor = descriptor;
                }
                return sdDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                if (shortLabelDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks valueChecks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern starts with a letter, allows underscores only when a letter or
                    // digit follows them, and allows one trailing underscore. The whole group is
                    // optional, so the empty string fits: "ab_c1_" fits the pattern, but "a__b"
                    // and "1ab" do not.
                    valueChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    // This literal 128 matches the SQLTypeMapping size on the shortLabel field.
                    valueChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
                        "ShortLabel",
                        this,
                        owner => ((AttributeValueVariationPoint)owner).shortLabel,
                        (owner, value) => ((AttributeValueVariationPoint)owner).shortLabel = value,
                        valueChecks,
                        true,
                        false);
                    shortLabelDescriptor = descriptor;
                }
                return shortLabelDescriptor;
            }
        }

        #endregion

        #region Serialization & Deserialization

        /// <summary>
        /// Reads the XML attributes of this object from the serialized ARXML attribute list.
        /// </summary>
        /// <param name="reader">XmlReader for accessing the serialized attributes.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            // The inherited attributes are read before this class's own attributes.
            base.ReadXmlAttributes(reader);
            // The reset comes first, so an object read again from XML that lacks BINDING-TIME does
            // not keep its earlier value.
            BindingTime.Set(BindingTimeEnum.UNKNOWN);
            if (reader.MoveToAttribute("BINDING-TIME"))
            {
                // The switch has no default branch, so any unrecognized string leaves the value at
                // UNKNOWN from the reset above.
                switch (reader.Value)
                {
                    case "CODE-GENERATION-TIME":
                        BindingTime.Set(BindingTimeEnum.CODE_GENERATION_TIME);
                        break;
                    case "LINK-TIME":
                        BindingTime.Set(BindingTimeEnum.LINK_TIME);
                        break;
                    case "PRE-COMPILE-TIME":
                        BindingTime.Set(BindingTimeEnum.PRE_COMPILE_TIME);
                        break;
                    case "SYSTEM-DESIGN-TIME":
                        BindingTime.Set(BindingTimeEnum.SYSTEM_DESIGN_TIME);
                        break;
                }
            }
            // Each string attribute is cleared to null before the lookup, so an absent attribute
            // clears any earlier value.
            BlueprintValue.Set(null);
            if (reader.MoveToAttribute("BLUEPRINT-VALUE"))
            {
                BlueprintValue.Set(reader.Value);
            }
            Sd.Set(null);
            if (reader.MoveToAttribute("SD"))
            {
                Sd.Set(reader.Value);
            }
            ShortLabel.Set(null);
            if (reader.MoveToAttribute("SHORT-LABEL"))
            {
                ShortLabel.Set(reader.Value);
            }
        }

        /// <summary>
        /// Reads the XML attributes of this object from the serialized ARXML attribute list.
        /// </summary>
        /// <param name="attributes">XML attributes for the object</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // This dictionary overload repeats the reader overload case by case; a change to the
            // attribute names or enum strings must be made in both methods.
            base.ReadXmlAttributes(attributes);
            // One out variable is reused for every lookup, and each TryGetValue overwrites it
            // before it is read.
            string value;
            BindingTime.Set(BindingTimeEnum.UNKNOWN);
            if (attributes.TryGetValue("BINDING-TIME", out value))
            {
                switch (value)
                {
                    case "CODE-GENERATION-TIME":
                        BindingTime.Set(BindingTimeEnum.CODE_GENERATION_TIME);
                        break;
                    case "LINK-TIME":
                        BindingTime.Set(BindingTimeEnum.LINK_TIME);
                        break;
                    case "PRE-COMPILE-TIME":
                        BindingTime.Set(BindingTimeEnum.PRE_COMPILE_TIME);
                        break;
                    case "SYSTEM-DESIGN-TIME":
                        BindingTime.Set(BindingTimeEnum.SYSTEM_DESIGN_TIME);
                        break;
                }
            }
            BlueprintValue.Set(null);
            if (attributes.TryGetValue("BLUEPRINT-VALUE", out value))
            {
                BlueprintValue.Set(value);
            }
            Sd.Set(null);
            if (attributes.TryGetValue("SD", out value))
            {
                Sd.Set(value);
            }
            ShortLabel.Set(null);
            if (attributes.TryGetValue("SHORT-LABEL", out value))
            {
                ShortLabel.Set(value);
            }
        }

        /// <summary>
        /// Writes the XML attributes of this object to the XML writer.
        /// </summary>
        /// <param name="writer">The XML writer to which the attributes are serialized.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // The switch uses the backing field rather than the descriptor. UNKNOWN and any other
            // value go to the default branch, so no BINDING-TIME attribute is written, and reading
            // that XML back sets UNKNOWN again.
            switch (bindingTime)
            {
                case BindingTimeEnum.CODE_GENERATION_TIME:
                    writer.WriteAttributeString("BINDING-TIME", "CODE-GENERATION-TIME");
                    break;
                case BindingTimeEnum.LINK_TIME:
                    writer.WriteAttributeString("BINDING-TIME", "LINK-TIME");
                    break;
                case BindingTimeEnum.PRE_COMPILE_TIME:
                    writer.WriteAttributeString("BINDING-TIME", "PRE-COMPILE-TIME");
                    break;
                case BindingTimeEnum.SYSTEM_DESIGN_TIME:
                    writer.WriteAttributeString("BINDING-TIME", "SYSTEM-DESIGN-TIME");
                    break;
                default:
                    break;
            }
            // Null and empty values are both omitted. For example, a blueprint value read as "" is
            // not written, and reading the output back sets it to null instead of "".
            if (!string.IsNullOrEmpty(blueprintValue))
            {
                writer.WriteAttributeString("BLUEPRINT-VALUE", blueprintValue);
            }

            // SD follows the same rule: it is written only when the value is non-empty.
            if (!string.IsNullOrEmpty(sd))
            {
                writer.WriteAttributeString("SD", sd);
            }

            // The short label is written last; attribute order in the output follows the order of
            // these statements.
            if (!string.IsNullOrEmpty(shortLabel))
            {
                writer.WriteAttributeString("SHORT-LABEL", shortLabel);
            }
        }
        #endregion
    }
}
