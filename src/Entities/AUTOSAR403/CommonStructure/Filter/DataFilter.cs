/*
 * Holds one data filter's settings as a persistent model element: a filter kind plus optional
 * mask, max, min, offset, period and x values. It can be read from and written to XML and copied
 * to a new owner. Callers reach each value through a descriptor whose lambdas call the static
 * OpenAccessEnhancedGet/Set pairs. Those pairs go through the OpenAccess state manager when the
 * object is managed and use the plain field otherwise. Each field's slot index, 0 to 6, plus the
 * base class's managed field count gives its field number. That mapping must agree across the
 * accessors, ReplaceField, ProvideField and the static constructor's registration.
 */
using System;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter
{
  /// <summary>
  /// Concrete class (SYMBOLIC).
  /// </summary>
  [Persistent]
  [ContextID(101, 100, 160)]
  public class DataFilter : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.IDataFilter
  {
    #region Fields
    /// <summary>
    /// Filter kind, slot 0; it is passed to and from the state manager as an int, so the enum's
    /// numeric values are what the state manager sees.
    /// </summary>
    private DataFilterTypeEnum dataFilterType;
    /// <summary>
    /// Built on first access to DataFilterType and reused afterwards; each value field below has a
    /// cached descriptor like this one.
    /// </summary>
    private IPrimitiveDescriptor<DataFilterTypeEnum> dataFilterTypeDescriptor;
    /// <summary>
    /// Nullable so that "not given" differs from 0; a null value is left out of the XML by
    /// WriteToXml. Slot 1.
    /// </summary>
    private Int64? mask;
    private IPrimitiveDescriptor<Int64?> maskDescriptor;
    private Int64? max;
    private IPrimitiveDescriptor<Int64?> maxDescriptor;
    private Int64? min;
    private IPrimitiveDescriptor<Int64?> minDescriptor;
    /// <summary>
    /// Unsigned 32-bit and nullable, like period; parsed with ReadCustomUInt rather than the Int64
    /// reader. Slot 4.
    /// </summary>
    private UInt32? offset;
    private IPrimitiveDescriptor<UInt32?> offsetDescriptor;
    private UInt32? period;
    private IPrimitiveDescriptor<UInt32?> periodDescriptor;
    /// <summary>
    /// Slot 6, the last of this class's own fields.
    /// </summary>
    private Int64? x;
    private IPrimitiveDescriptor<Int64?> xDescriptor;
    /// <summary>
    /// Number of persistent fields managed by ARObject and its ancestors, set once in the static
    /// constructor and added to every slot index to form the absolute field number.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Count of this class's own persistent fields, 7, matching the seven registry entries and the
    /// seven cases in each switch.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion Fields

    #region Constructor
    /// <summary>
    /// Parameterless constructor for the persistence layer; OpenAccessEnhancedCreateInstance and
    /// both OpenAccessEnhancedNewInstance overloads build instances through it, leaving every field
    /// at its default.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected DataFilter()
    {
    }

    /// <summary>
    /// Creates a filter attached to the given owner; the filter kind starts at the enum's zero
    /// value and the six nullable fields start as null.
    /// </summary>
    public DataFilter(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor reached from CreateElementForCopy; this body copies none of the seven
    /// fields itself, and only the base constructor receives the source and protocol.
    /// </summary>
    protected DataFilter(DataFilter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion Constructor

    #region Properties
    /// <summary>
    /// Exposes the filter kind as a descriptor whose getter and setter lambdas call the static
    /// accessors, so reads and writes through it keep the state manager routing.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<DataFilterTypeEnum> DataFilterType
    {
      get
      {
        // Null only before the first access; the descriptor is then created and stored, so later
        // calls return the same instance.
        if (dataFilterTypeDescriptor == null)
        {
          PrimitiveDescriptor<DataFilterTypeEnum>.Checks checks = new PrimitiveDescriptor<DataFilterTypeEnum>.Checks();
          // The lambdas cast their owner argument back to DataFilter. Unlike the other six
          // descriptors, this one passes true as the final constructor argument.
          PrimitiveDescriptor<DataFilterTypeEnum> descriptor = new PrimitiveDescriptor<DataFilterTypeEnum>("DataFilterType", this, owner => OpenAccessEnhancedGetdataFilterType((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetdataFilterType((DataFilter)owner, value); }, checks, true, true);
          dataFilterTypeDescriptor = descriptor;
        }
        return dataFilterTypeDescriptor;
      }
    }

    /// <summary>
    /// Same lazy pattern as DataFilterType, for the nullable Int64 mask in slot 1; Max, Min,
    /// Offset, Period and X below follow it with their own slot and type.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<Int64?> Mask
    {
      get
      {
        if (maskDescriptor == null)
        {
          PrimitiveDescriptor<Int64?>.Checks checks = new PrimitiveDescriptor<Int64?>.Checks();
          PrimitiveDescriptor<Int64?> descriptor = new PrimitiveDescriptor<Int64?>("Mask", this, owner => OpenAccessEnhancedGetmask((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetmask((DataFilter)owner, value); }, checks, true, false);
          maskDescriptor = descriptor;
        }
        return maskDescriptor;
      }
    }

    [UncheckedGetter]
    public IPrimitiveDescriptor<Int64?> Max
    {
      get
      {
        if (maxDescriptor == null)
        {
          PrimitiveDescriptor<Int64?>.Checks checks = new PrimitiveDescriptor<Int64?>.Checks();
          PrimitiveDescriptor<Int64?> descriptor = new PrimitiveDescriptor<Int64?>("Max", this, owner => OpenAccessEnhancedGetmax((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetmax((DataFilter)owner, value); }, checks, true, false);
          maxDescriptor = descriptor;
        }
        return maxDescriptor;
      }
    }

    [UncheckedGetter]
    public IPrimitiveDescriptor<Int64?> Min
    {
      get
      {
        if (minDescriptor == null)
        {
          PrimitiveDescriptor<Int64?>.Checks checks = new PrimitiveDescriptor<Int64?>.Checks();
          PrimitiveDescriptor<Int64?> descriptor = new PrimitiveDescriptor<Int64?>("Min", this, owner => OpenAccessEnhancedGetmin((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetmin((DataFilter)owner, value); }, checks, true, false);
          minDescriptor = descriptor;
        }
        return minDescriptor;
      }
    }

    /// <summary>
    /// Offset and Period use UInt32? descriptors, so they hold only 0 to 4294967295 or null.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<UInt32?> Offset
    {
      get
      {
        if (offsetDescriptor == null)
        {
          PrimitiveDescriptor<UInt32?>.Checks checks = new PrimitiveDescriptor<UInt32?>.Checks();
          PrimitiveDescriptor<UInt32?> descriptor = new PrimitiveDescriptor<UInt32?>("Offset", this, owner => OpenAccessEnhancedGetoffset((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetoffset((DataFilter)owner, value); }, checks, true, false);
          offsetDescriptor = descriptor;
        }
        return offsetDescriptor;
      }
    }

    [UncheckedGetter]
    public IPrimitiveDescriptor<UInt32?> Period
    {
      get
      {
        if (periodDescriptor == null)
        {
          PrimitiveDescriptor<UInt32?>.Checks checks = new PrimitiveDescriptor<UInt32?>.Checks();
          PrimitiveDescriptor<UInt32?> descriptor = new PrimitiveDescriptor<UInt32?>("Period", this, owner => OpenAccessEnhancedGetperiod((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetperiod((DataFilter)owner, value); }, checks, true, false);
          periodDescriptor = descriptor;
        }
        return periodDescriptor;
      }
    }

    /// <summary>
    /// Descriptor for the slot-6 value, the last of the seven.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<Int64?> X
    {
      get
      {
        if (xDescriptor == null)
        {
          PrimitiveDescriptor<Int64?>.Checks checks = new PrimitiveDescriptor<Int64?>.Checks();
          PrimitiveDescriptor<Int64?> descriptor = new PrimitiveDescriptor<Int64?>("X", this, owner => OpenAccessEnhancedGetx((DataFilter)owner), (owner, value) => { OpenAccessEnhancedSetx((DataFilter)owner, value); }, checks, true, false);
          xDescriptor = descriptor;
        }
        return xDescriptor;
      }
    }
    #endregion Properties

    #region SupportSymbolicAPI
    /// <summary>
    /// Gives the copy API a fresh instance of this exact type, built by the protected copy
    /// constructor with the new owner and protocol.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new DataFilter(this, newOwner, copyProtocol);
    }
    #endregion SupportSymbolicAPI

    #region SupportXMLPersistence
    /// <summary>
    /// Reads the children in a fixed order: DATA-FILTER-TYPE, MASK, MAX, MIN, OFFSET, PERIOD, X.
    /// Each step first resets its value to a default and then looks only at the reader's current
    /// element. A child that is missing, out of order or empty therefore keeps the default.
    /// Example: with only a MAX child, the type becomes ALWAYS, the MASK check fails, Max is set
    /// from ReadCustomInt64, and MIN through X stay null.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      // Runs before the field checks; they all test whatever element the reader is on when it
      // returns.
      base.ReadFromXml(reader, header);
      // Default kept when DATA-FILTER-TYPE is absent or empty, or holds text that none of the
      // cases below match.
      this.DataFilterType.Set(DataFilterTypeEnum.ALWAYS);
      if (reader.IsStartElement("DATA-FILTER-TYPE", reader.NamespaceURI))
      {
        // An empty element without attributes carries no value; it is skipped and the default just
        // set stays.
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // ReadElementContentAsString reads the text and moves past the end tag, so the next
          // check sees the following sibling. Matching is exact and case-sensitive; "always"
          // matches no case and leaves ALWAYS from the default.
          switch (reader.ReadElementContentAsString())
          {
            case "ALWAYS":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.ALWAYS);
              break;
            case "MASKED-NEW-DIFFERS-MASKED-OLD":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.MASKED_NEW_DIFFERS_MASKED_OLD);
              break;
            case "MASKED-NEW-DIFFERS-X":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.MASKED_NEW_DIFFERS_X);
              break;
            case "MASKED-NEW-EQUALS-X":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.MASKED_NEW_EQUALS_X);
              break;
            case "NEVER":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.NEVER);
              break;
            case "NEW-IS-OUTSIDE":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.NEW_IS_OUTSIDE);
              break;
            case "NEW-IS-WITHIN":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.NEW_IS_WITHIN);
              break;
            case "ONE-EVERY-N":
              OpenAccessEnhancedSetdataFilterType(this, DataFilterTypeEnum.ONE_EVERY_N);
              break;
          }
        }
      }

      // Null marks MASK as absent until a non-empty MASK element is found at the current position.
      this.Mask.Set(null);
      if (reader.IsStartElement("MASK", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // ReadCustomInt64 parses the element; MAX, MIN and X use it too, while OFFSET and PERIOD
          // use ReadCustomUInt.
          this.Mask.Set(XmlReaderHelper.ReadCustomInt64(reader));
        }
      }

      this.Max.Set(null);
      if (reader.IsStartElement("MAX", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          this.Max.Set(XmlReaderHelper.ReadCustomInt64(reader));
        }
      }

      this.Min.Set(null);
      if (reader.IsStartElement("MIN", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          this.Min.Set(XmlReaderHelper.ReadCustomInt64(reader));
        }
      }

      // OFFSET and PERIOD are unsigned 32-bit values and are parsed with ReadCustomUInt.
      this.Offset.Set(null);
      if (reader.IsStartElement("OFFSET", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          this.Offset.Set(XmlReaderHelper.ReadCustomUInt(reader));
        }
      }

      this.Period.Set(null);
      if (reader.IsStartElement("PERIOD", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          this.Period.Set(XmlReaderHelper.ReadCustomUInt(reader));
        }
      }

      // X is the last child read; the reader is then left on whatever follows, for the caller to
      // handle.
      this.X.Set(null);
      if (reader.IsStartElement("X", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && reader.HasAttributes == false)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          this.X.Set(XmlReaderHelper.ReadCustomInt64(reader));
        }
      }
    }

    /// <summary>
    /// Writes the base content first, then the children in the same order that ReadFromXml checks
    /// them. Fields are read through the static getters, not the descriptors.
    /// </summary>
    public override void WriteToXml (System.Xml.XmlWriter writer)
    {
      base.WriteToXml(writer);
      // DATA-FILTER-TYPE is written for all eight listed values, including the ALWAYS default. A
      // numeric value outside these cases writes nothing, and ReadFromXml reads that back as
      // ALWAYS.
      switch (OpenAccessEnhancedGetdataFilterType(this))
      {
        case DataFilterTypeEnum.ALWAYS:
          writer.WriteElementString("DATA-FILTER-TYPE","ALWAYS");
          break;
        case DataFilterTypeEnum.MASKED_NEW_DIFFERS_MASKED_OLD:
          writer.WriteElementString("DATA-FILTER-TYPE","MASKED-NEW-DIFFERS-MASKED-OLD");
          break;
        case DataFilterTypeEnum.MASKED_NEW_DIFFERS_X:
          writer.WriteElementString("DATA-FILTER-TYPE","MASKED-NEW-DIFFERS-X");
          break;
        case DataFilterTypeEnum.MASKED_NEW_EQUALS_X:
          writer.WriteElementString("DATA-FILTER-TYPE","MASKED-NEW-EQUALS-X");
          break;
        case DataFilterTypeEnum.NEVER:
          writer.WriteElementString("DATA-FILTER-TYPE","NEVER");
          break;
        case DataFilterTypeEnum.NEW_IS_OUTSIDE:
          writer.WriteElementString("DATA-FILTER-TYPE","NEW-IS-OUTSIDE");
          break;
        case DataFilterTypeEnum.NEW_IS_WITHIN:
          writer.WriteElementString("DATA-FILTER-TYPE","NEW-IS-WITHIN");
          break;
        case DataFilterTypeEnum.ONE_EVERY_N:
          writer.WriteElementString("DATA-FILTER-TYPE","ONE-EVERY-N");
          break;
      }

      // Null fields are left out rather than written empty; on reading, the missing element leaves
      // the reset null in place. The getter is called twice, once for the test and once for the
      // value.
      if (OpenAccessEnhancedGetmask(this).HasValue)
      {
        // Invariant formatting keeps the text independent of culture: a mask of -1 is written as
        // "-1" and 1000 as "1000", with no locale separators.
        writer.WriteElementString("MASK",OpenAccessEnhancedGetmask(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      if (OpenAccessEnhancedGetmax(this).HasValue)
      {
        writer.WriteElementString("MAX",OpenAccessEnhancedGetmax(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      if (OpenAccessEnhancedGetmin(this).HasValue)
      {
        writer.WriteElementString("MIN",OpenAccessEnhancedGetmin(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      // Offset and Period are UInt32, so their text never has a sign; the largest value written is
      // 4294967295.
      if (OpenAccessEnhancedGetoffset(this).HasValue)
      {
        writer.WriteElementString("OFFSET",OpenAccessEnhancedGetoffset(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      if (OpenAccessEnhancedGetperiod(this).HasValue)
      {
        writer.WriteElementString("PERIOD",OpenAccessEnhancedGetperiod(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      // Written last, matching the last check in ReadFromXml.
      if (OpenAccessEnhancedGetx(this).HasValue)
      {
        writer.WriteElementString("X",OpenAccessEnhancedGetx(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

    }

    #endregion SupportXMLPersistence

    #region adapted PersistentProperty implementations
    /// <summary>
    /// Reads the filter kind. If the flags are above zero, a state manager is attached and this
    /// field is not loaded yet, the state manager supplies the value. It receives the current field
    /// value cast to int, and its result is cast back to the enum. In every other case the plain
    /// field is returned.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.DataFilterTypeEnum OpenAccessEnhancedGetdataFilterType(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Absolute field number is the inherited count plus slot 0; with 4 inherited fields this
          // is field 4.
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return (DataFilterTypeEnum) stateManager.GetField<int>(owner, fieldNumber, (int) owner.dataFilterType);
        }
      }
      return owner.dataFilterType;
    }

    /// <summary>
    /// Writes the filter kind. With nonzero flags and a state manager, the old and new values go to
    /// the state manager as ints; otherwise the field is set directly. The guard is != 0 here but
    /// &gt; 0 in the getter, so a negative flag value routes writes to the state manager while
    /// reads use the field.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdataFilterType(DataFilter owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.DataFilterTypeEnum value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int) owner.dataFilterType, (int) value);
          // Returns before the assignment below, so the field is not written directly while a
          // state manager handles it.
          return;
        }
      }
      owner.dataFilterType = value;
    }

    /// <summary>
    /// Same pattern as the filter-kind getter for slot 1, without a cast:
    /// GetNullableField&lt;long&gt; takes and returns Int64?.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<System.Int64> OpenAccessEnhancedGetmask(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 1;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return stateManager.GetNullableField<long>(owner, fieldNumber, owner.mask);
        }
      }
      return owner.mask;
    }

    /// <summary>
    /// Slot 1 setter; while managed it hands the old mask and the new value to
    /// SetNullableField&lt;long&gt;, otherwise it stores the value.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmask(DataFilter owner, global::System.Nullable<System.Int64> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<long>(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.mask, value);
          return;
        }
      }
      owner.mask = value;
    }

    /// <summary>
    /// Max, slot 2; each remaining getter and setter pair differs only in slot index, field and
    /// element type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<System.Int64> OpenAccessEnhancedGetmax(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 2;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return stateManager.GetNullableField<long>(owner, fieldNumber, owner.max);
        }
      }
      return owner.max;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmax(DataFilter owner, global::System.Nullable<System.Int64> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<long>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.max, value);
          return;
        }
      }
      owner.max = value;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<System.Int64> OpenAccessEnhancedGetmin(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 3;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return stateManager.GetNullableField<long>(owner, fieldNumber, owner.min);
        }
      }
      return owner.min;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmin(DataFilter owner, global::System.Nullable<System.Int64> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<long>(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.min, value);
          return;
        }
      }
      owner.min = value;
    }

    /// <summary>
    /// Offset, slot 4, uses the uint forms of the nullable state manager calls, as Period does in
    /// slot 5.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<System.UInt32> OpenAccessEnhancedGetoffset(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 4;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return stateManager.GetNullableField<uint>(owner, fieldNumber, owner.offset);
        }
      }
      return owner.offset;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetoffset(DataFilter owner, global::System.Nullable<System.UInt32> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<uint>(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.offset, value);
          return;
        }
      }
      owner.offset = value;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<System.UInt32> OpenAccessEnhancedGetperiod(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 5;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return stateManager.GetNullableField<uint>(owner, fieldNumber, owner.period);
        }
      }
      return owner.period;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetperiod(DataFilter owner, global::System.Nullable<System.UInt32> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<uint>(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.period, value);
          return;
        }
      }
      owner.period = value;
    }

    /// <summary>
    /// X, slot 6, the highest slot this class handles itself.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<System.Int64> OpenAccessEnhancedGetx(DataFilter owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 6;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return stateManager.GetNullableField<long>(owner, fieldNumber, owner.x);
        }
      }
      return owner.x;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetx(DataFilter owner, global::System.Nullable<System.Int64> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<long>(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.x, value);
          return;
        }
      }
      owner.x = value;
    }
    #endregion

    #region OpenAccessEnhanced methods
    /// <summary>
    /// Called by the state manager to load a value into one field. Subtracting the inherited count
    /// turns the absolute number back into a slot. Slots 0 to 6 are assigned here, and any other
    /// result, including negatives for the base class's fields, goes to the base. Example: with 4
    /// inherited fields, field 6 gives slot 2 and sets max, while field 2 gives -2 and is passed
    /// on.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The filter kind arrives as an int and is cast back to the enum.
          this.dataFilterType = (DataFilterTypeEnum) this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        case 1:
          this.mask = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
          break;
        case 2:
          this.max = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
          break;
        case 3:
          this.min = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
          break;
        case 4:
          this.offset = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
          break;
        case 5:
          this.period = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
          break;
        case 6:
          this.x = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Reverse of ReplaceField: pushes the current value of the numbered field to the state
    /// manager. It uses the same slot mapping and passes numbers outside 0 to 6 to the base.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The filter kind is provided as an int, matching the type used in the getter, setter
          // and ReplaceField.
          this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int) this.dataFilterType);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this.mask);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this.max);
          break;
        case 3:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this.min);
          break;
        case 4:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.offset);
          break;
        case 5:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.period);
          break;
        case 6:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this.x);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Factory passed to the type registry in the static constructor; builds an instance through
    /// the parameterless constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return (PersistenceCapable) new DataFilter();
    }

    /// <summary>
    /// Runs once before the type is first used. It sets the slot count and the inherited count,
    /// then registers the seven fields with the persistence runtime, along with ARObject as the
    /// persistent base and the factory.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static DataFilter()
    {
      OpenAccessEnhancedSlotCount = 7;
      // Taken from ARObject's managed count so this class's slot numbers start right after the
      // base's fields; every accessor and switch adds or subtracts this value.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Array positions must equal the slot indices used by the accessors and switches: position 0
      // is dataFilterType, and so on up to position 6 for x.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
      // Fields are found by their private names through reflection; renaming a field without
      // changing this string makes GetField return null.
      registryFields[0]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("dataFilterType",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"DataFilterType");
      registryFields[1]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("mask",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"Mask");
      registryFields[2]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("max",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"Max");
      registryFields[3]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("min",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"Min");
      registryFields[4]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("offset",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"Offset");
      registryFields[5]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("period",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"Period");
      registryFields[6]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (DataFilter).GetField("x",(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)),false,true,false,"X");
      // Registers DataFilter with ARObject as its persistent base and
      // OpenAccessEnhancedCreateInstance as the way to create instances.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (DataFilter),null,(Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]) registryFields,typeof (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject),new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(DataFilter.OpenAccessEnhancedCreateInstance));
    }

    /// <summary>
    /// Hides ARObject's version; it reports 7 own fields plus the inherited count, the same kind of
    /// total this class reads from ARObject in its static constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public new static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 7 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Creates a blank instance for the given state manager, attaching the manager first and then
    /// refreshing the flags that the accessors test.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      DataFilter dataFilter = new DataFilter();
      dataFilter.OpenAccessEnhancedReplaceStateManager(stateManager);
      dataFilter.OpenAccessEnhancedReplaceFlags();
      return (PersistenceCapable) dataFilter;
    }

    /// <summary>
    /// Same as the overload above, without an object id.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      DataFilter dataFilter = new DataFilter();
      dataFilter.OpenAccessEnhancedReplaceStateManager(stateManager);
      dataFilter.OpenAccessEnhancedReplaceFlags();
      return (PersistenceCapable) dataFilter;
    }

    /// <summary>
    /// Clones through the base implementation and casts the result to DataFilter, adding no work of
    /// its own.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      DataFilter instance = (DataFilter) base.OpenAccessEnhancedMemberwiseClone();
      return (object) instance;
    }
    #endregion
  }
}
