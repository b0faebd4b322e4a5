/*
 * Holds twenty string attributes and two enum attributes of an AUTOSAR documentation element,
 * persists them through Telerik OpenAccess and maps each to an upper-case XML attribute. Callers
 * reach each value through a lazily built descriptor whose lambdas call static accessors, and
 * those accessors either use the private field or defer to the OpenAccess StateManager. Both
 * ReadXmlAttributes overloads clear every attribute before setting the ones present, and
 * WriteAttributesToXml skips empty values. The registration array in the static constructor, the
 * accessors and the replace and provide switches share one field order, indices 0 to 21, offset by
 * the field count ARObject reports.
 */
#pragma warning disable

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements {
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Reflection;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    
    /// <summary>
    /// There are no comments for torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Area in the schema.
    /// </summary>
    [PersistentAttribute()]
    [ContextIDAttribute(101, 100, 184)]
    public class Area : ARObject, IArea {
        
        #region Members
        #region Protected Fields
        /// <summary>
        /// Each persisted value lives in a private field like this one, paired with a cached
        /// descriptor field. The static constructor finds this field by the name string
        /// "accesskey", so renaming it without changing that string breaks the lookup. Its local
        /// field index is 0.
        /// </summary>
        private string accesskey;
        /// <summary>
        /// Stays null until the Accesskey property is first read, which then builds and stores the
        /// descriptor; every other field ending in Descriptor below works the same way.
        /// </summary>
        private IPrimitiveDescriptor<string> accesskeyDescriptor;
        private string alt;
        private IPrimitiveDescriptor<string> altDescriptor;
        /// <summary>
        /// Carries a trailing underscore because class is a C# keyword; the property is Class_, but
        /// the XML attribute read and written for it is CLASS. Local index 2.
        /// </summary>
        private string class_;
        private IPrimitiveDescriptor<string> class_Descriptor;
        private string coords;
        private IPrimitiveDescriptor<string> coordsDescriptor;
        private string href;
        private IPrimitiveDescriptor<string> hrefDescriptor;
        /// <summary>
        /// Kept as the enum type here but handed to the StateManager as an int in the accessors and
        /// in the provide and replace switches; local index 5. Reading XML sets it only to NOHREF
        /// or to the enum's default.
        /// </summary>
        private AreaEnumNohrefEnum nohref;
        private IPrimitiveDescriptor<AreaEnumNohrefEnum> nohrefDescriptor;
        private string onblur;
        private IPrimitiveDescriptor<string> onblurDescriptor;
        private string onclick;
        private IPrimitiveDescriptor<string> onclickDescriptor;
        private string ondblclick;
        private IPrimitiveDescriptor<string> ondblclickDescriptor;
        private string onfocus;
        private IPrimitiveDescriptor<string> onfocusDescriptor;
        private string onkeydown;
        private IPrimitiveDescriptor<string> onkeydownDescriptor;
        private string onkeypress;
        private IPrimitiveDescriptor<string> onkeypressDescriptor;
        private string onkeyup;
        private IPrimitiveDescriptor<string> onkeyupDescriptor;
        private string onmousedown;
        private IPrimitiveDescriptor<string> onmousedownDescriptor;
        private string onmousemove;
        private IPrimitiveDescriptor<string> onmousemoveDescriptor;
        private string onmouseout;
        private IPrimitiveDescriptor<string> onmouseoutDescriptor;
        private string onmouseover;
        private IPrimitiveDescriptor<string> onmouseoverDescriptor;
        private string onmouseup;
        private IPrimitiveDescriptor<string> onmouseupDescriptor;
        /// <summary>
        /// Enum value at local index 18, exchanged with the StateManager as an int like nohref; XML
        /// reading sets it to CIRCLE, DEFAULT, POLY, RECT or the enum's default.
        /// </summary>
        private AreaEnumShapeEnum shape;
        private IPrimitiveDescriptor<AreaEnumShapeEnum> shapeDescriptor;
        private string style;
        private IPrimitiveDescriptor<string> styleDescriptor;
        /// <summary>
        /// Kept as free text, not a number: nothing parses it on read or write, so any string that
        /// passes the length rule round-trips unchanged.
        /// </summary>
        private string tabindex;
        private IPrimitiveDescriptor<string> tabindexDescriptor;
        private string title;
        private IPrimitiveDescriptor<string> titleDescriptor;
        /// <summary>
        /// Number of managed fields ARObject reports. Every local index in this class is added to
        /// it to form the absolute field number the StateManager works with. It is assigned in the
        /// static constructor, which runs before any accessor can.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 22 in the static constructor, matching the number of value fields declared above
        /// and the length of the registration array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #endregion
        
        #region Properties
        /// <summary>
        /// There are no comments for Accesskey in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Accesskey {
            // Builds the descriptor on first access and returns that same instance afterwards. The
            // descriptor holds no copy of the value: its getter and setter lambdas call the static
            // accessors, which choose between the backing field and the StateManager.
            get {
                if ((this.accesskeyDescriptor == null)) {
                    // A fresh check set for each descriptor; for each string attribute it receives
                    // one length rule, and for the two enum attributes it stays empty.
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The rule is an expression tree rather than a plain delegate. It ignores the
                    // owner and tests only that the value is shorter than DBColumnSizeNormal, a
                    // limit that comes from the base class.
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    // The name passed first matches the property name. Both lambdas cast their
                    // BaseElement argument to Area, so they work only when given an Area. Reads go
                    // through OpenAccessEnhancedGetaccesskey and writes through
                    // OpenAccessEnhancedSetaccesskey, the same static accessors the XML writer
                    // calls.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Accesskey", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetaccesskey(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetaccesskey(((Area)(owner)), value))), checks, true, false);
                    // Storing the descriptor is what makes later reads reuse it; without this line
                    // every read would allocate a new descriptor and check set.
                    this.accesskeyDescriptor = descriptor;
                }
                return this.accesskeyDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Alt in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Alt {
            // Same lazy build as Accesskey, for the value read and written as the ALT attribute at
            // local index 1.
            get {
                if ((this.altDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The same length rule as every other string attribute.
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Alt", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetalt(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetalt(((Area)(owner)), value))), checks, true, false);
                    this.altDescriptor = descriptor;
                }
                return this.altDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Class_ in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Class_ {
            // Builds the descriptor for class_ on first read. The trailing underscore appears in
            // the descriptor name "Class_" but not in the XML attribute name CLASS.
            get {
                if ((this.class_Descriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Class_", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetclass_(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetclass_(((Area)(owner)), value))), checks, true, false);
                    this.class_Descriptor = descriptor;
                }
                return this.class_Descriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Coords in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Coords {
            // Coordinates are kept as one unparsed string and checked only for length; nothing
            // here compares them with the Shape value.
            get {
                if ((this.coordsDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Coords", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetcoords(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetcoords(((Area)(owner)), value))), checks, true, false);
                    this.coordsDescriptor = descriptor;
                }
                return this.coordsDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Href in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Href {
            // Descriptor for the HREF attribute, local index 4. Href and Nohref are stored
            // independently, and setting one does not change the other.
            get {
                if ((this.hrefDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Href", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGethref(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSethref(((Area)(owner)), value))), checks, true, false);
                    this.hrefDescriptor = descriptor;
                }
                return this.hrefDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Nohref in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<AreaEnumNohrefEnum> Nohref {
            // Enum descriptor built with an empty check set, because the string length rule cannot
            // apply to AreaEnumNohrefEnum; otherwise the same lazy pattern, at local index 5.
            get {
                if ((this.nohrefDescriptor == null)) {
                    PrimitiveDescriptor<AreaEnumNohrefEnum>.Checks checks = new PrimitiveDescriptor<AreaEnumNohrefEnum>.Checks();
                    PrimitiveDescriptor<AreaEnumNohrefEnum> descriptor = new PrimitiveDescriptor<AreaEnumNohrefEnum>("Nohref", this, ((Func<BaseElement, AreaEnumNohrefEnum>)((BaseElement owner) => OpenAccessEnhancedGetnohref(((Area)(owner))))), ((Action<BaseElement, AreaEnumNohrefEnum>)((owner, value) => OpenAccessEnhancedSetnohref(((Area)(owner)), value))), checks, true, false);
                    this.nohrefDescriptor = descriptor;
                }
                return this.nohrefDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onblur in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onblur {
            // First of the twelve event-handler strings at local indices 6 to 17; each is stored
            // verbatim under the same length rule as the other strings.
            get {
                if ((this.onblurDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onblur", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonblur(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonblur(((Area)(owner)), value))), checks, true, false);
                    this.onblurDescriptor = descriptor;
                }
                return this.onblurDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onclick in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onclick {
            // Descriptor for ONCLICK at local index 7; the text is stored and written back
            // unchanged and is never run or parsed here.
            get {
                if ((this.onclickDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onclick", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonclick(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonclick(((Area)(owner)), value))), checks, true, false);
                    this.onclickDescriptor = descriptor;
                }
                return this.onclickDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Ondblclick in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Ondblclick {
            // Descriptor for ONDBLCLICK at local index 8, built and cached on first read.
            get {
                if ((this.ondblclickDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Ondblclick", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetondblclick(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetondblclick(((Area)(owner)), value))), checks, true, false);
                    this.ondblclickDescriptor = descriptor;
                }
                return this.ondblclickDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onfocus in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onfocus {
            // Descriptor for ONFOCUS at local index 9; its lambdas call the onfocus accessors.
            get {
                if ((this.onfocusDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onfocus", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonfocus(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonfocus(((Area)(owner)), value))), checks, true, false);
                    this.onfocusDescriptor = descriptor;
                }
                return this.onfocusDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onkeydown in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onkeydown {
            // Descriptor for ONKEYDOWN at local index 10.
            get {
                if ((this.onkeydownDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onkeydown", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonkeydown(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonkeydown(((Area)(owner)), value))), checks, true, false);
                    this.onkeydownDescriptor = descriptor;
                }
                return this.onkeydownDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onkeypress in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onkeypress {
            // Descriptor for ONKEYPRESS at local index 11.
            get {
                if ((this.onkeypressDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onkeypress", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonkeypress(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonkeypress(((Area)(owner)), value))), checks, true, false);
                    this.onkeypressDescriptor = descriptor;
                }
                return this.onkeypressDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onkeyup in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onkeyup {
            // Descriptor for ONKEYUP at local index 12.
            get {
                if ((this.onkeyupDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onkeyup", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonkeyup(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonkeyup(((Area)(owner)), value))), checks, true, false);
                    this.onkeyupDescriptor = descriptor;
                }
                return this.onkeyupDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onmousedown in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onmousedown {
            // Descriptor for ONMOUSEDOWN at local index 13, the first of the five mouse handlers.
            get {
                if ((this.onmousedownDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmousedown", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonmousedown(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonmousedown(((Area)(owner)), value))), checks, true, false);
                    this.onmousedownDescriptor = descriptor;
                }
                return this.onmousedownDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onmousemove in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onmousemove {
            // Descriptor for ONMOUSEMOVE at local index 14.
            get {
                if ((this.onmousemoveDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmousemove", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonmousemove(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonmousemove(((Area)(owner)), value))), checks, true, false);
                    this.onmousemoveDescriptor = descriptor;
                }
                return this.onmousemoveDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onmouseout in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onmouseout {
            // Descriptor for ONMOUSEOUT at local index 15.
            get {
                if ((this.onmouseoutDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmouseout", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonmouseout(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonmouseout(((Area)(owner)), value))), checks, true, false);
                    this.onmouseoutDescriptor = descriptor;
                }
                return this.onmouseoutDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onmouseover in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onmouseover {
            // Descriptor for ONMOUSEOVER at local index 16.
            get {
                if ((this.onmouseoverDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmouseover", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonmouseover(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonmouseover(((Area)(owner)), value))), checks, true, false);
                    this.onmouseoverDescriptor = descriptor;
                }
                return this.onmouseoverDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Onmouseup in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Onmouseup {
            // Descriptor for ONMOUSEUP at local index 17, the last event-handler string.
            get {
                if ((this.onmouseupDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmouseup", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetonmouseup(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetonmouseup(((Area)(owner)), value))), checks, true, false);
                    this.onmouseupDescriptor = descriptor;
                }
                return this.onmouseupDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Shape in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<AreaEnumShapeEnum> Shape {
            // Enum descriptor with no checks, local index 18. The XML readers map only four exact
            // upper-case strings onto it.
            get {
                if ((this.shapeDescriptor == null)) {
                    PrimitiveDescriptor<AreaEnumShapeEnum>.Checks checks = new PrimitiveDescriptor<AreaEnumShapeEnum>.Checks();
                    PrimitiveDescriptor<AreaEnumShapeEnum> descriptor = new PrimitiveDescriptor<AreaEnumShapeEnum>("Shape", this, ((Func<BaseElement, AreaEnumShapeEnum>)((BaseElement owner) => OpenAccessEnhancedGetshape(((Area)(owner))))), ((Action<BaseElement, AreaEnumShapeEnum>)((owner, value) => OpenAccessEnhancedSetshape(((Area)(owner)), value))), checks, true, false);
                    this.shapeDescriptor = descriptor;
                }
                return this.shapeDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Style in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Style {
            // Descriptor for STYLE at local index 19; the style text is not parsed, only
            // length-checked.
            get {
                if ((this.styleDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Style", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGetstyle(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSetstyle(((Area)(owner)), value))), checks, true, false);
                    this.styleDescriptor = descriptor;
                }
                return this.styleDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Tabindex in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Tabindex {
            // Descriptor for TABINDEX at local index 20, holding the index as text.
            get {
                if ((this.tabindexDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Tabindex", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGettabindex(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSettabindex(((Area)(owner)), value))), checks, true, false);
                    this.tabindexDescriptor = descriptor;
                }
                return this.tabindexDescriptor;
            }
        }
        
        /// <summary>
        /// There are no comments for Title in the schema.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Title {
            // Descriptor for TITLE at local index 21, the highest local index in this class.
            get {
                if ((this.titleDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Title", this, ((Func<BaseElement, string>)((BaseElement owner) => OpenAccessEnhancedGettitle(((Area)(owner))))), ((Action<BaseElement, string>)((owner, value) => OpenAccessEnhancedSettitle(((Area)(owner)), value))), checks, true, false);
                    this.titleDescriptor = descriptor;
                }
                return this.titleDescriptor;
            }
        }
        #endregion
        
        #region Construction & Destruction
        #region Protected Constructors
        /// <summary>
        /// Only for deserialization and ORM internal use.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Area() {
        }
        #endregion
        
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Area"/> class.
        /// </summary>
        public Area(BaseElement owner) : 
                base(owner) {
        }
        #endregion
        
        #region Protected Constructors
        /// <summary>
        /// Only for internal use to implement copy/new.
        /// </summary>
        protected Area(Area source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion
        #endregion
        
        #region IBaseElement Members
        /// <summary>
        /// Creates a copy of this element.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            // Calls the protected copy constructor, which forwards source, new owner and copy
            // protocol to ARObject. That constructor's own body is empty, so any copying of the 22
            // attribute fields is left to the base constructor and the copy protocol.
            return new Area(this, newOwner, copyProtocol);
        }
        #endregion
        
        #region Xml Schema Mapping
        /// <summary>
        /// Read all attributes from the Xml reader's current position.
        /// </summary>
        public override void ReadXmlAttributes(System.Xml.XmlReader reader) {
            // Base attributes are read first. Each attribute of this class is then looked up by
            // name, so the order of attributes in the XML does not matter.
            base.ReadXmlAttributes(reader);
            // Each value is cleared before its attribute is looked up, so reading into an element
            // that already holds data leaves nothing stale: XML without ACCESSKEY ends with null,
            // not the earlier key.
            this.Accesskey.Set(null);
            // MoveToAttribute positions the reader on the attribute and returns true when it
            // exists, and returns false without moving otherwise; after this method the reader may
            // sit on the last attribute found rather than on the element.
            if (reader.MoveToAttribute("ACCESSKEY")) {
                this.Accesskey.Set(reader.Value);
            }
            this.Alt.Set(null);
            if (reader.MoveToAttribute("ALT")) {
                this.Alt.Set(reader.Value);
            }
            // The Class_ descriptor is filled from the attribute named CLASS.
            this.Class_.Set(null);
            if (reader.MoveToAttribute("CLASS")) {
                this.Class_.Set(reader.Value);
            }
            this.Coords.Set(null);
            if (reader.MoveToAttribute("COORDS")) {
                this.Coords.Set(reader.Value);
            }
            this.Href.Set(null);
            if (reader.MoveToAttribute("HREF")) {
                this.Href.Set(reader.Value);
            }
            // Enums are reset to their default value instead of null, because they are value
            // types.
            this.Nohref.Set(default(AreaEnumNohrefEnum));
            if (reader.MoveToAttribute("NOHREF")) {
                string nohrefValue = reader.Value;
                if ((nohrefValue != null)) {
                    // The comparison is exact and case-sensitive: NOHREF="NOHREF" sets the flag,
                    // while NOHREF="nohref" or any other text leaves the default set just above.
                    if ((nohrefValue == "NOHREF")) {
                        this.Nohref.Set(AreaEnumNohrefEnum.NOHREF);
                    }
                }
            }
            this.Onblur.Set(null);
            if (reader.MoveToAttribute("ONBLUR")) {
                this.Onblur.Set(reader.Value);
            }
            this.Onclick.Set(null);
            if (reader.MoveToAttribute("ONCLICK")) {
                this.Onclick.Set(reader.Value);
            }
            this.Ondblclick.Set(null);
            if (reader.MoveToAttribute("ONDBLCLICK")) {
                this.Ondblclick.Set(reader.Value);
            }
            this.Onfocus.Set(null);
            if (reader.MoveToAttribute("ONFOCUS")) {
                this.Onfocus.Set(reader.Value);
            }
            this.Onkeydown.Set(null);
            if (reader.MoveToAttribute("ONKEYDOWN")) {
                this.Onkeydown.Set(reader.Value);
            }
            this.Onkeypress.Set(null);
            if (reader.MoveToAttribute("ONKEYPRESS")) {
                this.Onkeypress.Set(reader.Value);
            }
            this.Onkeyup.Set(null);
            if (reader.MoveToAttribute("ONKEYUP")) {
                this.Onkeyup.Set(reader.Value);
            }
            this.Onmousedown.Set(null);
            if (reader.MoveToAttribute("ONMOUSEDOWN")) {
                this.Onmousedown.Set(reader.Value);
            }
            this.Onmousemove.Set(null);
            if (reader.MoveToAttribute("ONMOUSEMOVE")) {
                this.Onmousemove.Set(reader.Value);
            }
            this.Onmouseout.Set(null);
            if (reader.MoveToAttribute("ONMOUSEOUT")) {
                this.Onmouseout.Set(reader.Value);
            }
            this.Onmouseover.Set(null);
            if (reader.MoveToAttribute("ONMOUSEOVER")) {
                this.Onmouseover.Set(reader.Value);
            }
            this.Onmouseup.Set(null);
            if (reader.MoveToAttribute("ONMOUSEUP")) {
                this.Onmouseup.Set(reader.Value);
            }
            // Reset first, so an absent or unrecognized SHAPE leaves the enum's default.
            this.Shape.Set(default(AreaEnumShapeEnum));
            if (reader.MoveToAttribute("SHAPE")) {
                string shapeValue = reader.Value;
                if ((shapeValue != null)) {
                    // String switch over four exact upper-case names. SHAPE="rect" matches no case
                    // and keeps the default, as does an empty value.
                    switch (shapeValue) {
                        case "CIRCLE":
                            this.Shape.Set(AreaEnumShapeEnum.CIRCLE);
                            break;
                        case "DEFAULT":
                            this.Shape.Set(AreaEnumShapeEnum.DEFAULT);
                            break;
                        case "POLY":
                            this.Shape.Set(AreaEnumShapeEnum.POLY);
                            break;
                        case "RECT":
                            this.Shape.Set(AreaEnumShapeEnum.RECT);
                            break;
                    }
                }
            }
            this.Style.Set(null);
            if (reader.MoveToAttribute("STYLE")) {
                this.Style.Set(reader.Value);
            }
            this.Tabindex.Set(null);
            if (reader.MoveToAttribute("TABINDEX")) {
                this.Tabindex.Set(reader.Value);
            }
            // Title is the last attribute read; the order here mirrors the dictionary overload and
            // WriteAttributesToXml.
            this.Title.Set(null);
            if (reader.MoveToAttribute("TITLE")) {
                this.Title.Set(reader.Value);
            }
        }
        
        /// <summary>
        /// Reads all attributes from the specified dictionary.
        /// </summary>
        protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes) {
            // Dictionary counterpart of the reader overload, with the same attribute names,
            // reset-then-set order and enum mapping. Lookups use TryGetValue, so key matching
            // follows whatever comparer the caller built the dictionary with.
            base.ReadXmlAttributes(attributes);
            this.Accesskey.Set(null);
            // One variable serves every lookup; each TryGetValue overwrites it, and it is read
            // only after a call that returned true.
            string attributeValue;
            if (attributes.TryGetValue("ACCESSKEY", out attributeValue)) {
                this.Accesskey.Set(attributeValue);
            }
            this.Alt.Set(null);
            if (attributes.TryGetValue("ALT", out attributeValue)) {
                this.Alt.Set(attributeValue);
            }
            this.Class_.Set(null);
            if (attributes.TryGetValue("CLASS", out attributeValue)) {
                this.Class_.Set(attributeValue);
            }
            this.Coords.Set(null);
            if (attributes.TryGetValue("COORDS", out attributeValue)) {
                this.Coords.Set(attributeValue);
            }
            this.Href.Set(null);
            if (attributes.TryGetValue("HREF", out attributeValue)) {
                this.Href.Set(attributeValue);
            }
            // As in the reader overload: default first, then NOHREF only for the exact string
            // "NOHREF".
            this.Nohref.Set(default(AreaEnumNohrefEnum));
            if (attributes.TryGetValue("NOHREF", out attributeValue)) {
                string nohrefValue = attributeValue;
                // Unlike attribute values from an XmlReader, a dictionary entry can be null; a
                // null NOHREF value is stopped here and leaves the default.
                if ((nohrefValue != null)) {
                    if ((nohrefValue == "NOHREF")) {
                        this.Nohref.Set(AreaEnumNohrefEnum.NOHREF);
                    }
                }
            }
            this.Onblur.Set(null);
            if (attributes.TryGetValue("ONBLUR", out attributeValue)) {
                this.Onblur.Set(attributeValue);
            }
            this.Onclick.Set(null);
            if (attributes.TryGetValue("ONCLICK", out attributeValue)) {
                this.Onclick.Set(attributeValue);
            }
            this.Ondblclick.Set(null);
            if (attributes.TryGetValue("ONDBLCLICK", out attributeValue)) {
                this.Ondblclick.Set(attributeValue);
            }
            this.Onfocus.Set(null);
            if (attributes.TryGetValue("ONFOCUS", out attributeValue)) {
                this.Onfocus.Set(attributeValue);
            }
            this.Onkeydown.Set(null);
            if (attributes.TryGetValue("ONKEYDOWN", out attributeValue)) {
                this.Onkeydown.Set(attributeValue);
            }
            this.Onkeypress.Set(null);
            if (attributes.TryGetValue("ONKEYPRESS", out attributeValue)) {
                this.Onkeypress.Set(attributeValue);
            }
            this.Onkeyup.Set(null);
            if (attributes.TryGetValue("ONKEYUP", out attributeValue)) {
                this.Onkeyup.Set(attributeValue);
            }
            this.Onmousedown.Set(null);
            if (attributes.TryGetValue("ONMOUSEDOWN", out attributeValue)) {
                this.Onmousedown.Set(attributeValue);
            }
            this.Onmousemove.Set(null);
            if (attributes.TryGetValue("ONMOUSEMOVE", out attributeValue)) {
                this.Onmousemove.Set(attributeValue);
            }
            this.Onmouseout.Set(null);
            if (attributes.TryGetValue("ONMOUSEOUT", out attributeValue)) {
                this.Onmouseout.Set(attributeValue);
            }
            this.Onmouseover.Set(null);
            if (attributes.TryGetValue("ONMOUSEOVER", out attributeValue)) {
                this.Onmouseover.Set(attributeValue);
            }
            this.Onmouseup.Set(null);
            if (attributes.TryGetValue("ONMOUSEUP", out attributeValue)) {
                this.Onmouseup.Set(attributeValue);
            }
            this.Shape.Set(default(AreaEnumShapeEnum));
            if (attributes.TryGetValue("SHAPE", out attributeValue)) {
                string shapeValue = attributeValue;
                // A null SHAPE entry skips the switch, so the default set above stays in place.
                if ((shapeValue != null)) {
                    switch (shapeValue) {
                        case "CIRCLE":
                            this.Shape.Set(AreaEnumShapeEnum.CIRCLE);
                            break;
                        case "DEFAULT":
                            this.Shape.Set(AreaEnumShapeEnum.DEFAULT);
                            break;
                        case "POLY":
                            this.Shape.Set(AreaEnumShapeEnum.POLY);
                            break;
                        case "RECT":
                            this.Shape.Set(AreaEnumShapeEnum.RECT);
                            break;
                    }
                }
            }
            this.Style.Set(null);
            if (attributes.TryGetValue("STYLE", out attributeValue)) {
                this.Style.Set(attributeValue);
            }
            this.Tabindex.Set(null);
            if (attributes.TryGetValue("TABINDEX", out attributeValue)) {
                this.Tabindex.Set(attributeValue);
            }
            // Title closes the list, in the same order as the reader overload.
            this.Title.Set(null);
            if (attributes.TryGetValue("TITLE", out attributeValue)) {
                this.Title.Set(attributeValue);
            }
        }
        
        /// <summary>
        /// Writes the attributes of this object to the writer.
        /// </summary>
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer) {
            // Base attributes are written first, then this class's in a fixed order from ACCESSKEY
            // to TITLE. Values are read through the static getters rather than the descriptors, so
            // a managed object is read via the StateManager and no descriptor checks take part in
            // output.
            base.WriteAttributesToXml(writer);
            // A string attribute is written only when it is neither null nor empty. The getter
            // runs up to three times here, each time taking the StateManager path if the object is
            // managed. An empty Accesskey therefore writes no attribute and reads back as null,
            // not as an empty string.
            if ((OpenAccessEnhancedGetaccesskey(this) != null)) {
                if ((OpenAccessEnhancedGetaccesskey(this).Length > 0)) {
                    writer.WriteAttributeString("ACCESSKEY", OpenAccessEnhancedGetaccesskey(this));
                }
            }
            if ((OpenAccessEnhancedGetalt(this) != null)) {
                if ((OpenAccessEnhancedGetalt(this).Length > 0)) {
                    writer.WriteAttributeString("ALT", OpenAccessEnhancedGetalt(this));
                }
            }
            if ((OpenAccessEnhancedGetclass_(this) != null)) {
                if ((OpenAccessEnhancedGetclass_(this).Length > 0)) {
                    writer.WriteAttributeString("CLASS", OpenAccessEnhancedGetclass_(this));
                }
            }
            if ((OpenAccessEnhancedGetcoords(this) != null)) {
                if ((OpenAccessEnhancedGetcoords(this).Length > 0)) {
                    writer.WriteAttributeString("COORDS", OpenAccessEnhancedGetcoords(this));
                }
            }
            if ((OpenAccessEnhancedGethref(this) != null)) {
                if ((OpenAccessEnhancedGethref(this).Length > 0)) {
                    writer.WriteAttributeString("HREF", OpenAccessEnhancedGethref(this));
                }
            }
            // Read once into a local. The attribute appears only for NOHREF, with the fixed text
            // NOHREF, so the enum's default writes nothing and reads back as that default.
            AreaEnumNohrefEnum nohrefValue = OpenAccessEnhancedGetnohref(this);
            if ((nohrefValue == AreaEnumNohrefEnum.NOHREF)) {
                writer.WriteAttributeString("NOHREF", "NOHREF");
            }
            if ((OpenAccessEnhancedGetonblur(this) != null)) {
                if ((OpenAccessEnhancedGetonblur(this).Length > 0)) {
                    writer.WriteAttributeString("ONBLUR", OpenAccessEnhancedGetonblur(this));
                }
            }
            if ((OpenAccessEnhancedGetonclick(this) != null)) {
                if ((OpenAccessEnhancedGetonclick(this).Length > 0)) {
                    writer.WriteAttributeString("ONCLICK", OpenAccessEnhancedGetonclick(this));
                }
            }
            if ((OpenAccessEnhancedGetondblclick(this) != null)) {
                if ((OpenAccessEnhancedGetondblclick(this).Length > 0)) {
                    writer.WriteAttributeString("ONDBLCLICK", OpenAccessEnhancedGetondblclick(this));
                }
            }
            if ((OpenAccessEnhancedGetonfocus(this) != null)) {
                if ((OpenAccessEnhancedGetonfocus(this).Length > 0)) {
                    writer.WriteAttributeString("ONFOCUS", OpenAccessEnhancedGetonfocus(this));
                }
            }
            if ((OpenAccessEnhancedGetonkeydown(this) != null)) {
                if ((OpenAccessEnhancedGetonkeydown(this).Length > 0)) {
                    writer.WriteAttributeString("ONKEYDOWN", OpenAccessEnhancedGetonkeydown(this));
                }
            }
            if ((OpenAccessEnhancedGetonkeypress(this) != null)) {
                if ((OpenAccessEnhancedGetonkeypress(this).Length > 0)) {
                    writer.WriteAttributeString("ONKEYPRESS", OpenAccessEnhancedGetonkeypress(this));
                }
            }
            if ((OpenAccessEnhancedGetonkeyup(this) != null)) {
                if ((OpenAccessEnhancedGetonkeyup(this).Length > 0)) {
                    writer.WriteAttributeString("ONKEYUP", OpenAccessEnhancedGetonkeyup(this));
                }
            }
            if ((OpenAccessEnhancedGetonmousedown(this) != null)) {
                if ((OpenAccessEnhancedGetonmousedown(this).Length > 0)) {
                    writer.WriteAttributeString("ONMOUSEDOWN", OpenAccessEnhancedGetonmousedown(this));
                }
            }
            if ((OpenAccessEnhancedGetonmousemove(this) != null)) {
                if ((OpenAccessEnhancedGetonmousemove(this).Length > 0)) {
                    writer.WriteAttributeString("ONMOUSEMOVE", OpenAccessEnhancedGetonmousemove(this));
                }
            }
            if ((OpenAccessEnhancedGetonmouseout(this) != null)) {
                if ((OpenAccessEnhancedGetonmouseout(this).Length > 0)) {
                    writer.WriteAttributeString("ONMOUSEOUT", OpenAccessEnhancedGetonmouseout(this));
                }
            }
            if ((OpenAccessEnhancedGetonmouseover(this) != null)) {
                if ((OpenAccessEnhancedGetonmouseover(this).Length > 0)) {
                    writer.WriteAttributeString("ONMOUSEOVER", OpenAccessEnhancedGetonmouseover(this));
                }
            }
            if ((OpenAccessEnhancedGetonmouseup(this) != null)) {
                if ((OpenAccessEnhancedGetonmouseup(this).Length > 0)) {
                    writer.WriteAttributeString("ONMOUSEUP", OpenAccessEnhancedGetonmouseup(this));
                }
            }
            // Only the four named members produce a SHAPE attribute. Any other value, such as an
            // integer cast into the enum, writes nothing, and reading that XML back yields the
            // default.
            AreaEnumShapeEnum shapeValue = OpenAccessEnhancedGetshape(this);
            switch (shapeValue) {
                case AreaEnumShapeEnum.CIRCLE:
                    writer.WriteAttributeString("SHAPE", "CIRCLE");
                    break;
                case AreaEnumShapeEnum.DEFAULT:
                    writer.WriteAttributeString("SHAPE", "DEFAULT");
                    break;
                case AreaEnumShapeEnum.POLY:
                    writer.WriteAttributeString("SHAPE", "POLY");
                    break;
                case AreaEnumShapeEnum.RECT:
                    writer.WriteAttributeString("SHAPE", "RECT");
                    break;
            }
            if ((OpenAccessEnhancedGetstyle(this) != null)) {
                if ((OpenAccessEnhancedGetstyle(this).Length > 0)) {
                    writer.WriteAttributeString("STYLE", OpenAccessEnhancedGetstyle(this));
                }
            }
            if ((OpenAccessEnhancedGettabindex(this) != null)) {
                if ((OpenAccessEnhancedGettabindex(this).Length > 0)) {
                    writer.WriteAttributeString("TABINDEX", OpenAccessEnhancedGettabindex(this));
                }
            }
            // Title is the last attribute written. Adding an attribute means changing this method,
            // both read overloads, the registry array and both switches, all in the same field
            // order.
            if ((OpenAccessEnhancedGettitle(this) != null)) {
                if ((OpenAccessEnhancedGettitle(this).Length > 0)) {
                    writer.WriteAttributeString("TITLE", OpenAccessEnhancedGettitle(this));
                }
            }
        }
        #endregion
        
        #region OpenAccess Enhancement
        /// <summary>
        /// Returns accesskey. With positive flags and an attached StateManager, it asks whether
        /// absolute field 0 plus the inherited count is loaded; if it is not, GetStringField
        /// supplies the value and receives the in-memory field as the current one. In every other
        /// case, including a new Area whose flags are 0, the private field is returned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaccesskey(Area owner) {
            // Strictly greater than zero, so zero and negative flag values both fall through to
            // the plain field read.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Absolute field number: if ARObject reported 10 managed fields, accesskey
                    // would be field 10 and title field 31.
                    int fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // A loaded field is taken straight from memory; only fields not yet loaded are
                    // handed to the StateManager.
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.accesskey);
                    }
                }
            }
            // Plain read for unmanaged objects, objects without a StateManager and fields already
            // loaded.
            return owner.accesskey;
        }
        
        /// <summary>
        /// Stores a new accesskey. With nonzero flags and an attached StateManager, the old and new
        /// values go to SetStringField and the method returns without assigning the field.
        /// Otherwise the value goes straight into the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaccesskey(Area owner, string value) {
            // Unlike the getter's greater-than-zero test, this one is not-equal-to-zero: with
            // negative flags a write still goes to the StateManager, while a read returns the
            // field directly.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The old value is passed together with the new one, and the early return that
                    // follows skips the direct assignment below.
                    stateManager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.accesskey, value);
                    return;
                }
            }
            // Direct assignment, reached for unmanaged objects or when no StateManager is
            // attached.
            owner.accesskey = value;
        }
        
        /// <summary>
        /// Read accessor for alt, absolute field 1 plus the inherited count, and otherwise the same
        /// as the accesskey getter; the ALT output of the XML writer comes from here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetalt(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.alt);
                    }
                }
            }
            return owner.alt;
        }
        
        /// <summary>
        /// Write accessor for alt at the same absolute field number as its getter; the Alt
        /// descriptor's setter lambda calls it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetalt(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.alt, value);
                    return;
                }
            }
            owner.alt = value;
        }
        
        /// <summary>
        /// Read accessor for class_, local index 2; with 10 inherited fields, the StateManager
        /// would see field 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetclass_(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.class_);
                    }
                }
            }
            return owner.class_;
        }
        
        /// <summary>
        /// Write accessor for class_; the index passed to SetStringField must stay equal to the one
        /// the getter uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetclass_(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.class_, value);
                    return;
                }
            }
            owner.class_ = value;
        }
        
        /// <summary>
        /// Read accessor for coords at local index 3, feeding both the Coords descriptor and the
        /// COORDS attribute.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcoords(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.coords);
                    }
                }
            }
            return owner.coords;
        }
        
        /// <summary>
        /// Write accessor for coords, local index 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcoords(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.coords, value);
                    return;
                }
            }
            owner.coords = value;
        }
        
        /// <summary>
        /// Read accessor for href at local index 4; an empty string from here means no HREF
        /// attribute is written.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethref(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.href);
                    }
                }
            }
            return owner.href;
        }
        
        /// <summary>
        /// Write accessor for href, local index 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethref(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.href, value);
                    return;
                }
            }
            owner.href = value;
        }
        
        /// <summary>
        /// Enum read: the StateManager holds this field as an int, so the current value is cast to
        /// int on the way in and the result is cast back to AreaEnumNohrefEnum. An int with no
        /// matching member comes back as that number without an error, since C# enum casts do not
        /// validate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AreaEnumNohrefEnum OpenAccessEnhancedGetnohref(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return ((AreaEnumNohrefEnum)(stateManager.GetField<int>(owner, fieldIndex, ((int)(owner.nohref)))));
                    }
                }
            }
            return owner.nohref;
        }
        
        /// <summary>
        /// Enum write at local index 5: old and new values reach SetField as integers, the same
        /// representation the getter reads back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnohref(Area owner, AreaEnumNohrefEnum value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<int>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.nohref)), ((int)(value)));
                    return;
                }
            }
            owner.nohref = value;
        }
        
        /// <summary>
        /// Read accessor for onblur, local index 6, the first of the event-handler accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonblur(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onblur);
                    }
                }
            }
            return owner.onblur;
        }
        
        /// <summary>
        /// Write accessor for onblur, local index 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonblur(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner.onblur, value);
                    return;
                }
            }
            owner.onblur = value;
        }
        
        /// <summary>
        /// Read accessor for onclick at local index 7; with 10 inherited fields this is absolute
        /// field 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonclick(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onclick);
                    }
                }
            }
            return owner.onclick;
        }
        
        /// <summary>
        /// Write accessor for onclick, local index 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonclick(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner.onclick, value);
                    return;
                }
            }
            owner.onclick = value;
        }
        
        /// <summary>
        /// Read accessor for ondblclick, local index 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetondblclick(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (8 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.ondblclick);
                    }
                }
            }
            return owner.ondblclick;
        }
        
        /// <summary>
        /// Write accessor for ondblclick, local index 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetondblclick(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner.ondblclick, value);
                    return;
                }
            }
            owner.ondblclick = value;
        }
        
        /// <summary>
        /// Read accessor for onfocus, local index 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonfocus(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onfocus);
                    }
                }
            }
            return owner.onfocus;
        }
        
        /// <summary>
        /// Write accessor for onfocus, local index 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonfocus(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner.onfocus, value);
                    return;
                }
            }
            owner.onfocus = value;
        }
        
        /// <summary>
        /// Read accessor for onkeydown, local index 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonkeydown(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onkeydown);
                    }
                }
            }
            return owner.onkeydown;
        }
        
        /// <summary>
        /// Write accessor for onkeydown, local index 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonkeydown(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner.onkeydown, value);
                    return;
                }
            }
            owner.onkeydown = value;
        }
        
        /// <summary>
        /// Read accessor for onkeypress, local index 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonkeypress(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onkeypress);
                    }
                }
            }
            return owner.onkeypress;
        }
        
        /// <summary>
        /// Write accessor for onkeypress, local index 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonkeypress(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner.onkeypress, value);
                    return;
                }
            }
            owner.onkeypress = value;
        }
        
        /// <summary>
        /// Read accessor for onkeyup, local index 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonkeyup(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (12 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onkeyup);
                    }
                }
            }
            return owner.onkeyup;
        }
        
        /// <summary>
        /// Write accessor for onkeyup, local index 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonkeyup(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner.onkeyup, value);
                    return;
                }
            }
            owner.onkeyup = value;
        }
        
        /// <summary>
        /// Read accessor for onmousedown, local index 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonmousedown(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (13 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onmousedown);
                    }
                }
            }
            return owner.onmousedown;
        }
        
        /// <summary>
        /// Write accessor for onmousedown, local index 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonmousedown(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner.onmousedown, value);
                    return;
                }
            }
            owner.onmousedown = value;
        }
        
        /// <summary>
        /// Read accessor for onmousemove, local index 14.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonmousemove(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (14 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onmousemove);
                    }
                }
            }
            return owner.onmousemove;
        }
        
        /// <summary>
        /// Write accessor for onmousemove, local index 14.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonmousemove(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner.onmousemove, value);
                    return;
                }
            }
            owner.onmousemove = value;
        }
        
        /// <summary>
        /// Read accessor for onmouseout, local index 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonmouseout(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (15 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onmouseout);
                    }
                }
            }
            return owner.onmouseout;
        }
        
        /// <summary>
        /// Write accessor for onmouseout, local index 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonmouseout(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (15 + OpenAccessEnhancedInheritedFieldCount), owner.onmouseout, value);
                    return;
                }
            }
            owner.onmouseout = value;
        }
        
        /// <summary>
        /// Read accessor for onmouseover, local index 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonmouseover(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (16 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onmouseover);
                    }
                }
            }
            return owner.onmouseover;
        }
        
        /// <summary>
        /// Write accessor for onmouseover, local index 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonmouseover(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (16 + OpenAccessEnhancedInheritedFieldCount), owner.onmouseover, value);
                    return;
                }
            }
            owner.onmouseover = value;
        }
        
        /// <summary>
        /// Read accessor for onmouseup, local index 17, the last of the event-handler accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetonmouseup(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (17 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.onmouseup);
                    }
                }
            }
            return owner.onmouseup;
        }
        
        /// <summary>
        /// Write accessor for onmouseup, local index 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetonmouseup(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (17 + OpenAccessEnhancedInheritedFieldCount), owner.onmouseup, value);
                    return;
                }
            }
            owner.onmouseup = value;
        }
        
        /// <summary>
        /// Enum read for shape at local index 18, using the same int round-trip as nohref;
        /// WriteAttributesToXml switches on the value this returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AreaEnumShapeEnum OpenAccessEnhancedGetshape(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (18 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        // The in-memory enum is cast to int as the current value, and the int the
                        // StateManager returns is cast back without range checking.
                        return ((AreaEnumShapeEnum)(stateManager.GetField<int>(owner, fieldIndex, ((int)(owner.shape)))));
                    }
                }
            }
            return owner.shape;
        }
        
        /// <summary>
        /// Enum write for shape, local index 18, sending old and new values to SetField as
        /// integers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshape(Area owner, AreaEnumShapeEnum value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<int>(owner, (18 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.shape)), ((int)(value)));
                    return;
                }
            }
            owner.shape = value;
        }
        
        /// <summary>
        /// Read accessor for style, local index 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetstyle(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (19 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.style);
                    }
                }
            }
            return owner.style;
        }
        
        /// <summary>
        /// Write accessor for style, local index 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstyle(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (19 + OpenAccessEnhancedInheritedFieldCount), owner.style, value);
                    return;
                }
            }
            owner.style = value;
        }
        
        /// <summary>
        /// Read accessor for tabindex, local index 20; the value stays a string throughout.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettabindex(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (20 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.tabindex);
                    }
                }
            }
            return owner.tabindex;
        }
        
        /// <summary>
        /// Write accessor for tabindex, local index 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettabindex(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (20 + OpenAccessEnhancedInheritedFieldCount), owner.tabindex, value);
                    return;
                }
            }
            owner.tabindex = value;
        }
        
        /// <summary>
        /// Read accessor for title, local index 21; with 10 inherited fields this is absolute field
        /// 31, one below the count OpenAccessEnhancedGetManagedFieldCount would report.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettitle(Area owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldIndex = (21 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false)) {
                        return stateManager.GetStringField(owner, fieldIndex, owner.title);
                    }
                }
            }
            return owner.title;
        }
        
        /// <summary>
        /// Write accessor for title, local index 21, the highest index this class handles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettitle(Area owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (21 + OpenAccessEnhancedInheritedFieldCount), owner.title, value);
                    return;
                }
            }
            owner.title = value;
        }
        
        /// <summary>
        /// Overwrites one field, given by absolute number, with the value the StateManager
        /// supplies. Subtracting the inherited count gives the local index, and 0 to 21 are handled
        /// here. With 10 inherited fields, number 15 becomes case 5 and sets nohref, while number 4
        /// becomes -6 and goes to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Used without a null check, so a StateManager must be attached before any field from
            // 0 to 21 is replaced.
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            // The case numbers must match the registry array positions and the offsets used in the
            // accessors; a mismatch would write a value into the wrong field.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Assigns the field directly, bypassing the setter accessor, so this does not
                    // loop back into the StateManager.
                    this.accesskey = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.alt = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this.class_ = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this.coords = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    this.href = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 5:
                    // Enum fields come back as int and are cast to the enum type without
                    // validation.
                    this.nohref = ((AreaEnumNohrefEnum)(stateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 6:
                    this.onblur = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this.onclick = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this.ondblclick = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    this.onfocus = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    this.onkeydown = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    this.onkeypress = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    this.onkeyup = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    this.onmousedown = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    this.onmousemove = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 15:
                    this.onmouseout = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 16:
                    this.onmouseover = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 17:
                    this.onmouseup = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 18:
                    // Same int-to-enum cast as nohref, for shape.
                    this.shape = ((AreaEnumShapeEnum)(stateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 19:
                    this.style = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 20:
                    this.tabindex = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 21:
                    this.title = stateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Negative results, meaning ARObject's own fields, and results above 21 are
                // handled by the base class.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// The reverse of the replace method: hands the current in-memory value of one field to the
        /// StateManager, selected by the same subtraction, so number 10 plus the inherited count
        /// provides onkeydown.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Used without a null check, like the replace method.
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            // Reads the private fields directly instead of the getter accessors, so providing a
            // value does not trigger a StateManager lookup.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    stateManager.ProvidedStringField(this, fieldNumber, this.accesskey);
                    break;
                case 1:
                    stateManager.ProvidedStringField(this, fieldNumber, this.alt);
                    break;
                case 2:
                    stateManager.ProvidedStringField(this, fieldNumber, this.class_);
                    break;
                case 3:
                    stateManager.ProvidedStringField(this, fieldNumber, this.coords);
                    break;
                case 4:
                    stateManager.ProvidedStringField(this, fieldNumber, this.href);
                    break;
                case 5:
                    // Enums are provided as int, matching the int used by the accessors and by the
                    // replace method.
                    stateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.nohref)));
                    break;
                case 6:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onblur);
                    break;
                case 7:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onclick);
                    break;
                case 8:
                    stateManager.ProvidedStringField(this, fieldNumber, this.ondblclick);
                    break;
                case 9:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onfocus);
                    break;
                case 10:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onkeydown);
                    break;
                case 11:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onkeypress);
                    break;
                case 12:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onkeyup);
                    break;
                case 13:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onmousedown);
                    break;
                case 14:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onmousemove);
                    break;
                case 15:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onmouseout);
                    break;
                case 16:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onmouseover);
                    break;
                case 17:
                    stateManager.ProvidedStringField(this, fieldNumber, this.onmouseup);
                    break;
                case 18:
                    // Shape is provided as an int as well.
                    stateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.shape)));
                    break;
                case 19:
                    stateManager.ProvidedStringField(this, fieldNumber, this.style);
                    break;
                case 20:
                    stateManager.ProvidedStringField(this, fieldNumber, this.tabindex);
                    break;
                case 21:
                    stateManager.ProvidedStringField(this, fieldNumber, this.title);
                    break;
                // Anything outside 0 to 21 after subtraction goes to the base class.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Factory handed to the OpenAccess registry in the static constructor. It calls the
        /// protected parameterless constructor, so the new Area gets no owner from this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Area();
        }
        
        /// <summary>
        /// Runs once before Area is first used. It reads ARObject's managed field count, describes
        /// the 22 private fields by name, and registers the type with ARObject as base and this
        /// class's factory.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Area() {
            // Fixed at 22, the number of entries in the registration array below.
            OpenAccessEnhancedSlotCount = 22;
            // Taken from ARObject's own static method, so base fields occupy the lower absolute
            // numbers and this class's fields follow right after them.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Private instance fields only, matching how the value fields are declared;
            // reflection's GetField returns null when a name string no longer matches a field.
            BindingFlags fieldFlags = (BindingFlags.NonPublic | BindingFlags.Instance);
            Type areaType = typeof(Area);
            // Array position is the local field index: position 0 must be accesskey and position
            // 21 title, the same numbers the accessors add to the inherited count.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[22];
            // The string passed to GetField must equal the private field name exactly, and the
            // last argument is the property name. Every entry passes the same three boolean
            // values.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("accesskey", fieldFlags), false, true, false, "Accesskey");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("alt", fieldFlags), false, true, false, "Alt");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("class_", fieldFlags), false, true, false, "Class_");
            fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("coords", fieldFlags), false, true, false, "Coords");
            fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("href", fieldFlags), false, true, false, "Href");
            // Enum fields are registered the same way as the strings; their int handling lives in
            // the accessors and switches.
            fields[5] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("nohref", fieldFlags), false, true, false, "Nohref");
            fields[6] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onblur", fieldFlags), false, true, false, "Onblur");
            fields[7] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onclick", fieldFlags), false, true, false, "Onclick");
            fields[8] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("ondblclick", fieldFlags), false, true, false, "Ondblclick");
            fields[9] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onfocus", fieldFlags), false, true, false, "Onfocus");
            fields[10] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onkeydown", fieldFlags), false, true, false, "Onkeydown");
            fields[11] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onkeypress", fieldFlags), false, true, false, "Onkeypress");
            fields[12] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onkeyup", fieldFlags), false, true, false, "Onkeyup");
            fields[13] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onmousedown", fieldFlags), false, true, false, "Onmousedown");
            fields[14] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onmousemove", fieldFlags), false, true, false, "Onmousemove");
            fields[15] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onmouseout", fieldFlags), false, true, false, "Onmouseout");
            fields[16] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onmouseover", fieldFlags), false, true, false, "Onmouseover");
            fields[17] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("onmouseup", fieldFlags), false, true, false, "Onmouseup");
            // Shape is registered at position 18, matching the offset in its accessors and switch
            // cases.
            fields[18] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("shape", fieldFlags), false, true, false, "Shape");
            fields[19] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("style", fieldFlags), false, true, false, "Style");
            fields[20] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("tabindex", fieldFlags), false, true, false, "Tabindex");
            // The last entry is title at position 21; the array holds no unused slots.
            fields[21] = new PersistentClassesRegistry.RegistryFieldInfo(areaType.GetField("title", fieldFlags), false, true, false, "Title");
            // ARObject is registered as the base type, the same class whose field count was read
            // above.
            Type baseType = typeof(ARObject);
            // No companion type is registered; null is passed on as is.
            Type companionType = null;
            // Passes the type, the field array, the base type and a delegate to
            // OpenAccessEnhancedCreateInstance, through which the registry can create empty Area
            // instances.
            PersistentClassesRegistry.RegisterType(areaType, companionType, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Total managed fields up to and including this class: its 22 plus the inherited count,
        /// for example 32 when ARObject reports 10. A class deriving from Area would use this
        /// number as its own inherited count, the way Area uses ARObject's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (22 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Creates an empty Area for the StateManager; the id parameter is not used. The
        /// StateManager is attached first and the flags are replaced second, and the accessors
        /// consult the StateManager only when both are in place.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            Area instance = new Area();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Same as the overload above, without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            Area instance = new Area();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Delegates cloning to the base and only narrows the result to Area; no field of this
        /// class is touched after the base call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            Area clone = ((Area)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
        #endregion
    }
}
