/*
 * Stores fifteen presentation attributes of a documentation graphic as persistent fields: three
 * width and three height texts, three scale texts, three fit modes, a notation, a file name and a
 * generator text. It exposes each attribute through a descriptor that is built lazily, and
 * converts every attribute to and from XML attributes. Every read and write passes through a pair
 * of static accessors, whether it comes from a descriptor, an XML reader or the XML writer. These
 * accessors consult the Telerik OpenAccess state manager when one is attached and otherwise use
 * the plain field. Each field has a fixed local slot from 0 to 14, offset by the count of managed
 * fields inherited from EngineeringObject. The accessors, the replace and provide switches and the
 * registration array must all use the same slot numbering.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

#endregion

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// The element </code>AR:GRAPHIC</code> provides all informations a tool needs to present/display graphics.
    /// 
    /// The target of the reference determines the name of the graphic object. The creator of the reference describes
    /// the positioning of the graphic on the printed view .
    /// 
    /// <pre>Tags: atp.recommendedPackage=GraphicTypes</pre>
    /// 
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 100, 181)]
	public class Graphic : EngineeringObject, IGraphic
    {
        #region Fields

        /// <summary>
        /// Backing value for EditHeight, persisted as local slot 0. The accessor pair, case 0 of
        /// both switches and the first registration entry all refer to it.
        /// </summary>
        private string editHeight;
        /// <summary>
        /// Caches the EditHeight descriptor after the property is first read. The descriptor fields
        /// do not appear in the registration array, so the persistence layer does not store them.
        /// </summary>
        private IPrimitiveDescriptor<string> editHeightDescriptor;
        private string editWidth;
        private IPrimitiveDescriptor<string> editWidthDescriptor;
        /// <summary>
        /// Fit mode for EDITFIT, held in slot 2. The state manager stores it as an int, so every
        /// accessor and switch casts between int and GraphicFitEnum.
        /// </summary>
        private GraphicFitEnum editfit;
        private IPrimitiveDescriptor<GraphicFitEnum> editfitDescriptor;
        private string editscale;
        private IPrimitiveDescriptor<string> editscaleDescriptor;
        /// <summary>
        /// File name text, held in slot 4. Only the length check of the Filename descriptor
        /// constrains it.
        /// </summary>
        private string filename;
        private IPrimitiveDescriptor<string> filenameDescriptor;
        private GraphicFitEnum fit;
        private IPrimitiveDescriptor<GraphicFitEnum> fitDescriptor;
        private string generator;
        private IPrimitiveDescriptor<string> generatorDescriptor;
        private string height;
        private IPrimitiveDescriptor<string> heightDescriptor;
        private GraphicFitEnum htmlFit;
        private IPrimitiveDescriptor<GraphicFitEnum> htmlFitDescriptor;
        private string htmlHeight;
        private IPrimitiveDescriptor<string> htmlHeightDescriptor;
        private string htmlScale;
        private IPrimitiveDescriptor<string> htmlScaleDescriptor;
        private string htmlWidth;
        private IPrimitiveDescriptor<string> htmlWidthDescriptor;
        /// <summary>
        /// Notation value in slot 12. It is stored as an int like the three fit fields, and the XML
        /// code recognises only four texts for it.
        /// </summary>
        private GraphicNotationEnum notation;
        private IPrimitiveDescriptor<GraphicNotationEnum> notationDescriptor;
        private string scale;
        private IPrimitiveDescriptor<string> scaleDescriptor;
        /// <summary>
        /// Width text in slot 14, the last slot. OpenAccessEnhancedSlotCount is 15 so that slots 0
        /// through 14 are covered.
        /// </summary>
        private string width;
        private IPrimitiveDescriptor<string> widthDescriptor;

        /// <summary>
        /// Holds the number of managed fields that EngineeringObject and its bases declare, read
        /// once in the static constructor. Every local slot is added to it to form the absolute
        /// field number the state manager uses. For example, with 20 inherited fields, filename's
        /// slot 4 becomes field 24.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 15 in the static constructor, one per persistent value field. Adding a persistent
        /// field means raising this value and extending the accessors, both switches and the
        /// registration array together.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor for the persistence layer. OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads use it, and it sets no owner and no
        /// values.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Graphic() { }

        /// <summary>
        /// Creates a graphic under the given owner. The string values start as null and the enum
        /// fields at their type's default until something sets them.
        /// </summary>
        public Graphic(BaseElement owner)
            : base(owner)
        { }

        /// <summary>
        /// Copy constructor that CreateElementForCopy calls. It passes the source, the new owner
        /// and the copy protocol to the base constructor and has no statements of its own.
        /// </summary>
        protected Graphic(Graphic source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }

        #endregion


        #region Properties

        #region EditHeight
/// <summary>
        /// This attribute provides the resulting height of the figure inside the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> EditHeight
        {
            // Builds the descriptor on first access and caches it in editHeightDescriptor, so
            // every later read of the property returns the same descriptor object with the same
            // checks.
            get
            {
                if (editHeightDescriptor == null)
                {
                    // A fresh, empty check set is created for each descriptor. String descriptors
                    // then receive exactly one rule, and enum descriptors receive none.
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The rule accepts a value only if it is shorter than DBColumnSizeNormal, a
                    // limit that comes from the base class. The owner argument of the lambda is
                    // ignored, so only the string itself is judged.
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    // The descriptor is named after the property and reaches the value through two
                    // delegates instead of the field. Reads and writes through it therefore follow
                    // the same state-manager-aware path as the XML code.
                    var purposeDescriptor = new PrimitiveDescriptor<string>("EditHeight", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       // The delegate casts the owner it receives to
                                                                                       // Graphic. If a descriptor call passes some other
                                                                                       // BaseElement, the cast throws InvalidCastException
                                                                                       // here.
                                                                                       return OpenAccessEnhancedGeteditHeight((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go through the static setter for slot 0.
                                                                                       // That setter hands the value to the state manager
                                                                                       // when one is attached and otherwise assigns
                                                                                       // editHeight directly.
                                                                                       OpenAccessEnhancedSeteditHeight((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    editHeightDescriptor = purposeDescriptor;
                }
                return editHeightDescriptor;
            }
        }
        #endregion


        #region EditWidth
/// <summary>
        /// This attribute provides the resulting width of the figure inside the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> EditWidth
        {
            // Follows the same lazy pattern as EditHeight. This descriptor serves the EDIT-WIDTH
            // attribute and slot 1, and its rule limits the text to the DBColumnSizeNormal length.
            get
            {
                if (editWidthDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("EditWidth", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGeteditWidth((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // The write lands in editWidth, slot 1, through the
                                                                                       // static setter, whether the descriptor or
                                                                                       // ReadXmlAttributes calls it.
                                                                                       OpenAccessEnhancedSeteditWidth((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    editWidthDescriptor = purposeDescriptor;
                }
                return editWidthDescriptor;
            }
        }
        #endregion


        #region Editfit
/// <summary>
        /// This attribute symbolically describes the transformation whcih should be applied to the graphics file when it is
        /// imported into the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<GraphicFitEnum> Editfit
        {
            // Enum descriptors are built like the string ones but with no rule attached. No length
            // limit applies to an enum, and this code adds no other restriction.
            get
            {
                if (editfitDescriptor == null)
                {
                    // No AddCheckSet call follows, so the descriptor is created with an empty
                    // check set. Any GraphicFitEnum value, including Undefined, is passed through
                    // to the setter.
                    PrimitiveDescriptor<GraphicFitEnum>.Checks checks = new PrimitiveDescriptor<GraphicFitEnum>.Checks();
                    

                    var purposeDescriptor = new PrimitiveDescriptor<GraphicFitEnum>("Editfit", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       // Reads go through the int-based accessor for slot
                                                                                       // 2, which casts the stored int back to
                                                                                       // GraphicFitEnum.
                                                                                       return OpenAccessEnhancedGeteditfit((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, GraphicFitEnum value)
                                                                                   {
                                                                                       OpenAccessEnhancedSeteditfit((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    editfitDescriptor = purposeDescriptor;
                }
                return editfitDescriptor;
            }
        }
        #endregion


        #region Editscale
/// <summary>
        /// This attribute provides the resulting scale factor. The scale inside cannot define a negative factor. 
        /// The XSD allows the definition of negative values that causes an invalid reference not the authorised to create a 
        /// document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Editscale
        {
            // The scale is kept as text exactly as given. The only rule attached is the length
            // limit, and nothing in this class parses the string as a number.
            get
            {
                if (editscaleDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("Editscale", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGeteditscale((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // The new scale text is written to slot 3 through
                                                                                       // the static setter, which routes the write to the
                                                                                       // state manager when one is attached.
                                                                                       OpenAccessEnhancedSeteditscale((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    editscaleDescriptor = purposeDescriptor;
                }
                return editscaleDescriptor;
            }
        }
        #endregion


        #region Filename
/// <summary>
        /// IThis attribute provides the relative path and name of the physical representation of the related
        /// multi-language general resource object.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Filename
        {
            // The path is stored as a plain string, bounded only by the same length rule. This
            // class never opens, checks or resolves the file it names.
            get
            {
                if (filenameDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("Filename", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetfilename((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to filename, slot 4. For example,
                                                                                       // ReadXmlAttributes passes the raw FILENAME text
                                                                                       // straight through here.
                                                                                       OpenAccessEnhancedSetfilename((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    filenameDescriptor = purposeDescriptor;
                }
                return filenameDescriptor;
            }
        }
        #endregion


        #region Fit
/// <summary>
        /// This attribute symbolically describes the transformation whcih should be applied to the graphics file when it is
        /// imported into the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<GraphicFitEnum> Fit
        {
            // Fit, Editfit and HtmlFit share one enum and identical XML text tables, but each is
            // stored separately, in slots 5, 2 and 8.
            get
            {
                if (fitDescriptor == null)
                {
                    PrimitiveDescriptor<GraphicFitEnum>.Checks checks = new PrimitiveDescriptor<GraphicFitEnum>.Checks();
                    

                    var purposeDescriptor = new PrimitiveDescriptor<GraphicFitEnum>("Fit", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetfit((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, GraphicFitEnum value)
                                                                                   {
                                                                                       // Writes into slot 5 through the int-based setter,
                                                                                       // which casts both the old and the new value to int
                                                                                       // for the state manager.
                                                                                       OpenAccessEnhancedSetfit((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    fitDescriptor = purposeDescriptor;
                }
                return fitDescriptor;
            }
        }
        #endregion


        #region Generator
/// <summary>
        /// This attribute is used to carry the information about the graphical tool which generated the graphics. The 
        /// structure of the information is not supported by the Standard.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Generator
        {
            // The generator text is free-form. Apart from the length rule, nothing constrains its
            // structure here.
            get
            {
                if (generatorDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("Generator", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetgenerator((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to generator, slot 6.
                                                                                       OpenAccessEnhancedSetgenerator((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    generatorDescriptor = purposeDescriptor;
                }
                return generatorDescriptor;
            }
        }
        #endregion


        #region Height
/// <summary>
        /// This attribute provides the resulting height of the figure inside the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Height
        {
            // HEIGHT is independent of EDIT-HEIGHT and HTML-HEIGHT. The three are separate fields
            // in slots 7, 0 and 9, and setting one never changes the others.
            get
            {
                if (heightDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("Height", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetheight((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // The height text goes to slot 7 through the static
                                                                                       // setter.
                                                                                       OpenAccessEnhancedSetheight((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    heightDescriptor = purposeDescriptor;
                }
                return heightDescriptor;
            }
        }
        #endregion


        #region HtmlFit
/// <summary>
        /// This attribute symbolically describes the transformation which should be applied to the graphics file when it is
        /// imported into the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<GraphicFitEnum> HtmlFit
        {
            // Enum descriptor for HTML-FIT. Like the other fit descriptors, it has no rule and
            // uses the int-based accessors, for slot 8.
            get
            {
                if (htmlFitDescriptor == null)
                {
                    PrimitiveDescriptor<GraphicFitEnum>.Checks checks = new PrimitiveDescriptor<GraphicFitEnum>.Checks();
                    

                    var purposeDescriptor = new PrimitiveDescriptor<GraphicFitEnum>("HtmlFit", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGethtmlFit((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, GraphicFitEnum value)
                                                                                   {
                                                                                       // Routes to slot 8. The value is stored as its
                                                                                       // underlying int whenever the state manager takes
                                                                                       // the write.
                                                                                       OpenAccessEnhancedSethtmlFit((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    htmlFitDescriptor = purposeDescriptor;
                }
                return htmlFitDescriptor;
            }
        }
        #endregion


        #region HtmlHeight
/// <summary>
        /// Symbolically describes, if the height relates to the paper width or the height of the page.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> HtmlHeight
        {
            // Descriptor for HTML-HEIGHT, slot 9. It is limited by the same length rule as the
            // other strings and is stored as free text.
            get
            {
                if (htmlHeightDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("HtmlHeight", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGethtmlHeight((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to htmlHeight through the slot 9 setter.
                                                                                       OpenAccessEnhancedSethtmlHeight((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    htmlHeightDescriptor = purposeDescriptor;
                }
                return htmlHeightDescriptor;
            }
        }
        #endregion


        #region HtmlScale
/// <summary>
        /// This attribute provides the resulting scale factor. The scale inside cannot define a negative factor. The XSD 
        /// allows the definition of negative values that causes an invalid reference not the authorised to create a 
        /// document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> HtmlScale
        {
            // Descriptor for HTML-SCALE, slot 10. Like Scale and Editscale, the value stays text
            // and only its length is checked.
            get
            {
                if (htmlScaleDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("HtmlScale", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGethtmlScale((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to htmlScale through the slot 10 setter.
                                                                                       OpenAccessEnhancedSethtmlScale((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    htmlScaleDescriptor = purposeDescriptor;
                }
                return htmlScaleDescriptor;
            }
        }
        #endregion


        #region HtmlWidth
/// <summary>
        /// This attribute provides the resulting width of the figure inside the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> HtmlWidth
        {
            // Descriptor for HTML-WIDTH, slot 11. It is the last of the three HTML-specific text
            // attributes.
            get
            {
                if (htmlWidthDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("HtmlWidth", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGethtmlWidth((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to htmlWidth through the slot 11 setter.
                                                                                       OpenAccessEnhancedSethtmlWidth((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    htmlWidthDescriptor = purposeDescriptor;
                }
                return htmlWidthDescriptor;
            }
        }
        #endregion


        #region Notation
/// <summary>
        /// This element defines the notation that is used to represent the figure. If the associated file was produced by 
        /// Slicegraph it is 'SVG' (Scalable Vector Graphics)
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<GraphicNotationEnum> Notation
        {
            // Enum descriptor for NOTATION, slot 12, with no rule. Any GraphicNotationEnum value
            // can be set through it, although the XML code reads and writes only four of them.
            get
            {
                if (notationDescriptor == null)
                {
                    PrimitiveDescriptor<GraphicNotationEnum>.Checks checks = new PrimitiveDescriptor<GraphicNotationEnum>.Checks();
                    

                    var purposeDescriptor = new PrimitiveDescriptor<GraphicNotationEnum>("Notation", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetnotation((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, GraphicNotationEnum value)
                                                                                   {
                                                                                       // Writes go to slot 12 through the int-based setter.
                                                                                       OpenAccessEnhancedSetnotation((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    notationDescriptor = purposeDescriptor;
                }
                return notationDescriptor;
            }
        }
        #endregion


        #region Scale
/// <summary>
        /// This attribute provides the resulting scale factor. The scale inside cannot define a negative factor. The XSD 
        /// allows the definition of negative values that causes an invalid reference not the authorised to create a 
        /// document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Scale
        {
            // Descriptor for the plain SCALE attribute, slot 13. It is stored as text and checked
            // only for length.
            get
            {
                if (scaleDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("Scale", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetscale((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to scale through the slot 13 setter.
                                                                                       OpenAccessEnhancedSetscale((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    scaleDescriptor = purposeDescriptor;
                }
                return scaleDescriptor;
            }
        }
        #endregion


        #region Width
/// <summary>
        /// This attribute provides the resulting width of the figure inside the document.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Width
        {
            // Descriptor for WIDTH, slot 14, the last persistent slot. It follows the same
            // lazy-caching pattern as every other property here.
            get
            {
                if (widthDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    

                    var purposeDescriptor = new PrimitiveDescriptor<string>("Width", this,
                                                                                   delegate(BaseElement owner)
                                                                                   {
                                                                                       return OpenAccessEnhancedGetwidth((Graphic)owner);
                                                                                   },
                                                                                   delegate(BaseElement owner, string value)
                                                                                   {
                                                                                       // Writes go to width through the slot 14 setter.
                                                                                       OpenAccessEnhancedSetwidth((Graphic)owner, value);
                                                                                   },
                                                                                   checks, true, false);
                    widthDescriptor = purposeDescriptor;
                }
                return widthDescriptor;
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Overrides of BaseElement

        #region CreateElementForCopy
/// <summary>
        /// Creates a element for a copy action.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Builds the copy with the copy constructor, so copying a Graphic yields a Graphic and
            // not an instance of a base type.
            return new Graphic(this, newOwner, copyProtocol);
        }

        #endregion

        #endregion

        #region Overrides of EngineeringObject

        #region ReadXmlAttributes

        /// <summary>
        /// Reads the attributes of BlockElements::Graphic from XML.
        /// </summary>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            // Lets the base class read its own attributes first, on the same reader. Each
            // MoveToAttribute below looks up one attribute of the current element by name, so the
            // order of the attributes in the XML does not matter.
            base.ReadXmlAttributes(reader);

            // Clears each value before the lookup, so an attribute missing from this XML erases
            // any value left over from an earlier read instead of keeping it.
            EditHeight.Set(null);
			// MoveToAttribute returns false when the attribute is absent and leaves the reader
			// where it was. On success the reader sits on that attribute, and reader.Value holds
			// its text. The reader may end this method positioned on the last attribute it found.
			if (reader.MoveToAttribute("EDIT-HEIGHT"))
            {
                EditHeight.Set(reader.Value);
            }
            EditWidth.Set(null);
			if (reader.MoveToAttribute("EDIT-WIDTH"))
            {
                EditWidth.Set(reader.Value);
            }
            Editfit.Set(GraphicFitEnum.Undefined);
			if (reader.MoveToAttribute("EDITFIT"))
            {
                // This is an exact string switch. For example, EDITFIT="fit-to-page" or any
                // unlisted text matches no case, so Editfit stays Undefined from the reset above.
                switch (reader.Value)
                {
                    // The table turns the hyphenated XML text into the enum member with
                    // underscores, e.g. ROTATE-90-CW-FIT-TO-TEXT becomes ROTATE_90_CW_FIT_TO_TEXT.
                    // WriteAttributesToXml holds the reverse table, and both must change together.
                    case "AS-IS": Editfit.Set(GraphicFitEnum.AS_IS); break;
                    case "FIT-TO-PAGE": Editfit.Set(GraphicFitEnum.FIT_TO_PAGE); break;
                    case "FIT-TO-TEXT": Editfit.Set(GraphicFitEnum.FIT_TO_TEXT); break;
                    case "LIMIT-TO-PAGE": Editfit.Set(GraphicFitEnum.LIMIT_TO_PAGE); break;
                    case "LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.LIMIT_TO_TEXT); break;
                    case "ROTATE-180": Editfit.Set(GraphicFitEnum.ROTATE_180); break;
                    case "ROTATE-180-LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CCW": Editfit.Set(GraphicFitEnum.ROTATE_90_CCW); break;
                    case "ROTATE-90-CCW-FIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CCW-LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CW": Editfit.Set(GraphicFitEnum.ROTATE_90_CW); break;
                    case "ROTATE-90-CW-FIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CW-LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT); break;
                }
            }
            // Reset before the lookup, like every string attribute, so an absent EDITSCALE leaves
            // the value null rather than stale.
            Editscale.Set(null);
			if (reader.MoveToAttribute("EDITSCALE"))
            {
                Editscale.Set(reader.Value);
            }
            // An attribute such as FILENAME="" is found and stored as an empty string. Because the
            // writer skips empty strings, that value does not reappear on output.
            Filename.Set(null);
			if (reader.MoveToAttribute("FILENAME"))
            {
                Filename.Set(reader.Value);
            }
            // FIT uses the same thirteen-entry table as EDITFIT but stores its result in slot 5.
            Fit.Set(GraphicFitEnum.Undefined);
			if (reader.MoveToAttribute("FIT"))
            {
                switch (reader.Value)
                {
                    case "AS-IS": Fit.Set(GraphicFitEnum.AS_IS); break;
                    case "FIT-TO-PAGE": Fit.Set(GraphicFitEnum.FIT_TO_PAGE); break;
                    case "FIT-TO-TEXT": Fit.Set(GraphicFitEnum.FIT_TO_TEXT); break;
                    case "LIMIT-TO-PAGE": Fit.Set(GraphicFitEnum.LIMIT_TO_PAGE); break;
                    case "LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.LIMIT_TO_TEXT); break;
                    case "ROTATE-180": Fit.Set(GraphicFitEnum.ROTATE_180); break;
                    case "ROTATE-180-LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CCW": Fit.Set(GraphicFitEnum.ROTATE_90_CCW); break;
                    case "ROTATE-90-CCW-FIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CCW-LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CW": Fit.Set(GraphicFitEnum.ROTATE_90_CW); break;
                    case "ROTATE-90-CW-FIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CW-LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT); break;
                }
            }
            // An absent GENERATOR leaves the value null. A present GENERATOR is copied verbatim
            // and checked only for length by the descriptor.
            Generator.Set(null);
			if (reader.MoveToAttribute("GENERATOR"))
            {
                Generator.Set(reader.Value);
            }
            // HEIGHT is read separately from EDIT-HEIGHT and HTML-HEIGHT, into its own field.
            Height.Set(null);
			if (reader.MoveToAttribute("HEIGHT"))
            {
                Height.Set(reader.Value);
            }
            // HTML-FIT uses the same thirteen-entry table. Unrecognised text leaves it Undefined.
            HtmlFit.Set(GraphicFitEnum.Undefined);
			if (reader.MoveToAttribute("HTML-FIT"))
            {
                switch (reader.Value)
                {
                    case "AS-IS": HtmlFit.Set(GraphicFitEnum.AS_IS); break;
                    case "FIT-TO-PAGE": HtmlFit.Set(GraphicFitEnum.FIT_TO_PAGE); break;
                    case "FIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.FIT_TO_TEXT); break;
                    case "LIMIT-TO-PAGE": HtmlFit.Set(GraphicFitEnum.LIMIT_TO_PAGE); break;
                    case "LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.LIMIT_TO_TEXT); break;
                    case "ROTATE-180": HtmlFit.Set(GraphicFitEnum.ROTATE_180); break;
                    case "ROTATE-180-LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CCW": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CCW); break;
                    case "ROTATE-90-CCW-FIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CCW-LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CW": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CW); break;
                    case "ROTATE-90-CW-FIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CW-LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT); break;
                }
            }
            // HTML-HEIGHT is reset and then copied as text, like the other string attributes.
            HtmlHeight.Set(null);
			if (reader.MoveToAttribute("HTML-HEIGHT"))
            {
                HtmlHeight.Set(reader.Value);
            }
            // HTML-SCALE is reset and then copied as text, with no numeric parsing.
            HtmlScale.Set(null);
			if (reader.MoveToAttribute("HTML-SCALE"))
            {
                HtmlScale.Set(reader.Value);
            }
            HtmlWidth.Set(null);
			if (reader.MoveToAttribute("HTML-WIDTH"))
            {
                HtmlWidth.Set(reader.Value);
            }
            // NOTATION recognises only EPS, GIF, JPG and SVG. Any other text, for example PNG,
            // leaves the value Undefined, and the attribute is then left out on the next write.
            Notation.Set(GraphicNotationEnum.Undefined);
			if (reader.MoveToAttribute("NOTATION"))
            {
                switch (reader.Value)
                {
                    case "EPS": Notation.Set(GraphicNotationEnum.EPS); break;
                    case "GIF": Notation.Set(GraphicNotationEnum.GIF); break;
                    case "JPG": Notation.Set(GraphicNotationEnum.JPG); break;
                    case "SVG": Notation.Set(GraphicNotationEnum.SVG); break;
                }
            }
            // SCALE is reset and then copied as text.
            Scale.Set(null);
			if (reader.MoveToAttribute("SCALE"))
            {
                Scale.Set(reader.Value);
            }
            // WIDTH is the last attribute read. It uses the same reset-then-copy pattern.
            Width.Set(null);
			if (reader.MoveToAttribute("WIDTH"))
            {
                Width.Set(reader.Value);
            }
        }

        #endregion

        #region ReadXmlAttributes

        /// <summary>
        /// Reads the attributes of BlockElements::Graphic from its XML representation.
        /// </summary>
        /// <param name="attributes">The attributes read when the actual element was read.</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // Same mapping as the XmlReader overload, but here the attributes have already been
            // collected into a dictionary. Keys are matched with whatever comparer the caller's
            // dictionary uses.
            base.ReadXmlAttributes(attributes);

            // Each value is cleared first here too, so a key missing from the dictionary removes
            // any earlier value.
            EditHeight.Set(null);
            // One local is reused for every lookup. TryGetValue overwrites it on each call, and
            // Set is only called when the key was found, so an earlier attribute's text never
            // reaches a later Set.
            string value;
            if (attributes.TryGetValue("EDIT-HEIGHT", out value))
            {
                EditHeight.Set(value);
            }
            EditWidth.Set(null);
            if (attributes.TryGetValue("EDIT-WIDTH", out value))
            {
                EditWidth.Set(value);
            }
            Editfit.Set(GraphicFitEnum.Undefined);
            if (attributes.TryGetValue("EDITFIT", out value))
            {
                // Same thirteen-way table as the reader overload. If a text were added to only one
                // overload, the same XML would parse differently depending on which path read it.
                switch (value)
                {
                    case "AS-IS": Editfit.Set(GraphicFitEnum.AS_IS); break;
                    case "FIT-TO-PAGE": Editfit.Set(GraphicFitEnum.FIT_TO_PAGE); break;
                    case "FIT-TO-TEXT": Editfit.Set(GraphicFitEnum.FIT_TO_TEXT); break;
                    case "LIMIT-TO-PAGE": Editfit.Set(GraphicFitEnum.LIMIT_TO_PAGE); break;
                    case "LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.LIMIT_TO_TEXT); break;
                    case "ROTATE-180": Editfit.Set(GraphicFitEnum.ROTATE_180); break;
                    case "ROTATE-180-LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CCW": Editfit.Set(GraphicFitEnum.ROTATE_90_CCW); break;
                    case "ROTATE-90-CCW-FIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CCW-LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CW": Editfit.Set(GraphicFitEnum.ROTATE_90_CW); break;
                    case "ROTATE-90-CW-FIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CW-LIMIT-TO-TEXT": Editfit.Set(GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT); break;
                }
            }
            // EDITSCALE is reset and copied as text, the same as in the reader overload.
            Editscale.Set(null);
            if (attributes.TryGetValue("EDITSCALE", out value))
            {
                Editscale.Set(value);
            }
            Filename.Set(null);
            if (attributes.TryGetValue("FILENAME", out value))
            {
                Filename.Set(value);
            }
            Fit.Set(GraphicFitEnum.Undefined);
            // FIT is parsed with the shared table into slot 5. Unknown text leaves it Undefined.
            if (attributes.TryGetValue("FIT", out value))
            {
                switch (value)
                {
                    case "AS-IS": Fit.Set(GraphicFitEnum.AS_IS); break;
                    case "FIT-TO-PAGE": Fit.Set(GraphicFitEnum.FIT_TO_PAGE); break;
                    case "FIT-TO-TEXT": Fit.Set(GraphicFitEnum.FIT_TO_TEXT); break;
                    case "LIMIT-TO-PAGE": Fit.Set(GraphicFitEnum.LIMIT_TO_PAGE); break;
                    case "LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.LIMIT_TO_TEXT); break;
                    case "ROTATE-180": Fit.Set(GraphicFitEnum.ROTATE_180); break;
                    case "ROTATE-180-LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CCW": Fit.Set(GraphicFitEnum.ROTATE_90_CCW); break;
                    case "ROTATE-90-CCW-FIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CCW-LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CW": Fit.Set(GraphicFitEnum.ROTATE_90_CW); break;
                    case "ROTATE-90-CW-FIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CW-LIMIT-TO-TEXT": Fit.Set(GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT); break;
                }
            }
            // GENERATOR is copied as found, or left null if the key is missing.
            Generator.Set(null);
            if (attributes.TryGetValue("GENERATOR", out value))
            {
                Generator.Set(value);
            }
            Height.Set(null);
            if (attributes.TryGetValue("HEIGHT", out value))
            {
                Height.Set(value);
            }
            HtmlFit.Set(GraphicFitEnum.Undefined);
            // HTML-FIT is parsed with the shared table. A key that is present but has unrecognised
            // text leaves Undefined, the same as a missing key.
            if (attributes.TryGetValue("HTML-FIT", out value))
            {
                switch (value)
                {
                    case "AS-IS": HtmlFit.Set(GraphicFitEnum.AS_IS); break;
                    case "FIT-TO-PAGE": HtmlFit.Set(GraphicFitEnum.FIT_TO_PAGE); break;
                    case "FIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.FIT_TO_TEXT); break;
                    case "LIMIT-TO-PAGE": HtmlFit.Set(GraphicFitEnum.LIMIT_TO_PAGE); break;
                    case "LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.LIMIT_TO_TEXT); break;
                    case "ROTATE-180": HtmlFit.Set(GraphicFitEnum.ROTATE_180); break;
                    case "ROTATE-180-LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CCW": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CCW); break;
                    case "ROTATE-90-CCW-FIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CCW-LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT); break;
                    case "ROTATE-90-CW": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CW); break;
                    case "ROTATE-90-CW-FIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT); break;
                    case "ROTATE-90-CW-LIMIT-TO-TEXT": HtmlFit.Set(GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT); break;
                }
            }
            HtmlHeight.Set(null);
            if (attributes.TryGetValue("HTML-HEIGHT", out value))
            {
                HtmlHeight.Set(value);
            }
            HtmlScale.Set(null);
            if (attributes.TryGetValue("HTML-SCALE", out value))
            {
                HtmlScale.Set(value);
            }
            HtmlWidth.Set(null);
            if (attributes.TryGetValue("HTML-WIDTH", out value))
            {
                HtmlWidth.Set(value);
            }
            Notation.Set(GraphicNotationEnum.Undefined);
            // The same four notation texts are recognised here. Anything else stays Undefined.
            if (attributes.TryGetValue("NOTATION", out value))
            {
                switch (value)
                {
                    case "EPS": Notation.Set(GraphicNotationEnum.EPS); break;
                    case "GIF": Notation.Set(GraphicNotationEnum.GIF); break;
                    case "JPG": Notation.Set(GraphicNotationEnum.JPG); break;
                    case "SVG": Notation.Set(GraphicNotationEnum.SVG); break;
                }
            }
            Scale.Set(null);
            if (attributes.TryGetValue("SCALE", out value))
            {
                Scale.Set(value);
            }
            Width.Set(null);
            // WIDTH is the final lookup. After it, all fifteen values have been either reset or
            // set from the dictionary.
            if (attributes.TryGetValue("WIDTH", out value))
            {
                Width.Set(value);
            }
        }

        #endregion

        #region WriteAttributesToXml

        /// <summary>
        ///  Writes the attributes of BlockElements::Graphic to its XML representation.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            // The base attributes are written first, so this element's own attributes follow them.
            // The order below, from EDIT-HEIGHT to WIDTH, is fixed and follows ordinal text order.
            base.WriteAttributesToXml(writer);

			// Values are read through the static accessors rather than the descriptors, which
			// keeps state-manager lookups in place. Null and empty strings are both skipped. The
			// getter runs twice for each written value, once for the test and once for the text.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGeteditHeight(this)))
			{
                writer.WriteAttributeString("EDIT-HEIGHT", OpenAccessEnhancedGeteditHeight(this));
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGeteditWidth(this)))
			{
                writer.WriteAttributeString("EDIT-WIDTH", OpenAccessEnhancedGeteditWidth(this));
			}
			// No case handles Undefined or any value outside the table, so such a value writes no
			// EDITFIT at all. For example, a graphic read from XML without EDITFIT produces none
			// on output.
			switch (OpenAccessEnhancedGeteditfit(this))
			{
                case GraphicFitEnum.AS_IS: writer.WriteAttributeString("EDITFIT", "AS-IS"); break;
                case GraphicFitEnum.FIT_TO_PAGE: writer.WriteAttributeString("EDITFIT", "FIT-TO-PAGE"); break;
                case GraphicFitEnum.FIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "FIT-TO-TEXT"); break;
                case GraphicFitEnum.LIMIT_TO_PAGE: writer.WriteAttributeString("EDITFIT", "LIMIT-TO-PAGE"); break;
                case GraphicFitEnum.LIMIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_180: writer.WriteAttributeString("EDITFIT", "ROTATE-180"); break;
                case GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "ROTATE-180-LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CCW: writer.WriteAttributeString("EDITFIT", "ROTATE-90-CCW"); break;
                case GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "ROTATE-90-CCW-FIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "ROTATE-90-CCW-LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CW: writer.WriteAttributeString("EDITFIT", "ROTATE-90-CW"); break;
                case GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "ROTATE-90-CW-FIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT: writer.WriteAttributeString("EDITFIT", "ROTATE-90-CW-LIMIT-TO-TEXT"); break;
			}
			// EDITSCALE is written only when its text is non-empty, and exactly as stored.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGeteditscale(this)))
			{
                writer.WriteAttributeString("EDITSCALE", OpenAccessEnhancedGeteditscale(this));
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetfilename(this)))
			{
                writer.WriteAttributeString("FILENAME", OpenAccessEnhancedGetfilename(this));
			}
			// FIT uses the same reverse table and likewise writes nothing for Undefined.
			switch (OpenAccessEnhancedGetfit(this))
			{
                case GraphicFitEnum.AS_IS: writer.WriteAttributeString("FIT", "AS-IS"); break;
                case GraphicFitEnum.FIT_TO_PAGE: writer.WriteAttributeString("FIT", "FIT-TO-PAGE"); break;
                case GraphicFitEnum.FIT_TO_TEXT: writer.WriteAttributeString("FIT", "FIT-TO-TEXT"); break;
                case GraphicFitEnum.LIMIT_TO_PAGE: writer.WriteAttributeString("FIT", "LIMIT-TO-PAGE"); break;
                case GraphicFitEnum.LIMIT_TO_TEXT: writer.WriteAttributeString("FIT", "LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_180: writer.WriteAttributeString("FIT", "ROTATE-180"); break;
                case GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT: writer.WriteAttributeString("FIT", "ROTATE-180-LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CCW: writer.WriteAttributeString("FIT", "ROTATE-90-CCW"); break;
                case GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT: writer.WriteAttributeString("FIT", "ROTATE-90-CCW-FIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT: writer.WriteAttributeString("FIT", "ROTATE-90-CCW-LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CW: writer.WriteAttributeString("FIT", "ROTATE-90-CW"); break;
                case GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT: writer.WriteAttributeString("FIT", "ROTATE-90-CW-FIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT: writer.WriteAttributeString("FIT", "ROTATE-90-CW-LIMIT-TO-TEXT"); break;
			}
			// GENERATOR is omitted when null or empty.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetgenerator(this)))
			{
                writer.WriteAttributeString("GENERATOR", OpenAccessEnhancedGetgenerator(this));
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetheight(this)))
			{
                writer.WriteAttributeString("HEIGHT", OpenAccessEnhancedGetheight(this));
			}
			// HTML-FIT follows the same reverse table. Thirteen values produce text, and every
			// other value produces no attribute.
			switch (OpenAccessEnhancedGethtmlFit(this))
			{
                case GraphicFitEnum.AS_IS: writer.WriteAttributeString("HTML-FIT", "AS-IS"); break;
                case GraphicFitEnum.FIT_TO_PAGE: writer.WriteAttributeString("HTML-FIT", "FIT-TO-PAGE"); break;
                case GraphicFitEnum.FIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "FIT-TO-TEXT"); break;
                case GraphicFitEnum.LIMIT_TO_PAGE: writer.WriteAttributeString("HTML-FIT", "LIMIT-TO-PAGE"); break;
                case GraphicFitEnum.LIMIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_180: writer.WriteAttributeString("HTML-FIT", "ROTATE-180"); break;
                case GraphicFitEnum.ROTATE_180_LIMIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "ROTATE-180-LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CCW: writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CCW"); break;
                case GraphicFitEnum.ROTATE_90_CCW_FIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CCW-FIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CCW_LIMIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CCW-LIMIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CW: writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CW"); break;
                case GraphicFitEnum.ROTATE_90_CW_FIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CW-FIT-TO-TEXT"); break;
                case GraphicFitEnum.ROTATE_90_CW_LIMIT_TO_TEXT: writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CW-LIMIT-TO-TEXT"); break;
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGethtmlHeight(this)))
			{
                writer.WriteAttributeString("HTML-HEIGHT", OpenAccessEnhancedGethtmlHeight(this));
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGethtmlScale(this)))
			{
                writer.WriteAttributeString("HTML-SCALE", OpenAccessEnhancedGethtmlScale(this));
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGethtmlWidth(this)))
			{
                writer.WriteAttributeString("HTML-WIDTH", OpenAccessEnhancedGethtmlWidth(this));
			}
			// Only EPS, GIF, JPG and SVG produce a NOTATION attribute. Undefined produces none,
			// which matches how the readers treat unrecognised text.
			switch (OpenAccessEnhancedGetnotation(this))
			{
                case GraphicNotationEnum.EPS: writer.WriteAttributeString("NOTATION", "EPS"); break;
                case GraphicNotationEnum.GIF: writer.WriteAttributeString("NOTATION", "GIF"); break;
                case GraphicNotationEnum.JPG: writer.WriteAttributeString("NOTATION", "JPG"); break;
                case GraphicNotationEnum.SVG: writer.WriteAttributeString("NOTATION", "SVG"); break;
			}
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetscale(this)))
			{
                writer.WriteAttributeString("SCALE", OpenAccessEnhancedGetscale(this));
			}
			// WIDTH is written last. After this the writer has handled all fifteen values, each of
			// them conditionally.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetwidth(this)))
			{
                writer.WriteAttributeString("WIDTH", OpenAccessEnhancedGetwidth(this));
			}
		}
        #endregion

        #endregion

        #endregion

		#region Open-Access-Enhanced-Code

		#region Enhanced-Properties

		#region editHeight

		/// <summary>
		/// Read accessor for editHeight. Every path, whether descriptor, XML writer or outside
		/// caller, fetches the value through here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteditHeight(Graphic owner)
		{
			// Takes the state manager path only when the flag value is positive. Zero or a
			// negative flag value falls through to the plain field.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Forms the absolute field number: local slot 0 plus the inherited count. For
					// example, with 20 inherited fields, this asks about field 20.
					int index = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.editHeight);
				}
			}
			// Reached when the flags are not positive, when no state manager is attached, or when
			// IsLoaded reports the slot as loaded. In each of these cases the in-memory field is
			// the answer.
			return owner.editHeight;
		} 

		/// <summary>
		/// Write accessor for editHeight, used by the descriptor's set delegate.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteditHeight(Graphic owner, string value)
		{
			// Any nonzero flag value, negative included, sends the write towards the state
			// manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// The (object) cast makes this a plain reference test that skips any overloaded !=
				// on StateManager. The enum setters compare without the cast.
				if ((object)stateManager != null)
				{
					// Passes both the old and the new value, then returns without assigning the
					// field. While a state manager is attached, the field itself is not changed
					// here.
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.editHeight, value);
					return;
				}
			}
			// With zero flags or no state manager, the value is stored directly, for instance on a
			// Graphic that is not yet attached to the persistence layer.
			owner.editHeight = value;
		}

		#endregion

		#region editWidth

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteditWidth(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 1 for editWidth. With 20 inherited fields, this is absolute field 21.
					int index = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.editWidth);
				}
			}
			return owner.editWidth;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteditWidth(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					// Same slot 1 offset as the getter. The two must always use the same number.
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.editWidth, value);
					return;
				}
			}
			owner.editWidth = value;
		}

		#endregion

		#region editfit

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static GraphicFitEnum OpenAccessEnhancedGeteditfit(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 2. Enum fields are stored as int, so GetField<int> receives the current
					// value cast to int, and the result is cast back to GraphicFitEnum.
					int index = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (GraphicFitEnum) stateManager.GetField<int>(owner, index, (int)owner.editfit);
				}
			}
			return owner.editfit;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteditfit(Graphic owner, GraphicFitEnum value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SetField<int> receives both the old and the new enum value as ints, for
					// absolute field 2 plus the inherited count.
					stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (int)owner.editfit, (int)value);
					return;
				}
			}
			owner.editfit = value;
		}

		#endregion

		#region editscale

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteditscale(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 3 for editscale, which is field 23 when 20 fields are inherited.
					int index = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.editscale);
				}
			}
			return owner.editscale;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteditscale(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.editscale, value);
					return;
				}
			}
			owner.editscale = value;
		}

		#endregion

		#region filename

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetfilename(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 4 for filename. This is the absolute number that
					// OpenAccessEnhancedReplaceField maps back to case 4.
					int index = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.filename);
				}
			}
			return owner.filename;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfilename(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.filename, value);
					return;
				}
			}
			owner.filename = value;
		}

		#endregion

		#region fit

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static GraphicFitEnum OpenAccessEnhancedGetfit(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 5 for fit, read through the int-based path.
					int index = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (GraphicFitEnum) stateManager.GetField<int>(owner, index, (int)owner.fit);
				}
			}
			return owner.fit;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfit(Graphic owner, GraphicFitEnum value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The fit write goes through the int-based path, so the state manager sees the
					// numeric value of the enum and not its name.
					stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, (int)owner.fit, (int)value);
					return;
				}
			}
			owner.fit = value;
		}

		#endregion

		#region generator

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetgenerator(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 6 for generator.
					int index = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.generator);
				}
			}
			return owner.generator;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetgenerator(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.generator, value);
					return;
				}
			}
			owner.generator = value;
		}

		#endregion

		#region height

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetheight(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 7 for height.
					int index = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.height);
				}
			}
			return owner.height;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetheight(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.height, value);
					return;
				}
			}
			owner.height = value;
		}

		#endregion

		#region htmlFit

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static GraphicFitEnum OpenAccessEnhancedGethtmlFit(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 8 for htmlFit, the third GraphicFitEnum field.
					int index = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (GraphicFitEnum) stateManager.GetField<int>(owner, index, (int)owner.htmlFit);
				}
			}
			return owner.htmlFit;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethtmlFit(Graphic owner, GraphicFitEnum value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, (int)owner.htmlFit, (int)value);
					return;
				}
			}
			owner.htmlFit = value;
		}

		#endregion

		#region htmlHeight

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGethtmlHeight(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 9 for htmlHeight.
					int index = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.htmlHeight);
				}
			}
			return owner.htmlHeight;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethtmlHeight(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.htmlHeight, value);
					return;
				}
			}
			owner.htmlHeight = value;
		}

		#endregion

		#region htmlScale

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGethtmlScale(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 10 for htmlScale.
					int index = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.htmlScale);
				}
			}
			return owner.htmlScale;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethtmlScale(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.htmlScale, value);
					return;
				}
			}
			owner.htmlScale = value;
		}

		#endregion

		#region htmlWidth

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGethtmlWidth(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 11 for htmlWidth.
					int index = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.htmlWidth);
				}
			}
			return owner.htmlWidth;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethtmlWidth(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner.htmlWidth, value);
					return;
				}
			}
			owner.htmlWidth = value;
		}

		#endregion

		#region notation

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static GraphicNotationEnum OpenAccessEnhancedGetnotation(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 12 for notation. GraphicNotationEnum is stored as an int here, the same
					// way as the fit enums.
					int index = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (GraphicNotationEnum) stateManager.GetField<int>(owner, index, (int)owner.notation);
				}
			}
			return owner.notation;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnotation(Graphic owner, GraphicNotationEnum value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, (int)owner.notation, (int)value);
					return;
				}
			}
			owner.notation = value;
		}

		#endregion

		#region scale

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetscale(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 13 for scale.
					int index = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.scale);
				}
			}
			return owner.scale;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetscale(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner.scale, value);
					return;
				}
			}
			owner.scale = value;
		}

		#endregion

		#region width

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetwidth(Graphic owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 14 for width, the highest local slot. With 20 inherited fields this is
					// absolute field 34, one below the managed count of 35.
					int index = 14 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return (string) stateManager.GetStringField(owner, index, owner.width);
				}
			}
			return owner.width;
		} 

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwidth(Graphic owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner.width, value);
					return;
				}
			}
			owner.width = value;
		}

		#endregion

		#endregion

		#region Enhanced-Replace

		/// <summary>
		/// The state manager calls this to push a stored value into one field, identified by its
		/// absolute number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracts the inherited count to get back the local slot. For example, with 20
			// inherited fields, field 24 becomes case 4 and sets filename. Any number outside 0 to
			// 14, including negative results for inherited fields, goes to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Assigns the field directly and not through the setter, so storing a value
					// here does not cause another write to the state manager.
					editHeight = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					editWidth = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
					// The enum slot comes back as an int and is cast to GraphicFitEnum. C# does
					// not check that the int names a defined member.
					editfit = (GraphicFitEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					editscale = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4:
					filename = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5:
					fit = (GraphicFitEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 6:
					generator = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 7:
					height = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 8:
					htmlFit = (GraphicFitEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 9:
					htmlHeight = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 10:
					htmlScale = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 11:
					htmlWidth = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 12:
					// The notation int is cast back to GraphicNotationEnum in the same way.
					notation = (GraphicNotationEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 13:
					scale = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 14:
					width = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Fields that belong to EngineeringObject or its bases are handled by the base
				// implementation.
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		#endregion

		#region Enhanced-Provide

		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: the state manager calls this to read the
		/// current in-memory value of one field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Uses the same local-slot mapping as the replace switch. A slot number must mean the
			// same field in both switches and in the accessors.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Hands over the raw field value without going through the getter, so no state
					// manager lookup happens while the state manager is itself collecting values.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, editHeight);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, editWidth);
					break;
				case 2:
					// Enum fields are provided as their int value, matching how they are read and
					// replaced.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)editfit);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, editscale);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, filename);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)fit);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, generator);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, height);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)htmlFit);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, htmlHeight);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, htmlScale);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, htmlWidth);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)notation);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, scale);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, width);
					break;
				// Inherited fields are provided by the base class.
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		#endregion

		#region Enhanced-CreateInstance

		/// <summary>
		/// Factory delegate passed to RegisterType in the static constructor. It calls the ORM-only
		/// constructor, so the new instance has no owner and default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static private Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Graphic();
		}

		#endregion

		#region Enhanced-Constructor

		[EditorBrowsable(EditorBrowsableState.Never)]
		static Graphic()
		{
			// The local slot count is fixed at 15, matching the fifteen entries of the
			// registration array below.
			OpenAccessEnhancedSlotCount = 15;
			// Calling EngineeringObject's count method runs that class's static initialisation
			// first if it has not run yet. Its count is then fixed here, before any accessor of
			// this class can compute an index.
			OpenAccessEnhancedInheritedFieldCount = EngineeringObject.OpenAccessEnhancedGetManagedFieldCount();
			
			// The array order is the slot order: entry n describes the field behind slot n. Fields
			// are found by private name through reflection, so renaming one makes GetField return
			// null here. The trailing string is the matching property name.
			var RegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("editHeight", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EditHeight"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("editWidth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EditWidth"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("editfit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Editfit"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("editscale", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Editscale"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("filename", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Filename"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("fit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Fit"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("generator", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Generator"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("height", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Height"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("htmlFit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HtmlFit"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("htmlHeight", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HtmlHeight"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("htmlScale", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HtmlScale"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("htmlWidth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HtmlWidth"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("notation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Notation"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("scale", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Scale"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Graphic).GetField("width", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Width"),
			};
			// Register this type with the PersistentClassesRegistry
			Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.EngineeringObject);
			// No OpenAccess hierarchy base type is given. EngineeringObject is passed separately
			// as the CLR base type.
			Type openAccessHierarchyBaseType = null;
			// Registers the type with its field list, its base type and the factory. This call
			// runs once, when the Graphic type is first used.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Graphic),
				openAccessHierarchyBaseType,
				RegistryFields,
				baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));	
		}

		#endregion

		#region Enhanced-GetManagedFieldCount

		/// <summary>
		/// Reports the total number of managed fields through this class. A subclass would use this
		/// value as its inherited count, the way this class uses EngineeringObject's.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// For example, 15 local slots plus 20 inherited fields gives 35.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		#endregion

		#region Enhanced-NewInstance

		/// <summary>
		/// Overload that also receives an object id. Like the other overload, it creates a blank
		/// Graphic and attaches the given state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Uses the ORM-only constructor, so the instance starts with no owner and default
			// values until the state manager fills its fields.
			Graphic instance = new Graphic();
			// The state manager is attached before the flags are replaced, and these two calls run
			// in that order in both overloads.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// Overload without an id. Its body is identical to the one above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Graphic instance = new Graphic();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		#endregion

		#region Enhanced-CloneMemberwise

		/// <summary>
		/// Cloning is delegated to the base class. This override only narrows the result to Graphic
		/// and adds nothing for the value fields or the descriptor caches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			Graphic clone = (Graphic)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion

		#endregion
    }
}
