namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    //Please note that this type does not fully comply with AUTOSAR since its behavior and properties are controlled by torneTec tools.

    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 146)]
    public  abstract class AbstractNumericalVariationPoint : AttributeValueVariationPoint, IAbstractNumericalVariationPoint, IAttributeValueVariationPoint, ISwSystemconstDependentFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage.IFormulaExpression, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    {
        
        // dHWId:{60002FFEDB65A060530B50CCA2C3CC127DA2C8E9B1498EFF3C771293D5D79010}
        // Constructors ---------------
        
        #region OpenAccess internals ---------
        
        // This constructor is needed for the O/R-Mapping framework
        // and mustn't be handled manually, except if you know exactly what you do!
        [System.Obsolete("Only ORM purposes")]
        protected AbstractNumericalVariationPoint()
        {
        }
        #endregion  OpenAccess internals ------------
        
        /// <summary>
        /// Class constructor (use the owner to create a new instance)
        /// </summary>
        /// <param name="owner">owner of the new instance to create<br />Type of the owner parameter : <see cref="BaseElement"/></param>
        public AbstractNumericalVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) 
            : base(owner)
        {
            // Only checked in debug builds; in a release build a null owner is passed on to the
            // base constructor unchecked.
            System.Diagnostics.Debug.Assert(owner != null, "Undefined class-instance");
        }
        
        /// <summary>
        /// Copy constructor for <see cref="AbstractNumericalVariationPoint"/>.
        /// </summary>
        /// <param name="source">The element to copy from.</param>
        /// <param name="newOwner">The owner of the newly created element.</param>
        /// <param name="copyProtocol">The copy protocol for copied elements.</param>
        protected AbstractNumericalVariationPoint (AbstractNumericalVariationPoint source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Creates the O/R mapping configuration of <c>AbstractNumericalVariationPoint</c>.
        /// </summary>
        /// <returns>The mapping configuration.</returns>
        internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration AbstractNumericalVariationPointMapping()
        {
            // No fluent mappings are added here; the configuration only registers the type with
            // the mapper.
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<AbstractNumericalVariationPoint> configuration = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<AbstractNumericalVariationPoint>();
            return configuration;
        }
    }
}
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
//Attributes
{
    //Please note that this type does not fully comply with AUTOSAR since its behavior and properties are controlled by torneTec tools.

    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 159)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public  class BooleanValueVariationPoint : AttributeValueVariationPoint, IBooleanValueVariationPoint, IAttributeValueVariationPoint, ISwSystemconstDependentFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage.IFormulaExpression, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    {
        #region IBooleanValueVariationPoint Members

        /// <summary>
        /// Gets the Calculated Value of the variation point as Boolean. If Value could not be parsed, null is returned.
        /// </summary>
        public bool? CalculatedValue()
        {
            bool result;
            // bool.TryParse ignores case and surrounding white space, so "True", " false " and
            // "TRUE" all parse. Anything else, including empty or null content, gives null rather
            // than false.
            if (bool.TryParse(this.ReadableContent(), out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Set the Systemconstant to a value explicitly defined by the user. The Systemconstant might later be overridden by the value of the active variant.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>The valid result of doing the operation.</returns>
        public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetValue(bool value)
        {
            // Written in lower case so the stored content reads back through CalculatedValue
            // unchanged; "true" round-trips to true.
            this.StringToContent(value ? "true" : "false");
            // Always reports an empty check result; no validation of the value takes place here.
            return torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult.Empty;
        }
        #endregion
        
        // dHWId:{600144474CE95D3E2D652654C78E311ABE49570C20527C280798FF690621A54E}
        // Constructors ---------------
        
        #region OpenAccess internals ---------
        
        // This constructor is needed for the O/R-Mapping framework
        // and mustn't be handled manually, except if you know exactly what you do!
        [System.Obsolete("Only ORM purposes")]
        protected BooleanValueVariationPoint()
        {
        }
        #endregion  OpenAccess internals ------------
        
        /// <summary>
        /// Class constructor (use the owner to create a new instance)
        /// </summary>
        /// <param name="owner">owner of the new instance to create<br />Type of the owner parameter : <see cref="BaseElement"/></param>
        public BooleanValueVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) 
            : base(owner)
        {
            // Only checked in debug builds; in a release build a null owner reaches the base
            // constructor unchecked.
            System.Diagnostics.Debug.Assert(owner != null, "Undefined class-instance");
        }
        
        /// <summary>
        /// Copy constructor for <see cref="BooleanValueVariationPoint"/>.
        /// </summary>
        /// <param name="source">The element to copy from.</param>
        /// <param name="newOwner">The owner of the newly created element.</param>
        /// <param name="copyProtocol">The copy protocol for copied elements.</param>
        protected BooleanValueVariationPoint (BooleanValueVariationPoint source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Creates a copy of <c>BooleanValueVariationPoint</c>.
        /// </summary>
        /// <param name="newOwner">Owner of the copy.</param>
        /// <param name="copyProtocol">Mode of copy process.</param>
        /// <returns>The copied element.</returns>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Goes through the protected copy constructor so the copy protocol and the new owner
            // reach the base class copy logic.
            return new BooleanValueVariationPoint(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Creates the O/R mapping configuration of <c>BooleanValueVariationPoint</c>.
        /// </summary>
        /// <returns>The mapping configuration.</returns>
        internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration BooleanValueVariationPointMapping()
        {
            // No fluent mappings are added here; the configuration only registers the type with
            // the mapper.
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<BooleanValueVariationPoint> configuration = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<BooleanValueVariationPoint>();
            return configuration;
        }
    }
}
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
//Attributes
{
    //Please note that this type does not fully comply with AUTOSAR since its behavior and properties are controlled by torneTec tools.

    /// <summary>
    /// This class represents the ConditionByFormula having only one attribute bindingTime
    /// 
    /// 
    /// </summary>
    /// <remarks>
    /// the binding Time in a condition by formula.
    /// Tag: atpVariation:instance_tag
    /// xml.name: CONDITION-BY-FORMULA
    /// UML: <c>aggregation - composite</c> (source: multiplicity:1, target name:Condition/ConditionByFormula, target multiplicity:1..*).
    /// </remarks>
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 140)]
    public class ConditionByFormula : SwSystemconstDependentFormula, IConditionByFormula, ISwSystemconstDependentFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage.IFormulaExpression, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    {
        #region File-specific declarations
        private BindingTimeEnum bindingTime ;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<BindingTimeEnum> bindingTimeDescriptor;
        #endregion
        
        /// <summary>
        /// Descriptor of the binding time of the condition.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<BindingTimeEnum> BindingTime
        {
            get
            {
                // The descriptor is created lazily on first access and cached, so every later
                // caller gets the same instance. The getter and setter lambdas reach the
                // bindingTime field through the passed owner rather than capturing this.
                if (bindingTimeDescriptor == null)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BindingTimeEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BindingTimeEnum>.Checks();
                    // The lambdas cast the owner to ConditionByFormula, so this descriptor may
                    // only be used with a ConditionByFormula as owner.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BindingTimeEnum> descr = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BindingTimeEnum>("BindingTime", this, owner => ((ConditionByFormula)owner).bindingTime, (owner, value) => ((ConditionByFormula)owner).bindingTime = value, checks, true, false);
                    this.bindingTimeDescriptor = descr;
                }
                return bindingTimeDescriptor;
            }
        }

        // dHWId:{600187BD40AA98256B50ACBC4DFA3851C678627A3619672B1A2A3E511F4D6ACC}
        // Constructors ---------------
        
        #region OpenAccess internals ---------
        
        // This constructor is needed for the O/R-Mapping framework
        // and mustn't be handled manually, except if you know exactly what you do!
        [System.Obsolete("Only ORM purposes")]
        protected ConditionByFormula()
        {
        }
        #endregion  OpenAccess internals ------------
        
        /// <summary>
        /// Class constructor (use the owner to create a new instance)
        /// </summary>
        /// <param name="owner">owner of the new instance to create<br />Type of the owner parameter : <see cref="BaseElement"/></param>
        public ConditionByFormula(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) 
            : base(owner)
        {
            // Only checked in debug builds; in a release build a null owner reaches the base
            // constructor unchecked.
            System.Diagnostics.Debug.Assert(owner != null, "Undefined class-instance");
        }
        
        /// <summary>
        /// Copy constructor for <see cref="ConditionByFormula"/>.
        /// </summary>
        /// <param name="source">The element to copy from.</param>
        /// <param name="newOwner">The owner of the newly created element.</param>
        /// <param name="copyProtocol">The copy protocol for copied elements.</param>
        protected ConditionByFormula (ConditionByFormula source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Creates a copy of <c>ConditionByFormula</c>.
        /// </summary>
        /// <param name="newOwner">Owner of the copy.</param>
        /// <param name="copyProtocol">Mode of copy process.</param>
        /// <returns>The copied element.</returns>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Goes through the protected copy constructor; the copied binding time depends on what
            // the base copy logic does with this class's fields.
            return new ConditionByFormula(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Method to read attributes.
        /// </summary>
        /// <param name="reader">The instance of the current reading process.</param>
        public override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            // The base attributes are read before the binding time, so the base implementation
            // cannot overwrite it.
            base.ReadXmlAttributes(reader);
            // Resetting first means an element re-read from XML without a BINDING-TIME attribute,
            // or with an unrecognised value, ends up at the enum default rather than keeping
            // whatever binding time it held before.
            this.BindingTime.Set(default(BindingTimeEnum));
            if (reader.MoveToAttribute("BINDING-TIME"))
            {
                // Matching is exact and case-sensitive; "link-time" or a value with surrounding
                // spaces falls to the default branch and leaves the reset value in place.
                switch (reader.Value)
                {
                case "CODE-GENERATION-TIME":
                    this.BindingTime.Set(BindingTimeEnum.CODE_GENERATION_TIME);
                    break;
                case "LINK-TIME":
                    this.BindingTime.Set(BindingTimeEnum.LINK_TIME);
                    break;
                case "PRE-COMPILE-TIME":
                    this.BindingTime.Set(BindingTimeEnum.PRE_COMPILE_TIME);
                    break;
                case "SYSTEM-DESIGN-TIME":
                    this.BindingTime.Set(BindingTimeEnum.SYSTEM_DESIGN_TIME);
                    break;
                default:
                    break;
                }
            }
        }
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // Reset to the enum default before looking up the attribute, so a missing key or an
            // unrecognised value leaves the default rather than a stale binding time; this keeps
            // both read paths in step with each other.
            this.BindingTime.Set(default(BindingTimeEnum));
            string bindingTimeValue;
            if (attributes.TryGetValue("BINDING-TIME", out bindingTimeValue))
            {
                // The attribute strings must stay identical to those in the XmlReader overload
                // above and in WriteAttributesToXml below, or a written file will not read back to
                // the same binding time.
                switch (bindingTimeValue)
                {
                case "CODE-GENERATION-TIME":
                    this.BindingTime.Set(BindingTimeEnum.CODE_GENERATION_TIME);
                    break;
                case "LINK-TIME":
                    this.BindingTime.Set(BindingTimeEnum.LINK_TIME);
                    break;
                case "PRE-COMPILE-TIME":
                    this.BindingTime.Set(BindingTimeEnum.PRE_COMPILE_TIME);
                    break;
                case "SYSTEM-DESIGN-TIME":
                    this.BindingTime.Set(BindingTimeEnum.SYSTEM_DESIGN_TIME);
                    break;
                default:
                    break;
                }
            }
        }
        
        /// <summary>
        /// Method to write attributes.
        /// </summary>
        /// <param name="writer">The instance of the current writing process.</param>
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            // Base attributes are written first, so BINDING-TIME follows them in the element's
            // attribute list.
            base.WriteAttributesToXml(writer);
            // Reads the backing field directly, not the descriptor, so writing never creates the
            // descriptor. Any enum value without a case here is written with no BINDING-TIME
            // attribute at all, and reading that back yields the enum default.
            switch (this.bindingTime)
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
        }
    }
}
