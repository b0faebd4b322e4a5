/*
 * Defines a persistent document element that holds verbatim text as a list of language-specific
 * LVerbatim children, an optional variation point, and eight layout attributes (allow-break,
 * float, help-entry, page-wide, SI, view, break, keep-with-previous). Each value lives in a
 * private field. Every field is reached through a pair of static accessors that either read and
 * write it directly or route through a Telerik OpenAccess state manager when one is attached.
 * Lazily built descriptors wrap those accessors for callers and add validation. ReadFromXml and
 * ReadXmlAttributes fill the fields from XML, and WriteToXml and WriteAttributesToXml emit them in
 * the same attribute order. The static constructor registers all ten fields with the persistence
 * registry using the same field numbering the accessors use.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
  /// <summary>
  /// Public contract for the element; beyond the inherited object, view-selection and pagination
  /// contracts it adds only the descriptor for the LVerbatim children.
  /// </summary>
  public interface IMultiLanguageVerbatim : IARObject, IDocumentViewSelectable, IPaginateable
  {
    /// <summary>Descriptor of the subordinated <see cref="LVerbatim" /> entities.</summary>
    ICreateableListDescriptor<ILVerbatim> L5 { get; }
  }
  
  /// <summary>Element containing text to be printed in verbatim form</summary>
  [Telerik.OpenAccess.Persistent()]
  [ContextID(101, 100, 167)]
  public class MultiLanguageVerbatim : ARObject, IMultiLanguageVerbatim
  {
    // *** Private member attributes ***

    private string allowBreak;

    /// <summary>
    /// Cached descriptor for allowBreak; stays null until the AllowBreak property is first read,
    /// and the other descriptor fields below follow the same pattern.
    /// </summary>
    private IPrimitiveDescriptor<string> allowBreakDescriptor;

    private FloatEnum float_;

    private IPrimitiveDescriptor<FloatEnum> float_Descriptor;

    private string helpEntry;

    private IPrimitiveDescriptor<string> helpEntryDescriptor;

    private PgwideEnum pgwide;

    private IPrimitiveDescriptor<PgwideEnum> pgwideDescriptor;

    /// <summary>
    /// Starts as an empty list, so an instance never attached to a state manager still has a usable
    /// collection for L5 and WriteToXml.
    /// </summary>
    private IList<LVerbatim> l5 = new List<LVerbatim>();

    private ICreateableListDescriptor<ILVerbatim> l5Descriptor;

    /// <summary>
    /// Null when the element has no variation point; ReadFromXml and the VariationPoint descriptor
    /// create or clear it.
    /// </summary>
    private VariationPoint variationPoint;

    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

    private string si;

    private IPrimitiveDescriptor<string> siDescriptor;

    private string view;

    private IPrimitiveDescriptor<string> viewDescriptor;

    private ChapterEnumBreakEnum break_;

    private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

    private KeepWithPreviousEnum keepWithPrevious;

    private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
    
    /// <summary>
    /// Number of persistent fields declared by ARObject; it is set once in the static constructor
    /// and offsets every field number used by this class.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Count of persistent fields declared in this class itself; set to 10 in the static
    /// constructor to match the ten registry entries.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    // *** Constructors ***
    
    [Obsolete("Only ORM purposes")]
    protected MultiLanguageVerbatim() : 
                base() {
    }

    /// <summary>
    /// Normal creation path; the owner is passed to the base so the new element is attached to its
    /// parent element.
    /// </summary>
    public MultiLanguageVerbatim(BaseElement owner) : 
                base(owner) {
   }

    /// <summary>
    /// Used by CreateElementForCopy for deep copies; the body is empty, so whatever is copied from
    /// source is handled by the base constructor and the copy protocol.
    /// </summary>
    protected MultiLanguageVerbatim(MultiLanguageVerbatim source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
    }

    // *** Public attributes ***

    /// <summary>
    /// Descriptor of the <see cref="string"/> value of the 'ALLOW-BREAK' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<string> AllowBreak
    {
      // Builds the descriptor on first access and caches it, so later calls return the same
      // instance and keep the same check set.
      get
      {
        if (allowBreakDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // Rejects strings that are not shorter than the base class's DBColumnSizeNormal limit,
          // tying the value's length to the database column it is stored in.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
          // The get and set delegates call the static OpenAccess accessors instead of touching
          // allowBreak directly, so reads and writes through the descriptor stay visible to the
          // state manager.
          allowBreakDescriptor = new PrimitiveDescriptor<string>("AllowBreak", this, owner => OpenAccessEnhancedGetallowBreak((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetallowBreak((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return allowBreakDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="BlockElements.FloatEnum"/> value of the 'FLOAT' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<FloatEnum> Float_
    {
      get
      {
        if (float_Descriptor == null)
        {
          PrimitiveDescriptor<FloatEnum>.Checks checks = new PrimitiveDescriptor<FloatEnum>.Checks();
          // The check set is left empty, so any FloatEnum value, including UNDEFINED, passes the
          // descriptor's checks.
          float_Descriptor = new PrimitiveDescriptor<FloatEnum>("Float_", this, owner => OpenAccessEnhancedGetfloat_((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetfloat_((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return float_Descriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="string"/> value of the 'HELP-ENTRY' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<string> HelpEntry
    {
      get
      {
        if (helpEntryDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
          // Same shape as AllowBreak: one length check, with access routed through the static
          // helpEntry accessors.
          helpEntryDescriptor = new PrimitiveDescriptor<string>("HelpEntry", this, owner => OpenAccessEnhancedGethelpEntry((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSethelpEntry((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return helpEntryDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="BlockElements.PgwideEnum"/> value of the 'PGWIDE' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<PgwideEnum> Pgwide
    {
      get
      {
        if (pgwideDescriptor == null)
        {
          PrimitiveDescriptor<PgwideEnum>.Checks checks = new PrimitiveDescriptor<PgwideEnum>.Checks();
          // No checks are added; Pgwide accepts every PgwideEnum value.
          pgwideDescriptor = new PrimitiveDescriptor<PgwideEnum>("Pgwide", this, owner => OpenAccessEnhancedGetpgwide((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetpgwide((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return pgwideDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the subordinated <see cref="LVerbatim" /> entities.
    /// </summary>
    public ICreateableListDescriptor<ILVerbatim> L5
    {
      get
      {
        if (l5Descriptor == null)
        {
          CreateableListDescriptor<ILVerbatim, LVerbatim>.Checks checks = new CreateableListDescriptor<ILVerbatim, LVerbatim>.Checks();
          // The factory delegate builds each new LVerbatim with this element as its owner, and the
          // list getter returns the persisted l5 list, so L5.AddNew in ReadFromXml adds to that
          // list.
          l5Descriptor = new CreateableListDescriptor<ILVerbatim, LVerbatim>("L5", this, owner => OpenAccessEnhancedGetl5((MultiLanguageVerbatim) owner), owner => new LVerbatim((MultiLanguageVerbatim) owner), checks, true, null, 1, 255);
        }
        return l5Descriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the subordinated <see cref="IVariationPoint" /> entity.
    /// </summary>
    [UncheckedGetter()]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        if (variationPointDescriptor == null)
        {
          CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
          // Gets a getter, a setter and a factory; the factory lets SetNew create a VariationPoint
          // owned by this element when none exists yet.
          variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((MultiLanguageVerbatim) owner, value), owner => new VariationPoint((MultiLanguageVerbatim) owner), checks, true, false);
        }
        return variationPointDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="string"/> value of the 'SI' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<string> Si
    {
      get
      {
        if (siDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
          siDescriptor = new PrimitiveDescriptor<string>("Si", this, owner => OpenAccessEnhancedGetsi((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetsi((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return siDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="string"/> value of the 'VIEW' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<string> View
    {
      get
      {
        if (viewDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The value must fit a pattern made of words of letters and underscores, each optionally
          // starting with '-', separated by one or more spaces, or be empty; for example "print
          // -online" fits, while "a,b" does not.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
          // The pattern check is added before the length check, so a value is checked against both
          // when the descriptor's checks are run.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
          viewDescriptor = new PrimitiveDescriptor<string>("View", this, owner => OpenAccessEnhancedGetview((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetview((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return viewDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="BlockElements.ChapterEnumBreakEnum"/> value of the 'BREAK' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
    {
      get
      {
        if (break_Descriptor == null)
        {
          PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
          // No checks are added; the three enum values the XML code handles are BREAK, NO_BREAK
          // and UNDEFINED.
          break_Descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => OpenAccessEnhancedGetbreak_((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetbreak_((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return break_Descriptor;
      }
    }
    
    /// <summary>
    /// Descriptor of the <see cref="BlockElements.KeepWithPreviousEnum"/> value of the 'KEEP-WITH-PREVIOUS' attribute.
    /// </summary>
    [UncheckedGetter()]
    public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
    {
      get
      {
        if (keepWithPreviousDescriptor == null)
        {
          PrimitiveDescriptor<KeepWithPreviousEnum>.Checks checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
          // No checks are added; UNDEFINED is the value left when the attribute is missing or
          // unrecognised.
          keepWithPreviousDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, owner => OpenAccessEnhancedGetkeepWithPrevious((MultiLanguageVerbatim) owner), (owner, value) => OpenAccessEnhancedSetkeepWithPrevious((MultiLanguageVerbatim) owner, value), checks, true, false);
        }
        return keepWithPreviousDescriptor;
      }
    }

    // *** Private and protected methods ***

    /// <summary>
    /// This method is used for a deep copy.
    /// Create and returns the partial-copy of the current element (<c>this</c>).
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Returns only the shell from the copy constructor; what the surrounding copy process fills
      // into it afterwards is not handled in this method.
      return new MultiLanguageVerbatim(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// This method reads the XML attributes of the current element (<c>this</c>), its descendants, and its related objects from the stream of the <paramref name="reader" />.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base reads inherited content first, so the reader is positioned at this element's own
      // child elements when the loop starts.
      base.ReadFromXml(reader, header);
      // Clearing first makes a repeated read replace the children instead of appending to the ones
      // left from an earlier read.
      L5.Clear();
      // Consumes consecutive L-5 elements in the reader's current namespace; the loop stops at the
      // first element with any other name, so every L-5 must come before VARIATION-POINT.
      while (reader.IsStartElement("L-5", reader.NamespaceURI))
      {
        // AddNew uses the descriptor's factory, so each child is created with this element as
        // owner before it reads its own content.
        ARObject l5 = (ARObject) L5.AddNew();
        l5.ReadFromXml(reader);
        // Moves the reader past the child just read so the next IsStartElement test sees the
        // following sibling.
        reader.SkipOutToNext();
      }
      // Only one VARIATION-POINT is read; the method returns right after it, so anything following
      // is left for the caller.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        // An existing variation point is reused and overwritten in place; a new one is created
        // only when the field is null.
        ARObject variationPoint = (ARObject) VariationPoint.Value;
        if (variationPoint == null)
        {
          variationPoint = (ARObject) VariationPoint.SetNew();
        }
        variationPoint.ReadFromXml(reader);
        reader.SkipOutToNext();
        // Returning here skips the clearing step below, which applies only when the XML has no
        // VARIATION-POINT.
        return;
      }
      // With no VARIATION-POINT in the XML, a variation point left from an earlier state is
      // removed so the object matches the XML.
      if (VariationPoint.Value != null)
      {
        VariationPoint.Clear();
      }
    }
    
    /// <summary>
    /// This method reads the current XML attribute from the stream of the <paramref name="reader" />.
    /// </summary>
    public override void ReadXmlAttributes(XmlReader reader)
    {
      // Each attribute below is first reset to its empty state and then set only if present, so a
      // missing attribute never keeps a value from an earlier read.
      base.ReadXmlAttributes(reader);
      Si.Set(null);
      if (reader.MoveToAttribute("SI"))
      {
        Si.Set(reader.Value);
      }
      View.Set(null);
      if (reader.MoveToAttribute("VIEW"))
      {
        View.Set(reader.Value);
      }
      // UNDEFINED is the default, and text other than "BREAK" or "NO-BREAK" matches no case and
      // leaves it UNDEFINED; for example BREAK="SOMETIMES" reads as UNDEFINED.
      Break_.Set(ChapterEnumBreakEnum.UNDEFINED);
      if (reader.MoveToAttribute("BREAK"))
      {
        switch (reader.Value)
        {
          case "BREAK":
          Break_.Set(ChapterEnumBreakEnum.BREAK);
          break;
          case "NO-BREAK":
          Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
          break;
        }
      }
      // Same pattern: only "KEEP" and "NO-KEEP" are mapped, and any other text leaves UNDEFINED.
      KeepWithPrevious.Set(KeepWithPreviousEnum.UNDEFINED);
      if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
      {
        switch (reader.Value)
        {
          case "KEEP":
          KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
          break;
          case "NO-KEEP":
          KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
          break;
        }
      }
      // String attributes are copied through the descriptor's Set with their text exactly as read.
      AllowBreak.Set(null);
      if (reader.MoveToAttribute("ALLOW-BREAK"))
      {
        AllowBreak.Set(reader.Value);
      }
      // Only "FLOAT" and "NO-FLOAT" are mapped; other text leaves UNDEFINED.
      Float_.Set(FloatEnum.UNDEFINED);
      if (reader.MoveToAttribute("FLOAT"))
      {
        switch (reader.Value)
        {
          case "FLOAT":
          Float_.Set(FloatEnum.FLOAT);
          break;
          case "NO-FLOAT":
          Float_.Set(FloatEnum.NO_FLOAT);
          break;
        }
      }
      HelpEntry.Set(null);
      if (reader.MoveToAttribute("HELP-ENTRY"))
      {
        HelpEntry.Set(reader.Value);
      }
      // Only "NO-PGWIDE" and "PGWIDE" are mapped; other text leaves UNDEFINED.
      Pgwide.Set(PgwideEnum.UNDEFINED);
      if (reader.MoveToAttribute("PGWIDE"))
      {
        switch (reader.Value)
        {
          case "NO-PGWIDE":
          Pgwide.Set(PgwideEnum.NO_PGWIDE);
          break;
          case "PGWIDE":
          Pgwide.Set(PgwideEnum.PGWIDE);
          break;
        }
      }
    }

    /// <summary>
    /// Same mapping as the XmlReader overload but fed from a name-to-value dictionary; both
    /// overloads use the same attribute names and enum texts and must be changed together.
    /// </summary>
    protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
    {
      base.ReadXmlAttributes(attributes);
      // Reused as the out target of every TryGetValue call below; each call overwrites it, so no
      // value leaks from one attribute to the next.
      string xmlAttribute;
      Si.Set(null);
      if (attributes.TryGetValue("SI", out xmlAttribute))
      {
        Si.Set(xmlAttribute);
      }
      View.Set(null);
      if (attributes.TryGetValue("VIEW", out xmlAttribute))
      {
        View.Set(xmlAttribute);
      }
      Break_.Set(ChapterEnumBreakEnum.UNDEFINED);
      if (attributes.TryGetValue("BREAK", out xmlAttribute))
      {
        // The switch is exact and case-sensitive; "break" in lower case matches nothing and leaves
        // UNDEFINED.
        switch (xmlAttribute)
        {
          case "BREAK":
          Break_.Set(ChapterEnumBreakEnum.BREAK);
          break;
          case "NO-BREAK":
          Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
          break;
        }
      }
      KeepWithPrevious.Set(KeepWithPreviousEnum.UNDEFINED);
      if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out xmlAttribute))
      {
        switch (xmlAttribute)
        {
          case "KEEP":
          KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
          break;
          case "NO-KEEP":
          KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
          break;
        }
      }
      AllowBreak.Set(null);
      if (attributes.TryGetValue("ALLOW-BREAK", out xmlAttribute))
      {
        AllowBreak.Set(xmlAttribute);
      }
      Float_.Set(FloatEnum.UNDEFINED);
      if (attributes.TryGetValue("FLOAT", out xmlAttribute))
      {
        switch (xmlAttribute)
        {
          case "FLOAT":
          Float_.Set(FloatEnum.FLOAT);
          break;
          case "NO-FLOAT":
          Float_.Set(FloatEnum.NO_FLOAT);
          break;
        }
      }
      HelpEntry.Set(null);
      if (attributes.TryGetValue("HELP-ENTRY", out xmlAttribute))
      {
        HelpEntry.Set(xmlAttribute);
      }
      Pgwide.Set(PgwideEnum.UNDEFINED);
      if (attributes.TryGetValue("PGWIDE", out xmlAttribute))
      {
        switch (xmlAttribute)
        {
          case "NO-PGWIDE":
          Pgwide.Set(PgwideEnum.NO_PGWIDE);
          break;
          case "PGWIDE":
          Pgwide.Set(PgwideEnum.PGWIDE);
          break;
        }
      }
    }
    
    /// <summary>
    /// This method writes the XML attributes of the current element (<c>this</c>), its descendants, and its related objects to the stream of the <paramref name="writer" />.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      // The base writes inherited content first, so children appear in the same order ReadFromXml
      // expects: base content, then every L-5, then VARIATION-POINT.
      base.WriteToXml(writer);
      // Each child is wrapped in its own L-5 element here, while the child writes only its own
      // content inside it.
      if (L5.Count > 0)
      {
        foreach (LVerbatim l5 in L5)
        {
          writer.WriteStartElement("L-5");
          l5.WriteToXml(writer);
          writer.WriteEndElement();
        }
      }
      // The field is read through the static accessor, so a value not yet loaded is fetched by the
      // state manager; with no variation point, no element is written.
      if (OpenAccessEnhancedGetvariationPoint(this) != null)
      {
        writer.WriteStartElement("VARIATION-POINT");
        OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }

    /// <summary>
    /// This method writes the XML attributes of the current element (<c>this</c>), its descendants, and its related objects to the stream of the <paramref name="writer" />.
    /// </summary>
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      // Attributes are written in the same order ReadXmlAttributes reads them, which keeps the two
      // methods easy to compare.
      base.WriteAttributesToXml(writer);
      // Null and empty strings both write nothing, so an attribute read as "" comes back as null
      // on the next read.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)))
      {
        writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
      }
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)))
      {
        writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
      }
      // UNDEFINED matches no case and writes nothing, so an unrecognised BREAK value read earlier
      // is dropped on write.
      switch (OpenAccessEnhancedGetbreak_(this))
      {
        case ChapterEnumBreakEnum.BREAK:
        writer.WriteAttributeString("BREAK", "BREAK");
        break;
        case ChapterEnumBreakEnum.NO_BREAK:
        writer.WriteAttributeString("BREAK", "NO-BREAK");
        break;
      }
      switch (OpenAccessEnhancedGetkeepWithPrevious(this))
      {
        case KeepWithPreviousEnum.KEEP:
        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
        break;
        case KeepWithPreviousEnum.NO_KEEP:
        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
        break;
      }
      // Same rule as SI: the attribute is written only when the string is non-empty.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetallowBreak(this)))
      {
        writer.WriteAttributeString("ALLOW-BREAK", OpenAccessEnhancedGetallowBreak(this));
      }
      switch (OpenAccessEnhancedGetfloat_(this))
      {
        case FloatEnum.FLOAT:
        writer.WriteAttributeString("FLOAT", "FLOAT");
        break;
        case FloatEnum.NO_FLOAT:
        writer.WriteAttributeString("FLOAT", "NO-FLOAT");
        break;
      }
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGethelpEntry(this)))
      {
        writer.WriteAttributeString("HELP-ENTRY", OpenAccessEnhancedGethelpEntry(this));
      }
      // Only the two defined values are written; UNDEFINED omits PGWIDE entirely.
      switch (OpenAccessEnhancedGetpgwide(this))
      {
        case PgwideEnum.NO_PGWIDE:
        writer.WriteAttributeString("PGWIDE", "NO-PGWIDE");
        break;
        case PgwideEnum.PGWIDE:
        writer.WriteAttributeString("PGWIDE", "PGWIDE");
        break;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetallowBreak(MultiLanguageVerbatim owner)
    {
      // Scalar getters consult the state manager only when the flags are greater than zero; for
      // zero or negative flags they return the field as stored.
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // allowBreak is field 0 of this class; adding the inherited count gives its absolute
          // number, which must equal its index in the registry array and its case in ReplaceField
          // and ProvideField.
          int oaemfn = (0 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          // When the field is not loaded yet, the state manager supplies the value, receiving the
          // current field value as an argument.
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return sm.GetStringField(owner, oaemfn, owner.allowBreak);
          }
        }
      }
      return owner.allowBreak;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetallowBreak(MultiLanguageVerbatim owner, string value)
    {
      // Setters test for nonzero flags, not positive ones, so with negative flags a write still
      // goes through the state manager while the getter reads the field directly.
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // The state manager gets both the old and the new value and takes over the write;
          // returning here means the field itself is not assigned in this method.
          sm.SetStringField(owner, (0 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.allowBreak, value);
          return;
        }
      }
      owner.allowBreak = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          int oaemfn = (1 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            // Enum fields are stored by the state manager as int, so the value is cast to int
            // going in and back to ChapterEnumBreakEnum coming out.
            return ((ChapterEnumBreakEnum)(sm.GetField<int>(owner, oaemfn, ((int)(owner.break_)))));
          }
        }
      }
      return owner.break_;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetbreak_(MultiLanguageVerbatim owner, ChapterEnumBreakEnum value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // Field number 1 plus the inherited count; the old and new values are both passed as
          // int.
          sm.SetField<int>(owner, (1 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.break_)), ((int)(value)));
          return;
        }
      }
      owner.break_ = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static FloatEnum OpenAccessEnhancedGetfloat_(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // float_ is field 2; the same int round trip is used as for break_.
          int oaemfn = (2 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return ((FloatEnum)(sm.GetField<int>(owner, oaemfn, ((int)(owner.float_)))));
          }
        }
      }
      return owner.float_;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetfloat_(MultiLanguageVerbatim owner, FloatEnum value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          sm.SetField<int>(owner, (2 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.float_)), ((int)(value)));
          return;
        }
      }
      owner.float_ = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGethelpEntry(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // helpEntry is field 3, handled like the other string fields.
          int oaemfn = (3 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return sm.GetStringField(owner, oaemfn, owner.helpEntry);
          }
        }
      }
      return owner.helpEntry;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethelpEntry(MultiLanguageVerbatim owner, string value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          sm.SetStringField(owner, (3 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.helpEntry, value);
          return;
        }
      }
      owner.helpEntry = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // keepWithPrevious is field 4, handled as an int.
          int oaemfn = (4 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return ((KeepWithPreviousEnum)(sm.GetField<int>(owner, oaemfn, ((int)(owner.keepWithPrevious)))));
          }
        }
      }
      return owner.keepWithPrevious;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetkeepWithPrevious(MultiLanguageVerbatim owner, KeepWithPreviousEnum value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          sm.SetField<int>(owner, (4 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.keepWithPrevious)), ((int)(value)));
          return;
        }
      }
      owner.keepWithPrevious = value;
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static IList<LVerbatim> OpenAccessEnhancedGetl5(MultiLanguageVerbatim owner)
    {
      // The collection accessors do not test the flags; any attached state manager decides whether
      // the list must be fetched.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((null != sm))
      {
        // l5 is field 5, the sixth registry entry; for example with an inherited count of 12 its
        // absolute number would be 17.
        int oaemfn = (5 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
        if (!sm.IsLoaded(owner, oaemfn))
        {
          // The state manager returns an object that is cast back to the list type, so it must
          // hand back an IList of LVerbatim.
          return ((IList<LVerbatim>)(sm.GetObjectField(owner, oaemfn, ((object)(owner.l5)))));
        }
      }
      return owner.l5;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetl5(MultiLanguageVerbatim owner, IList<LVerbatim> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((null != sm))
      {
        // Replacing the whole list is routed through the state manager when one exists; otherwise
        // the reference is swapped directly.
        sm.SetObjectField(owner, (5 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), ((object)(owner.l5)), ((object)(value)));
        return;
      }
      owner.l5 = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static PgwideEnum OpenAccessEnhancedGetpgwide(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // pgwide is field 6.
          int oaemfn = (6 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return ((PgwideEnum)(sm.GetField<int>(owner, oaemfn, ((int)(owner.pgwide)))));
          }
        }
      }
      return owner.pgwide;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetpgwide(MultiLanguageVerbatim owner, PgwideEnum value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          sm.SetField<int>(owner, (6 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.pgwide)), ((int)(value)));
          return;
        }
      }
      owner.pgwide = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetsi(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // si is field 7.
          int oaemfn = (7 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return sm.GetStringField(owner, oaemfn, owner.si);
          }
        }
      }
      return owner.si;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsi(MultiLanguageVerbatim owner, string value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          sm.SetStringField(owner, (7 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.si, value);
          return;
        }
      }
      owner.si = value;
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static VariationPoint OpenAccessEnhancedGetvariationPoint(MultiLanguageVerbatim owner)
    {
      // Like the l5 accessor, this one skips the flags test and depends only on whether a state
      // manager is attached.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((null != sm))
      {
        // variationPoint is field 8.
        int oaemfn = (8 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
        if (!sm.IsLoaded(owner, oaemfn))
        {
          return ((VariationPoint)(sm.GetObjectField(owner, oaemfn, ((object)(owner.variationPoint)))));
        }
      }
      return owner.variationPoint;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvariationPoint(MultiLanguageVerbatim owner, VariationPoint value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((null != sm))
      {
        // The old and new references are both handed to the state manager, which then performs the
        // write.
        sm.SetObjectField(owner, (8 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), ((object)(owner.variationPoint)), ((object)(value)));
        return;
      }
      owner.variationPoint = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetview(MultiLanguageVerbatim owner)
    {
      if ((0 < owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          // view is field 9, the last of the ten; OpenAccessEnhancedGetManagedFieldCount depends
          // on this being the highest offset.
          int oaemfn = (9 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
          if (!sm.IsLoaded(owner, oaemfn))
          {
            return sm.GetStringField(owner, oaemfn, owner.view);
          }
        }
      }
      return owner.view;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetview(MultiLanguageVerbatim owner, string value)
    {
      if ((0 != owner.OpenAccessEnhancedFlags))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((null != sm))
        {
          sm.SetStringField(owner, (9 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.view, value);
          return;
        }
      }
      owner.view = value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The state manager calls this to push a value into a field by absolute number; subtracting
      // the inherited count maps it to a local case, so with an inherited count of 12, field 18
      // gives case 6 and sets pgwide.
      switch ((fieldNumber - MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount))
      {
        case 0:
        this.allowBreak = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
        return;
        case 1:
        this.break_ = ((ChapterEnumBreakEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
        return;
        case 2:
        this.float_ = ((FloatEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
        return;
        case 3:
        this.helpEntry = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
        return;
        case 4:
        this.keepWithPrevious = ((KeepWithPreviousEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
        return;
        case 5:
        // The returned object is cast to the list type and stored directly in the field, bypassing
        // the static setter.
        this.l5 = ((IList<LVerbatim>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
        return;
        case 6:
        this.pgwide = ((PgwideEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
        return;
        case 7:
        this.si = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
        return;
        case 8:
        this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
        return;
        case 9:
        this.view = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
        return;
        default:
        // Numbers outside 0 to 9 after the offset belong to ARObject, so the base class resolves
        // them.
        base.OpenAccessEnhancedReplaceField(fieldNumber);
        return;
      }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // The reverse of ReplaceField: for the requested field number the current raw field value is
      // handed to the state manager, with enums passed as int.
      switch ((fieldNumber - MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount))
      {
        case 0:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.allowBreak);
        return;
        case 1:
        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.break_)));
        return;
        case 2:
        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.float_)));
        return;
        case 3:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.helpEntry);
        return;
        case 4:
        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.keepWithPrevious)));
        return;
        case 5:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ((object)(this.l5)));
        return;
        case 6:
        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.pgwide)));
        return;
        case 7:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
        return;
        case 8:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ((object)(this.variationPoint)));
        return;
        case 9:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
        return;
        default:
        base.OpenAccessEnhancedProvideField(fieldNumber);
        return;
      }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory passed to the registry; it uses the parameterless constructor that exists for the
      // ORM.
      return new MultiLanguageVerbatim();
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    static MultiLanguageVerbatim()
    {
      // Ten matches the number of registry entries and the largest local field number plus one.
      MultiLanguageVerbatim.OpenAccessEnhancedSlotCount = 10;
      // The inherited count is read from ARObject when this class is first initialised, so every
      // field number in this class starts right after ARObject's fields.
      MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Array positions 0 to 9 are the local field numbers; the accessors, ReplaceField and
      // ProvideField all depend on this order.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
      // Each entry looks up the private instance field by its exact name through reflection, so
      // renaming a field without changing this string makes GetField return null.
      fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("allowBreak", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AllowBreak");
      fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("break_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Break_");
      fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("float_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Float_");
      fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("helpEntry", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HelpEntry");
      fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("keepWithPrevious", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "KeepWithPrevious");
      // The two object-valued entries, l5 and variationPoint, pass false as their third flag where
      // the eight scalar fields pass true.
      fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("l5", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "L5");
      fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("pgwide", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Pgwide");
      fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("si", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Si");
      fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
      fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageVerbatim).GetField("view", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "View");
      System.Type thisType = typeof(MultiLanguageVerbatim);
      System.Type persistentBase = null;
      System.Type superClass = typeof(ARObject);
      // Registers the type with ARObject as its superclass and the factory above, which lets the
      // registry create instances.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(thisType, persistentBase, fields, superClass, OpenAccessEnhancedCreateInstance);
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Subclasses use this total as their own inherited count, the same way this class calls
      // ARObject's version.
      return (10 + MultiLanguageVerbatim.OpenAccessEnhancedInheritedFieldCount);
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // Both overloads build the instance the same way; this one ignores the id argument.
      MultiLanguageVerbatim result = new MultiLanguageVerbatim();
      // The state manager is attached before the flags are replaced, so the flags are set for an
      // instance that already has its manager.
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      MultiLanguageVerbatim result = new MultiLanguageVerbatim();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The base performs the clone and this override only narrows the result to this type.
      MultiLanguageVerbatim res = ((MultiLanguageVerbatim)(base.OpenAccessEnhancedMemberwiseClone()));
      return res;
    }
  }
}
