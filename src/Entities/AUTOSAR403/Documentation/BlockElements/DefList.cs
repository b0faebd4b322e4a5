/*
 * DefList is a persistent documentation block that holds an ordered list of DefItem children, an
 * optional VariationPoint and four attribute values (si, view, break and keep-with-previous).
 * Callers reach each value through a descriptor property that is built on first use and wraps the
 * static OpenAccessEnhancedGet/Set accessors. Those accessors go through the ORM state manager
 * when one is attached and the slot is not loaded, and otherwise use the raw field. XML reading
 * and writing use the same element order, reusing existing children by short name. The static
 * constructor registers the six slots in a fixed order that every field-number switch depends on.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
  /// <summary>
  /// Marks the class for ORM persistence; the matching field registration is done in the static
  /// constructor at the bottom of the class.
  /// </summary>
  [Telerik.OpenAccess.PersistentAttribute()]
  [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 173)]
  public class DefList : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.IDocumentViewSelectable, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IPaginateable
  {
    /// <summary>
    /// Number of managed fields the base ARObject already uses, set once in the static constructor.
    /// Slot k of this class is ORM field number k plus this value. For example, if the base reports
    /// 4, break_ is field 4 and view is field 9.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Set to 6 in the static constructor, the same as the number of entries in the registered
    /// fields array.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Starts as an empty list, so a new instance never exposes a null list. The ORM can swap in
    /// its own list through OpenAccessEnhancedReplaceField (slot 1).
    /// </summary>
    private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem> defItem = new System.Collections.Generic.List<DefItem>();
    
    /// <summary>
    /// Cached by the DefItem property after its first call, so every caller shares one descriptor
    /// per instance.
    /// </summary>
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem> defItemDescriptor;
    
    /// <summary>
    /// Slot 4. Null when the block has no variation point, and ReadFromXml clears it when the XML
    /// has no VARIATION-POINT element.
    /// </summary>
    private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
    
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
    
    /// <summary>
    /// Slot 3. Set to null at the start of every attribute read and only written back to XML when
    /// it is neither null nor empty.
    /// </summary>
    private string si;
    
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> siDescriptor;
    
    /// <summary>
    /// Slot 5. It follows the same null and empty rules as si, plus a pattern check in the View
    /// descriptor.
    /// </summary>
    private string view;
    
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> viewDescriptor;
    
    /// <summary>
    /// Slot 0. It holds UNKNOWN after an attribute read when BREAK is absent or has a value other
    /// than the two known strings, and UNKNOWN is never written to XML.
    /// </summary>
    private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum break_;
    
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum> break_Descriptor;
    
    /// <summary>
    /// Slot 2. It uses the same UNKNOWN rule as break_, driven by the KEEP-WITH-PREVIOUS attribute.
    /// </summary>
    private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum keepWithPrevious;
    
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum> keepWithPreviousDescriptor;
    
    /// <summary>
    /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads when the ORM materialises an object; it sets no
    /// owner.
    /// </summary>
    [System.Obsolete("Only ORM purposes")]
    protected DefList()
    {
    }
    
    /// <summary>
    /// Normal creation path. The owner is handed to the base class, and the DefItem and
    /// VariationPoint descriptors' factories use this constructor shape to attach children to their
    /// parent.
    /// </summary>
    public DefList(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
        base(owner)
    {
    }
    
    /// <summary>
    /// Used only by CreateElementForCopy. It copies none of DefList's own fields itself, so
    /// anything copied is done by the base constructor or the copy protocol.
    /// </summary>
    protected DefList(DefList source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
    {
    }
    
    /// <summary>
    /// Lazily builds the list descriptor. Reads go through OpenAccessEnhancedGetdefItem, so an
    /// unloaded ORM slot is fetched before use, and new items come from the factory delegate, which
    /// creates a DefItem owned by this DefList.
    /// </summary>
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem> DefItem
    {
      get
      {
        // Checking for null and building once means repeated calls return the same descriptor
        // object. Nothing here synchronises threads, so two threads racing on the first call could
        // each build one.
        if ((this.defItemDescriptor == null))
        {
          // An empty check set: unlike Si and View, no validation rules are added for the list.
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>.Checks();
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>.Checks checks2 = checks;
          // Each delegate casts the owner to DefList, so the descriptor must only ever be called
          // with this type as owner; the constructor passes this.
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>("DefItem", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetdefItem(((DefList)(owner))))), ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem(((DefList)(owner))))), checks2, true, null, 1, 255);
          this.defItemDescriptor = descriptor;
        }
        return this.defItemDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor for the single optional child. It wraps the getter and setter accessors, plus a
    /// factory that SetNew uses in ReadFromXml to create a VariationPoint owned by this list.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
    {
      get
      {
        if ((this.variationPointDescriptor == null))
        {
          // As with DefItem, no checks are added for this property.
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks2 = checks;
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetvariationPoint(((DefList)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) => OpenAccessEnhancedSetvariationPoint(((DefList)(owner)), value))), ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((DefList)(owner))))), checks2, true, false);
          this.variationPointDescriptor = descriptor;
        }
        return this.variationPointDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor for the si string, whose only rule is a length limit.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si
    {
      get
      {
        if ((this.siDescriptor == null))
        {
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
          // Rejects values whose length is not below DBColumnSizeNormal, a limit taken from the
          // base hierarchy.
          checks.AddCheckSet(((System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>>)((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("Si", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetsi(((DefList)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) => OpenAccessEnhancedSetsi(((DefList)(owner)), value))), checks, true, false);
          this.siDescriptor = descriptor;
        }
        return this.siDescriptor;
      }
    }
    
    /// <summary>
    /// Descriptor for the view string. It has two rules, both applied through the same check set.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View
    {
      get
      {
        if ((this.viewDescriptor == null))
        {
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
          // The pattern describes an optional run of tokens made of letters and underscores, each
          // allowed a leading '-' and separated by spaces. For example, "print -draft" is built
          // from such tokens, while a digit can appear in none of them.
          checks.AddCheckSet(((System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>>)((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"))));
          // The same length limit as Si, added after the pattern rule.
          checks.AddCheckSet(((System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>>)((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal))));
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("View", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetview(((DefList)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, string>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) => OpenAccessEnhancedSetview(((DefList)(owner)), value))), checks, true, false);
          this.viewDescriptor = descriptor;
        }
        return this.viewDescriptor;
      }
    }
    
    /// <summary>
    /// Enum descriptor with no checks. The enum is stored as an int in the ORM accessors below.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum> Break_
    {
      get
      {
        if ((this.break_Descriptor == null))
        {
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum>.Checks();
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum>("Break_", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetbreak_(((DefList)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value) => OpenAccessEnhancedSetbreak_(((DefList)(owner)), value))), checks, true, false);
          this.break_Descriptor = descriptor;
        }
        return this.break_Descriptor;
      }
    }
    
    /// <summary>
    /// Same shape as Break_, over KeepWithPreviousEnum.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum> KeepWithPrevious
    {
      get
      {
        if ((this.keepWithPreviousDescriptor == null))
        {
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum>.Checks();
          torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum>("KeepWithPrevious", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetkeepWithPrevious(((DefList)(owner))))), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum>)((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value) => OpenAccessEnhancedSetkeepWithPrevious(((DefList)(owner)), value))), checks, true, false);
          this.keepWithPreviousDescriptor = descriptor;
        }
        return this.keepWithPreviousDescriptor;
      }
    }
    
    /// <summary>
    /// Copy hook for the base copy machinery: it builds the new instance with the protected copy
    /// constructor for the given owner.
    /// </summary>
    public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new DefList(this, newOwner, copyProtocol);
    }
    
    /// <summary>
    /// Reads child elements in a fixed order: a run of DEF-ITEM elements, then an optional
    /// VARIATION-POINT. The reader must already be positioned past the attributes by the base call,
    /// and WriteToXml emits the same order.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element;
      // The position the next item read from XML should take in the list, so the list ends up in
      // file order.
      int preSorting = 0;
      // The loop ends at the first element that is not DEF-ITEM, so items after any other element
      // would not be picked up here.
      while (reader.IsStartElement("DEF-ITEM", reader.NamespaceURI))
      {
        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader itemHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
        if ((itemHeader != null))
        {
          int index;
          // Looks for an existing item with the same short name, so reading into an already
          // populated list updates items instead of duplicating them; index receives the item's
          // current position.
          element = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.DefItem, itemHeader.ShortName, out index, false);
          if ((element == null))
          {
            // No match means the item is new and is appended; it lands at the end, which is where
            // preSorting points if every earlier item was also new.
            element = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DefItem.AddNew()));
          }
          else if ((this.DefItem.IsDefaultSorting == false))
          {
            // Moves a matched item only when its position differs. Example: with [A,B,C] and file
            // order C,A, C is found at 2 and moved to 0, giving [C,A,B]; A is then at 1 where
            // preSorting is 1, so it stays.
            if ((preSorting != index))
            {
              ((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDefItem>)(this.DefItem)).TryMove(((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem)(element)), preSorting);
            }
          }
          // Advances for new and matched items alike, since both occupy one position in file
          // order.
          preSorting = (preSorting + 1);
          ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)(element)).TouchedByXmlRead = true;
          // The item reads its own attributes and children using the header already parsed for it.
          element.ReadFromXml(reader, itemHeader);
          // Moves the reader past this item to the next sibling element, so the loop test sees the
          // following element.
          torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // An existing variation point is reused and re-read; otherwise SetNew creates one through
      // the descriptor's factory.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
          element = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(VariationPoint)).Value));
          if ((element == null))
          {
              element = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(VariationPoint.SetNew()));
          }
          // Unlike the items, no header is passed, since none was read for this element.
          element.ReadFromXml(reader);
          torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
      }
      else if ((((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(VariationPoint)).Value != null))
      {
          ((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(VariationPoint)).Clear();
      }
    }
    
    /// <summary>
    /// Each attribute is reset before it is looked up, so an attribute missing from the XML clears
    /// any earlier value instead of leaving it stale. Matching is exact and case-sensitive:
    /// BREAK="break" leaves break_ at UNKNOWN.
    /// </summary>
    public override void ReadXmlAttributes(System.Xml.XmlReader reader)
    {
      base.ReadXmlAttributes(reader);
      // Null rather than empty marks "absent"; WriteAttributesToXml skips both, so a missing SI
      // reads back as null after a round trip.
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
      // UNKNOWN is the default that also covers unrecognised values, because neither switch has a
      // default case.
      Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.UNKNOWN);
      if (reader.MoveToAttribute("BREAK"))
      {
        switch (reader.Value)
        {
          case "BREAK":
            {
              Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.BREAK);
              break;
            }

          case "NO-BREAK":
            {
              Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.NO_BREAK);
              break;
            }
        }
      }
      // The same reset-then-map scheme as BREAK, with KEEP and NO-KEEP as the only recognised
      // strings.
      KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.UNKNOWN);
      if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
      {
        switch (reader.Value)
        {
          case "KEEP":
            {
              KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.KEEP);
              break;
            }

          case "NO-KEEP":
            {
              KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.NO_KEEP);
              break;
            }
        }
      }
    }
    
    /// <summary>
    /// The same mapping as the XmlReader overload, but the attributes come from a dictionary
    /// already collected. Key lookup uses the dictionary's own comparer, so key case rules depend
    /// on how the caller built it.
    /// </summary>
    protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
    {
      base.ReadXmlAttributes(attributes);
      // The same reset before lookup, for the same stale-value reason.
      Si.Set(null);
      // The out variable is reused across all four lookups; each TryGetValue overwrites it before
      // it is read.
      string value;
      if (attributes.TryGetValue("SI", out value))
      {
        Si.Set(value);
      }
      View.Set(null);
      if (attributes.TryGetValue("VIEW", out value))
      {
        View.Set(value);
      }
      // The same UNKNOWN default as in the reader overload.
      Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.UNKNOWN);
      if (attributes.TryGetValue("BREAK", out value))
      {
        switch (value)
        {
          case "BREAK":
            {
              Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.BREAK);
              break;
            }

          case "NO-BREAK":
            {
              Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.NO_BREAK);
              break;
            }
        }
      }
      KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.UNKNOWN);
      if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out value))
      {
        switch (value)
        {
          case "KEEP":
            {
              KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.KEEP);
              break;
            }

          case "NO-KEEP":
            {
              KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.NO_KEEP);
              break;
            }
        }
      }
    }
    
    /// <summary>
    /// Writes the children in the order ReadFromXml expects: every DEF-ITEM first, then
    /// VARIATION-POINT. Swapping them would stop the read loop before the items.
    /// </summary>
    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      base.WriteToXml(writer);
      // With zero items no DEF-ITEM element is written at all. On reading back, the loop then
      // finds none and leaves any existing items untouched.
      if ((this.DefItem.Count > 0))
      {
        foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem element in this.DefItem)
        {
          // The wrapper element is opened here, and the item writes its own attributes and content
          // inside it.
          writer.WriteStartElement("DEF-ITEM");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }
      }
      // Goes through the accessor so an unloaded ORM slot is fetched; a null value produces no
      // element, which on reading back clears the property.
      if ((OpenAccessEnhancedGetvariationPoint(this) != null))
      {
        writer.WriteStartElement("VARIATION-POINT");
        OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Writes only values that carry information: null or empty strings and UNKNOWN enums are
    /// omitted. Reading any omitted attribute back gives null or UNKNOWN again.
    /// </summary>
    protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);
      // Tested with IsNullOrEmpty, so "" and null both produce no attribute; after a round trip ""
      // becomes null.
      if ((string.IsNullOrEmpty(OpenAccessEnhancedGetsi(this)) == false))
      {
        writer.WriteAttributeString("SI", OpenAccessEnhancedGetsi(this));
      }
      if ((string.IsNullOrEmpty(OpenAccessEnhancedGetview(this)) == false))
      {
        writer.WriteAttributeString("VIEW", OpenAccessEnhancedGetview(this));
      }
      // Only the two known values are written, mirroring the strings accepted by
      // ReadXmlAttributes.
      if ((OpenAccessEnhancedGetbreak_(this) == torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.BREAK))
      {
        writer.WriteAttributeString("BREAK", "BREAK");
      }
      else if ((OpenAccessEnhancedGetbreak_(this) == torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.NO_BREAK))
      {
        writer.WriteAttributeString("BREAK", "NO-BREAK");
      }
      if ((OpenAccessEnhancedGetkeepWithPrevious(this) == torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.KEEP))
      {
        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
      }
      else if ((OpenAccessEnhancedGetkeepWithPrevious(this) == torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.NO_KEEP))
      {
        writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
      }
    }
    
    /// <summary>
    /// Returns the value through the ORM when the flags are positive, a state manager is attached
    /// and slot 0 is not loaded; the current field value is passed along as an int. In every other
    /// case it returns the raw field.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum OpenAccessEnhancedGetbreak_(DefList owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
          if ((stateManager.IsLoaded(owner, fieldNo) == false))
          {
            return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(stateManager.GetField<int>(owner, fieldNo, ((int)(owner.break_)))));
          }
        }
      }
      return owner.break_;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetbreak_(DefList owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          stateManager.SetField<int>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.break_)), ((int)(value)));
          return;
        }
      }
      owner.break_ = value;
    }
    
    /// <summary>
    /// Unlike the enum and string getters, this one does not test the flags first; it only needs a
    /// state manager and an unloaded slot 1 to fetch through the ORM.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem> OpenAccessEnhancedGetdefItem(DefList owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
        if ((stateManager.IsLoaded(owner, fieldNo) == false))
        {
          return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>)(stateManager.GetObjectField(owner, fieldNo, owner.defItem)));
        }
      }
      return owner.defItem;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdefItem(DefList owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.defItem, value);
        return;
      }
      owner.defItem = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum OpenAccessEnhancedGetkeepWithPrevious(DefList owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
          if ((stateManager.IsLoaded(owner, fieldNo) == false))
          {
            return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(stateManager.GetField<int>(owner, fieldNo, ((int)(owner.keepWithPrevious)))));
          }
        }
      }
      return owner.keepWithPrevious;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetkeepWithPrevious(DefList owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          stateManager.SetField<int>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.keepWithPrevious)), ((int)(value)));
          return;
        }
      }
      owner.keepWithPrevious = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetsi(DefList owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
          if ((stateManager.IsLoaded(owner, fieldNo) == false))
          {
            return stateManager.GetStringField(owner, fieldNo, owner.si);
          }
        }
      }
      return owner.si;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsi(DefList owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          stateManager.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.si, value);
          return;
        }
      }
      owner.si = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(DefList owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
        if ((stateManager.IsLoaded(owner, fieldNo) == false))
        {
          return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(owner, fieldNo, owner.variationPoint)));
        }
      }
      return owner.variationPoint;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvariationPoint(DefList owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        stateManager.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
        return;
      }
      owner.variationPoint = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetview(DefList owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
          if ((stateManager.IsLoaded(owner, fieldNo) == false))
          {
            return stateManager.GetStringField(owner, fieldNo, owner.view);
          }
        }
      }
      return owner.view;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetview(DefList owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          stateManager.SetStringField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner.view, value);
          return;
        }
      }
      owner.view = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The slot order here (break_, defItem, keepWithPrevious, si, variationPoint, view) must
      // match the fields array in the static constructor and the offsets in the accessors.
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
      {
        case 0:
          {
            this.break_ = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
            break;
          }
        case 1:
          {
            this.defItem = ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefItem>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
          }
        case 2:
          {
            this.keepWithPrevious = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
            break;
          }
        case 3:
          {
            this.si = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          }
        case 4:
          {
            this.variationPoint = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
          }
        case 5:
          {
            this.view = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          }
        default:
          {
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            break;
          }
      }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // The same slot mapping and base fallthrough as in OpenAccessEnhancedReplaceField.
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
      {
        case 0:
          {
            this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.break_)));
            break;
          }
        case 1:
          {
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.defItem);
            break;
          }
        case 2:
          {
            this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.keepWithPrevious)));
            break;
          }
        case 3:
          {
            this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.si);
            break;
          }
        case 4:
          {
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
            break;
          }
        case 5:
          {
            this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.view);
            break;
          }
        default:
          {
            base.OpenAccessEnhancedProvideField(fieldNumber);
            break;
          }
      }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new DefList();
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static DefList()
    {
      OpenAccessEnhancedSlotCount = 6;
      // The base's total managed count becomes this class's starting offset, just as
      // OpenAccessEnhancedGetManagedFieldCount here gives a subclass its own offset.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Array index equals slot number, so the entries must stay in the same order as the switch
      // cases above.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
      // Fields are looked up by name through reflection, so the string must match the private
      // field's name exactly, or GetField returns null. The second flag is true for the enum and
      // string slots and false for the two object slots.
      fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DefList).GetField("break_", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Break_");
      fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DefList).GetField("defItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DefItem");
      fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DefList).GetField("keepWithPrevious", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "KeepWithPrevious");
      fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DefList).GetField("si", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Si");
      fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DefList).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
      fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DefList).GetField("view", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "View");
      System.Type superClass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
      // Passed as null while superClass names ARObject; both go to RegisterType unchanged.
      System.Type persistentBaseClass = null;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DefList), persistentBaseClass, fields, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(DefList.OpenAccessEnhancedCreateInstance));
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return (6 + OpenAccessEnhancedInheritedFieldCount);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
        DefList tempVar = new DefList();
        tempVar.OpenAccessEnhancedReplaceStateManager(stateManager);
        tempVar.OpenAccessEnhancedReplaceFlags();
        return tempVar;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
        DefList tempVar = new DefList();
        tempVar.OpenAccessEnhancedReplaceStateManager(stateManager);
        tempVar.OpenAccessEnhancedReplaceFlags();
        return tempVar;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      DefList tempVar = ((DefList)(base.OpenAccessEnhancedMemberwiseClone()));
      return tempVar;
    }
  }
}
