namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;

  /// <summary>Mathematical formula given in a specific formlua language e.g. tex. A generic math version is also possible. </summary>
  /// <remarks>
  /// This documentation element is equivalent to the one specified in AUTOSAR 4.0.3.
  /// </remarks>
  [Persistent, ContextID(101, 100, 178)]
  public class MlFormula : ARObject, IMlFormula
  {
    #region Constructors

    /// <summary>Empty constructor used for ORM purposes</summary>
    [Obsolete("Only ORM purposes")]
    protected MlFormula()
    {
    }

    /// <summary>
    /// Dedicated constructor. Needed to instantiate and initialize the entity with an owner and a role. For internal use.
    /// </summary>
    /// <param name="owner">The owner of this element</param> 
    public MlFormula(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Dedicated constructor. Needed to instantiate and initialize the entity with an owner and a role. For internal use.
    /// </summary>
    /// <param name="source">Origin element to be cloned</param> 
    /// <param name="newOwner">Future owner of the cloned entity</param>
    /// <param name="copyProtocol">Temporarily dictionary holding references between the cutted/copied objects</param>
    protected MlFormula(MlFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region FormulaCaption

    /// <summary>
    /// The descriptor is built lazily on first access and cached in formulaCaptionDescriptor. Its
    /// getter and setter lambdas cast the owner to MlFormula and work on the private field.
    /// </summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<ICaption> FormulaCaption
    {
      get
      {
        if (formulaCaptionDescriptor == null)
        {
          var descriptorChecks = new CreateablePropertyDescriptor<ICaption, Caption>.Checks();
          // The factory lambda creates a new Caption owned by this formula. SetNew relies on it
          // when the XML brings a caption that is not yet set.
          var descriptor = new CreateablePropertyDescriptor<ICaption, Caption>
            ("FormulaCaption",
             this,
             owner => ((MlFormula)owner).formulaCaption,
             (owner, value) => ((MlFormula)owner).formulaCaption = value,
             owner => new Caption((BaseElement)owner),
             descriptorChecks,
             true,
             false);
          formulaCaptionDescriptor = descriptor;
        }

        return this.formulaCaptionDescriptor;
      }
    }
    private ICreateablePropertyDescriptor<ICaption> formulaCaptionDescriptor;
    private Caption formulaCaption;

    #endregion

    #region LGraphic

    public ICreateableListDescriptor<ILGraphic> LGraphic
    {
      get
      {
        if (lGraphicDescriptor == null)
        {
          var descriptorChecks = new CreateableListDescriptor<ILGraphic, LGraphic>.Checks();
          // The list holds between 0 and 255 entries. The descriptor works directly on the
          // lGraphic list, which is initialized at declaration so it is never null.
          var descriptor = new CreateableListDescriptor<ILGraphic, LGraphic>
            ("LGraphic",
             this,
             owner => ((MlFormula)owner).lGraphic,
             owner => new LGraphic((BaseElement)owner),
             descriptorChecks,
             true,
             null,
             0,
             255);
          lGraphicDescriptor = descriptor;
        }

        return this.lGraphicDescriptor;
      }
    }
    private ICreateableListDescriptor<ILGraphic> lGraphicDescriptor;
    /// <summary>
    /// This list is created when the object is constructed. Clear and AddNew on the descriptor
    /// change it in place.
    /// </summary>
    private IList<LGraphic> lGraphic = new List<LGraphic>();

    #endregion

    #region Verbatim

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IMultiLanguageVerbatim> Verbatim
    {
      get
      {
        if (verbatimDescriptor == null)
        {
          var descriptorChecks = new CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks();
          var descriptor = new CreateablePropertyDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>
            ("Verbatim",
             this,
             owner => ((MlFormula)owner).verbatim,
             (owner, value) => ((MlFormula)owner).verbatim = value,
             owner => new MultiLanguageVerbatim((BaseElement)owner),
             descriptorChecks,
             true,
             false);
          verbatimDescriptor = descriptor;
        }

        return this.verbatimDescriptor;
      }
    }
    private ICreateablePropertyDescriptor<IMultiLanguageVerbatim> verbatimDescriptor;
    private MultiLanguageVerbatim verbatim;

    #endregion

    #region TexMath

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IMultiLanguagePlainText> TexMath
    {
      get
      {
        if (texMathDescriptor == null)
        {
          var descriptorChecks = new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>.Checks();
          var descriptor = new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>
            ("TexMath",
             this,
             owner => ((MlFormula)owner).texMath,
             (owner, value) => ((MlFormula)owner).texMath = value,
             owner => new MultiLanguagePlainText((BaseElement)owner),
             descriptorChecks,
             true,
             false);
          texMathDescriptor = descriptor;
        }

        return this.texMathDescriptor;
      }
    }
    private ICreateablePropertyDescriptor<IMultiLanguagePlainText> texMathDescriptor;
    private MultiLanguagePlainText texMath;

    #endregion

    #region GenericMath

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IMultiLanguagePlainText> GenericMath
    {
      get
      {
        if (genericMathDescriptor == null)
        {
          var descriptorChecks = new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>.Checks();
          var descriptor = new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>
            ("GenericMath",
             this,
             owner => ((MlFormula)owner).genericMath,
             (owner, value) => ((MlFormula)owner).genericMath = value,
             owner => new MultiLanguagePlainText((BaseElement)owner),
             descriptorChecks,
             true,
             false);
          genericMathDescriptor = descriptor;
        }

        return this.genericMathDescriptor;
      }
    }
    private ICreateablePropertyDescriptor<IMultiLanguagePlainText> genericMathDescriptor;
    private MultiLanguagePlainText genericMath;

    #endregion

    #region VariationPoint
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        if (variationPointDescriptor == null)
        {
          var descriptorChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
          var descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>
            ("VariationPoint",
             this,
             owner => ((MlFormula)owner).variationPoint,
             (owner, value) => ((MlFormula)owner).variationPoint = value,
             owner => new VariationPoint((BaseElement)owner),
             descriptorChecks,
             true,
             false);
          variationPointDescriptor = descriptor;
        }

        return this.variationPointDescriptor;
      }
    }
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
    private VariationPoint variationPoint;
    #endregion

    #region Si

    [UncheckedGetter]
    public IPrimitiveDescriptor<string> Si
    {
      get
      {
        if (siDescriptor == null)
        {
          var descriptorChecks = new PrimitiveDescriptor<string>.Checks();
          // The value must be shorter than DBColumnSizeNormal so it fits the persisted column.
          descriptorChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
          var descriptor = new PrimitiveDescriptor<string>
            ("Si",
             this,
             owner => ((MlFormula)owner).si,
             (owner, value) => ((MlFormula)owner).si = value,
             descriptorChecks,
             true,
             false);
          siDescriptor = descriptor;
        }

        return this.siDescriptor;
      }
    }
    private IPrimitiveDescriptor<string> siDescriptor;
    private string si;

    #endregion

    #region View

    [UncheckedGetter]
    public IPrimitiveDescriptor<string> View
    {
      get
      {
        if (viewDescriptor == null)
        {
          var descriptorChecks = new PrimitiveDescriptor<string>.Checks();
          // The pattern allows space-separated words of letters and underscores, each optionally
          // starting with "-", for example "print -screen". An empty string also matches, because
          // the whole group is optional.
          descriptorChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
          // Besides matching the pattern, the value is also limited by the column size.
          descriptorChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
          var descriptor = new PrimitiveDescriptor<string>
            ("View",
             this,
             owner => ((MlFormula)owner).view,
             (owner, value) => ((MlFormula)owner).view = value,
             descriptorChecks,
             true,
             false);
          viewDescriptor = descriptor;
        }

        return this.viewDescriptor;
      }
    }
    private IPrimitiveDescriptor<string> viewDescriptor;
    private string view;

    #endregion

    #region Break_

    [UncheckedGetter]
    public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
    {
      get
      {
        if (break_Descriptor == null)
        {
          var descriptorChecks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
          var descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>
            ("Break_",
             this,
             owner => ((MlFormula)owner).break_,
             (owner, value) => ((MlFormula)owner).break_ = value,
             descriptorChecks,
             true,
             false);
          break_Descriptor = descriptor;
        }

        return this.break_Descriptor;
      }
    }
    private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
    private ChapterEnumBreakEnum break_;

    #endregion

    #region KeepWithPrevious

    [UncheckedGetter]
    public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
    {
      get
      {
        if (keepWithPreviousDescriptor == null)
        {
          var descriptorChecks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
          var descriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>
            ("KeepWithPrevious",
             this,
             owner => ((MlFormula)owner).keepWithPrevious,
             (owner, value) => ((MlFormula)owner).keepWithPrevious = value,
             descriptorChecks,
             true,
             false);
          keepWithPreviousDescriptor = descriptor;
        }

        return this.keepWithPreviousDescriptor;
      }
    }
    private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
    private KeepWithPreviousEnum keepWithPrevious;

    #endregion

    #region ICloneableEntity Stuff

    /// <summary>
    /// Returns a copy of this element.
    /// </summary>
    /// <param name="newOwner">The new owner of the new element</param>
    /// <returns>The copied element</returns>
    /// <remarks>
    /// The new element has no owner. The element must be assigned to an owner.
    /// </remarks>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor passes source and copyProtocol to the base class. The copy is
      // attached to newOwner, which the caller provides.
      return new MlFormula(this, newOwner, copyProtocol);
    }

    #endregion

    #region ICanReadFromXml Members
    /// <summary>
    /// Reads the child elements from an xml reader into the element.
    /// </summary>
    /// <param name="reader">reader that reads the xml</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // Child elements are read in a fixed sequence: FORMULA-CAPTION, L-GRAPHIC, VERBATIM,
      // TEX-MATH, GENERIC-MATH, VARIATION-POINT. Each check looks only at the element under the
      // reader, so input in another order leaves the out-of-order children unread and clears the
      // matching properties.
      base.ReadFromXml(reader, header);
      //read child elements
      ARObject childElement;
      // An existing caption object is reused and read into, so it keeps its identity. If the tag
      // is absent, the caption is cleared, so the XML fully defines the state after the read.
      if (reader.IsStartElement("FORMULA-CAPTION", reader.NamespaceURI))
      {
        childElement = (ARObject)this.FormulaCaption.Value;
        //if the element already has a value of the expected type then don't need to create a new element
        if (childElement == null)
        {
          childElement = (ARObject)this.FormulaCaption.SetNew();
        }
        childElement.ReadFromXml(reader);
        // This moves the reader past the child so the next IsStartElement check sees the following
        // sibling. Without it, the next check would look at content inside the child.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // reset element if it should not be set
        if (this.FormulaCaption.Value != null)
        {
          this.FormulaCaption.Clear();
        }
      }
      // The list is emptied before reading, so reading into an existing element replaces its
      // graphics instead of appending. If no L-GRAPHIC element is present, the list ends up empty.
      this.LGraphic.Clear();
      while (reader.IsStartElement("L-GRAPHIC", reader.NamespaceURI)) // read multiple elements
      {
        childElement = (ARObject)this.LGraphic.AddNew(); // create a new child element
        childElement.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      if (reader.IsStartElement("VERBATIM", reader.NamespaceURI))
      {
        childElement = (ARObject)this.Verbatim.Value;
        //if the element already has a value of the expected type then don't need to create a new element
        if (childElement == null)
        {
          childElement = (ARObject)this.Verbatim.SetNew();
        }
        childElement.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // reset element if it should not be set
        if (this.Verbatim.Value != null)
        {
          this.Verbatim.Clear();
        }
      }
      if (reader.IsStartElement("TEX-MATH", reader.NamespaceURI))
      {
        childElement = (ARObject)this.TexMath.Value;
        //if the element already has a value of the expected type then don't need to create a new element
        if (childElement == null)
        {
          childElement = (ARObject)this.TexMath.SetNew();
        }
        childElement.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // reset element if it should not be set
        if (this.TexMath.Value != null)
        {
          this.TexMath.Clear();
        }
      }
      if (reader.IsStartElement("GENERIC-MATH", reader.NamespaceURI))
      {
        childElement = (ARObject)this.GenericMath.Value;
        //if the element already has a value of the expected type then don't need to create a new element
        if (childElement == null)
        {
          childElement = (ARObject)this.GenericMath.SetNew();
        }
        childElement.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // reset element if it should not be set
        if (this.GenericMath.Value != null)
        {
          this.GenericMath.Clear();
        }
      }
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        childElement = (ARObject)this.VariationPoint.Value;
        //if the element already has a value of the expected type then don't need to create a new element
        if (childElement == null)
        {
          childElement = (ARObject)this.VariationPoint.SetNew();
        }
        childElement.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // reset element if it should not be set
        if (this.VariationPoint.Value != null)
        {
          this.VariationPoint.Clear();
        }
      }
    }

    /// <summary>
    /// Reads xml attribute values from an xml reader into the element.
    /// </summary>
    public override void ReadXmlAttributes(XmlReader reader)
    {
      base.ReadXmlAttributes(reader);
      // Each attribute is reset to its default before being read. A reused element therefore never
      // keeps a value that the current XML does not carry.
      this.Si.Set(null);
      if (reader.MoveToAttribute("SI"))
      {
        this.Si.Set(reader.Value);
      }
      this.View.Set(null);
      if (reader.MoveToAttribute("VIEW"))
      {
        this.View.Set(reader.Value);
      }
      this.Break_.Set(ChapterEnumBreakEnum.NONE);
      if (reader.MoveToAttribute("BREAK"))
      {
        // Only "BREAK" and "NO-BREAK" are mapped. Any other value leaves NONE, so unknown text is
        // silently dropped and not written back.
        switch (reader.Value)
        {
          case "BREAK": this.Break_.Set(ChapterEnumBreakEnum.BREAK); break;
          case "NO-BREAK": this.Break_.Set(ChapterEnumBreakEnum.NO_BREAK); break;
        }
      }
      // The same rule applies as for BREAK: the value falls back to NONE unless the attribute is
      // exactly "KEEP" or "NO-KEEP".
      this.KeepWithPrevious.Set(KeepWithPreviousEnum.NONE);
      if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
      {
        switch (reader.Value)
        {
          case "KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP); break;
          case "NO-KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP); break;
        }
      }
    }

    /// <summary>
    /// Reads xml attribute values from Dictionary into the element.
    /// </summary>
    protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
    {
      // This dictionary overload must apply the same defaults and value mappings as the XmlReader
      // overload, so that both input paths give the same state.
      base.ReadXmlAttributes(attributes);
      this.Si.Set(null);
      string value;
      if (attributes.TryGetValue("SI", out value))
      {
        this.Si.Set(value);
      }
      this.View.Set(null);
      if (attributes.TryGetValue("VIEW", out value))
      {
        this.View.Set(value);
      }
      this.Break_.Set(ChapterEnumBreakEnum.NONE);
      if (attributes.TryGetValue("BREAK", out value))
      {
        switch (value)
        {
          case "BREAK": this.Break_.Set(ChapterEnumBreakEnum.BREAK); break;
          case "NO-BREAK": this.Break_.Set(ChapterEnumBreakEnum.NO_BREAK); break;
        }
      }
      this.KeepWithPrevious.Set(KeepWithPreviousEnum.NONE);
      if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out value))
      {
        switch (value)
        {
          case "KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP); break;
          case "NO-KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP); break;
        }
      }
    }
    #endregion

    #region ICanWriteToXml Members

    /// <summary>
    /// Writes the element and its attributes, references and children to an xml writer.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // The backing field is checked directly, not the Value property. This avoids going through
      // the descriptor on the write path. An unset caption writes no element.
      if (((MlFormula)(this)).formulaCaption != null)
      {
        // write mandatory or optional element
        writer.WriteStartElement("FORMULA-CAPTION");
        ((MlFormula)(this)).formulaCaption.WriteToXml(writer);
        writer.WriteEndElement();
      }
      // Graphics are written in list order, one L-GRAPHIC element per entry. The order of the
      // write sections must match the read order in ReadFromXml for a round trip to work.
      if (this.LGraphic.Count > 0)
      {
        // write multiple element
        foreach (var element in (IEnumerable<ILGraphic>)this.LGraphic)
        {
          writer.WriteStartElement("L-GRAPHIC");
          ((LGraphic)element).WriteToXml(writer);
          writer.WriteEndElement();
        }
      }
      if (((MlFormula)(this)).verbatim != null)
      {
        // write mandatory or optional element
        writer.WriteStartElement("VERBATIM");
        ((MlFormula)(this)).verbatim.WriteToXml(writer);
        writer.WriteEndElement();
      }
      if (((MlFormula)(this)).texMath != null)
      {
        // write mandatory or optional element
        writer.WriteStartElement("TEX-MATH");
        ((MlFormula)(this)).texMath.WriteToXml(writer);
        writer.WriteEndElement();
      }
      if (((MlFormula)(this)).genericMath != null)
      {
        // write mandatory or optional element
        writer.WriteStartElement("GENERIC-MATH");
        ((MlFormula)(this)).genericMath.WriteToXml(writer);
        writer.WriteEndElement();
      }
      // VARIATION-POINT is written last, matching the last check in ReadFromXml.
      if (((MlFormula)(this)).variationPoint != null)
      {
        // write mandatory or optional element
        writer.WriteStartElement("VARIATION-POINT");
        ((MlFormula)(this)).variationPoint.WriteToXml(writer);
        writer.WriteEndElement();
      }
    }

    /// <summary>
    /// Writes the xml attribute values of the element and its base elements to an xml writer.
    /// </summary>
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);
      // An empty string is treated like null and no attribute is written. A value of "" read back
      // therefore comes back as null.
      if (!string.IsNullOrEmpty(this.si))
      {
        writer.WriteAttributeString("SI", this.si);
      }
      if (!string.IsNullOrEmpty(this.view))
      {
        writer.WriteAttributeString("VIEW", this.view);
      }
      // NONE and any other enum value write no attribute. This matches the reader, which turns an
      // absent attribute into NONE.
      switch (this.break_)
      {
        case ChapterEnumBreakEnum.BREAK:
          writer.WriteAttributeString("BREAK", "BREAK");
          break;
        case ChapterEnumBreakEnum.NO_BREAK:
          writer.WriteAttributeString("BREAK", "NO-BREAK");
          break;
      }
      switch (this.keepWithPrevious)
      {
        case KeepWithPreviousEnum.KEEP:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
          break;
        case KeepWithPreviousEnum.NO_KEEP:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
          break;
      }
    }
    #endregion
  }
}
