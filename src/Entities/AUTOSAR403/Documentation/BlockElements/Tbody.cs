/*
 * Models a table body that holds an ordered list of rows and an optional vertical alignment, and
 * reads and writes them as ROW child elements and a VALIGN attribute in XML. Callers reach both
 * values through lazily created descriptors. The descriptors' getter and setter lambdas call the
 * static OpenAccess accessors, so an instance managed by a state manager goes through it rather
 * than the raw fields. Each persisted field is numbered by its slot index plus the field count
 * inherited from ARObject. The accessors, the replace and provide switches, and the metadata built
 * in the static constructor all use that numbering.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Tracing;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  ///<summary>
  /// AUTOSAR class Tbody.
  /// </summary>
  [Telerik.OpenAccess.Persistent]
  [ContextID(101, 100, 195)]
  public class Tbody : ARObject, ITbody
  {
    #region Private Member Variables

    /// <summary>
    /// Cached on the first read of Valign and reused after that.
    /// </summary>
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ValignEnum> valignDescriptor;
    private ValignEnum valign;

    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IRow> rowDescriptor;
    /// <summary>
    /// Starts as an empty list, so a newly constructed Tbody has zero rows rather than a null list.
    /// </summary>
    private IList<Row> row = new List<Row>();

    /// <summary>
    /// Both static counts are assigned once in the static constructor and feed every field-number
    /// calculation below.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    #endregion // Private Member Variables

    #region Constructors and Destructors

    /// <summary>
    /// Parameterless constructor used by the persistence layer, including
    /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected Tbody()
    {
    }

    public Tbody(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor reached through CreateElementForCopy. Its body copies none of this class's
    /// own fields itself; everything is handed to the base constructor.
    /// </summary>
    protected Tbody(Tbody source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion // Constructors and Destructors

    #region Properties (incl. those from ARObject)

    [UncheckedGetter]
    public IPrimitiveDescriptor<ValignEnum> Valign
    {
      get
      {
        // Builds the descriptor only once; later reads return the same instance.
        if (null == this.valignDescriptor)
        {
          PrimitiveDescriptor<ValignEnum>.Checks checks = new PrimitiveDescriptor<ValignEnum>.Checks();
          // The lambdas cast the owner back to Tbody and go through the OpenAccess accessors, so
          // reads and writes made through the descriptor are seen by the state manager when one is
          // attached.
          PrimitiveDescriptor<ValignEnum> lDescriptor = new PrimitiveDescriptor<ValignEnum>("Valign", this, (owner) => OpenAccessEnhancedGetvalign((Tbody)owner), (owner, value) => OpenAccessEnhancedSetvalign((Tbody)owner, value), checks, true, false);
          this.valignDescriptor = lDescriptor;
        }
        return this.valignDescriptor;
      }
    }

    public ICreateableListDescriptor<IRow> Row
    {
      get
      {
        if (null == this.rowDescriptor)
        {
          CreateableListDescriptor<IRow, Row>.Checks checks = new CreateableListDescriptor<IRow, Row>.Checks();
          // The second lambda is the factory that builds a new Row owned by this Tbody, so each
          // created row starts with this body as its owner.
          CreateableListDescriptor<IRow, Row> lDescriptor = new CreateableListDescriptor<IRow, Row>("Row", this, (owner) => OpenAccessEnhancedGetrow((Tbody)owner), (owner) => new Row((Tbody)owner), checks, true, null, 1, 255);
          this.rowDescriptor = lDescriptor;
        }
        return this.rowDescriptor;
      }
    }

    #endregion // Properties (incl. those from ARObject)
	
	#region Methods
	
	#region From Cloneable

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Tbody(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// The base part is read first. The row list is then cleared, so rows already present are
    /// replaced rather than appended to.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      this.Row.Clear();
      // Loops only while the current node is a ROW start element in the reader's current
      // namespace. The first other element ends the row list.
      while (reader.IsStartElement("ROW", reader.NamespaceURI))
      {
        // Creates each row through the descriptor so that it is owned by this Tbody before its
        // content is read.
        var newListItem = (ARObject)this.Row.AddNew();
        newListItem.ReadFromXml(reader);
        reader.SkipOutToNext();
      }
    }
    public override void ReadXmlAttributes(XmlReader reader)
    {
      base.ReadXmlAttributes(reader);
      // Resets to Undefined first, so a missing VALIGN attribute or an unrecognised value leaves
      // Undefined rather than a value from an earlier read.
      this.Valign.Set(ValignEnum.Undefined);
      if (reader.MoveToAttribute("VALIGN"))
      {
        // Matching is exact and case-sensitive. For example, "top" falls to the default branch and
        // the value stays Undefined.
        switch (reader.Value)
        {
          case "BOTTOM":
            this.Valign.Set(ValignEnum.Bottom);
            break;
          case "MIDDLE":
            this.Valign.Set(ValignEnum.Middle);
            break;
          case "TOP":
            this.Valign.Set(ValignEnum.Top);
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Dictionary-based counterpart of the reader overload. It applies the same reset to Undefined
    /// and the same three exact string matches.
    /// </summary>
    protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
    {
      base.ReadXmlAttributes(attributes);
      this.Valign.Set(ValignEnum.Undefined);
      string value;
      if (attributes.TryGetValue("VALIGN", out value))
      {
        switch (value)
        {
          case "BOTTOM":
            this.Valign.Set(ValignEnum.Bottom);
            break;
          case "MIDDLE":
            this.Valign.Set(ValignEnum.Middle);
            break;
          case "TOP":
            this.Valign.Set(ValignEnum.Top);
            break;
          default:
            break;
        }
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // When there are zero rows, no ROW element is written at all.
      if (0 < this.Row.Count)
      {
        foreach (Row value in this.Row)
        {
          // The ROW element is opened and closed here. Each row writes only its own content
          // between the two tags.
          writer.WriteStartElement("ROW");
          value.WriteToXml(writer);
          writer.WriteEndElement(); // ROW
        }
      }
    }
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);
      // Reads through the OpenAccess accessor so that an unloaded value is fetched first.
      // Undefined, or any other value outside the three cases, writes no VALIGN attribute, which
      // matches how the readers treat a missing attribute.
      switch (OpenAccessEnhancedGetvalign(this))
      {
        case ValignEnum.Bottom:
          writer.WriteAttributeString("VALIGN", "BOTTOM");
          break;
        case ValignEnum.Middle:
          writer.WriteAttributeString("VALIGN", "MIDDLE");
          break;
        case ValignEnum.Top:
          writer.WriteAttributeString("VALIGN", "TOP");
          break;
        default:
          break;
      }
    }

    #endregion // From Cloneable
	#endregion // Methods

    #region OpenAccess

    /// <summary>
    /// Returns the raw list unless a state manager is attached and reports this field as not
    /// loaded. In that case the state manager supplies the list, with the current field value
    /// passed to it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<Row> OpenAccessEnhancedGetrow(Tbody owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // The row field is slot 0. For example, if ARObject reports 5 managed fields, the row
        // field is number 5.
        int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
          return (System.Collections.Generic.IList<Row>)stateManager.GetObjectField(owner, fieldNumber, owner.row);
      }
      return owner.row;
    }

    /// <summary>
    /// Unlike the valign setter, this does not check the enhanced flags. Any attached state manager
    /// receives both the old and the new list.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetrow(Tbody owner, System.Collections.Generic.IList<Row> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.row, value);
      else
        owner.row = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ValignEnum OpenAccessEnhancedGetvalign(Tbody owner)
    {
      // The state manager is consulted only when the flags are positive. Otherwise the raw field
      // is returned directly.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // The valign field is slot 1, so with 5 inherited fields it is number 6.
          int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
            return (ValignEnum)stateManager.GetField<int>(owner, fieldNumber, (int)owner.valign);
        }
      }
      return owner.valign;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvalign(Tbody owner, ValignEnum value)
    {
      // With non-zero flags and an attached state manager, the change goes through SetField with
      // the old and new int values. Every other case writes the field directly.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
          stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int)owner.valign, (int)value);
        else
          owner.valign = value;
      }
      else
        owner.valign = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count maps the field number to a local slot. Slots other than 0
      // and 1 belong to ARObject and are passed to the base.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.row = (System.Collections.Generic.IList<Row>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 1:
          this.valign = (ValignEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Provides the current raw value for the slot to the state manager, using the same slot
      // mapping as OpenAccessEnhancedReplaceField.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.row);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.valign);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)new Tbody();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static Tbody()
    {
      // Two slots, which must match the two metadata entries and the cases 0 and 1 in the switches
      // above.
      OpenAccessEnhancedSlotCount = 2;
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] metadata = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      // The fields are looked up by their private names "row" and "valign". The array index must
      // equal the slot number used by the accessors.
      metadata[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof (Tbody).GetField("row", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Row");
      metadata[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof (Tbody).GetField("valign", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Valign");
      System.Type type = typeof (ARObject);
      Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance instantiator = new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Tbody.OpenAccessEnhancedCreateInstance);
      // Registers Tbody with ARObject as its persistent base type, together with the metadata and
      // the factory used to create empty instances.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (Tbody), (System.Type) null, metadata, type, instantiator);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Reports this class's total field count, own slots plus inherited ones. With 5 inherited
      // fields it returns 7.
      return Tbody.OpenAccessEnhancedSlotCount + Tbody.OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // The id argument is not used here. The new instance gets the state manager first and then
      // its flags.
      Tbody tbody = new Tbody();
      tbody.OpenAccessEnhancedReplaceStateManager(stateManager);
      tbody.OpenAccessEnhancedReplaceFlags();
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)tbody;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      Tbody tbody = new Tbody();
      tbody.OpenAccessEnhancedReplaceStateManager(stateManager);
      tbody.OpenAccessEnhancedReplaceFlags();
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)tbody;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Adds no work of its own beyond the base clone apart from the cast to Tbody.
      Tbody tbody = (Tbody)base.OpenAccessEnhancedMemberwiseClone();
      return (object)tbody;
    }

    #endregion // OpenAccess
  }
}
