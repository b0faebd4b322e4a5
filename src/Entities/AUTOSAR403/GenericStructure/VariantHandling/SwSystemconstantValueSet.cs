/*
 * Models a persistable element that owns a list of SwSystemconstValue entries, read from and
 * written to XML under SW-SYSTEMCONSTANT-VALUES. Callers reach the list through the
 * SwSystemconstantValues descriptor, which fetches the backing list through the static getter.
 * Once an OpenAccess state manager is attached, that getter obtains unloaded data from the manager
 * instead of reading the raw field. ReadFromXml clears the list and refills it with one new entry
 * per child element, and WriteToXml writes the wrapper only when entries exist. The static
 * constructor registers the single managed field, numbering it after the fields ARElement already
 * manages.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
  using System;
  using System.Collections.Generic;
  using System.Xml;

  using Telerik.OpenAccess;

  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Category;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

  using FoundationAssert = torneTec.ZalmeRa.Entities.EntityFoundation.Core.Assert;

  /// <summary>
  /// Top-level container for SW-SYSTEMCONSTANT-VALUES list.
  /// </summary>
  [Persistent, ContextID(101, 100, 213)]
  public class SwSystemconstantValueSet : ARElement, ISwSystemconstantValueSet
  {
    #region Construction

    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconstantValueSet"/> class. Only for ORM purposes.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SwSystemconstantValueSet()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconstantValueSet"/> class.
    /// </summary>
    /// <param name="owner">The owner.</param>
    public SwSystemconstantValueSet(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    /// <summary>
    /// Base text handed to ElementNameHelper by the owner-only constructor, which derives the new
    /// element's name from the owner and this value.
    /// </summary>
    private static string DefaultName
    {
      get
      {
      const string typeName = "SwSystemconstantValueSet";
        return typeName;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconstantValueSet"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="owner">The owner.</param>
    public SwSystemconstantValueSet(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Constructor for cloning
    /// </summary>
    protected SwSystemconstantValueSet(SwSystemconstantValueSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Indexers
    #endregion

    #region Owned Elements
    /// <summary>
    /// Cached on first use, so every later read of SwSystemconstantValues returns the same
    /// descriptor instance.
    /// </summary>
    private ICreateableListDescriptor<ISwSystemconstValue> swSystemconstantValuesDescriptor;

    /// <inheritdoc/>
    public ICreateableListDescriptor<ISwSystemconstValue> SwSystemconstantValues
    {
      get
      {
        if (swSystemconstantValuesDescriptor == null)
        {
          // The descriptor ties together a list accessor, a factory for new entries and a maximum
          // multiplicity of 255. The accessor goes through the static getter rather than the
          // field, so that lazy loading applies. The factory gives each new entry this set as its
          // owner.
          var checks = new CreateableListDescriptor<ISwSystemconstValue, SwSystemconstValue>.Checks();
          var descriptor =
            new CreateableListDescriptor<ISwSystemconstValue, SwSystemconstValue>(
              "SwSystemconstantValues",
              this,
              owner =>
                OpenAccessEnhancedGetswSystemconstantValues((SwSystemconstantValueSet)owner),
              owner =>
                new SwSystemconstValue((BaseElement)owner),
              checks,
              multiplicityMax: 255);
          swSystemconstantValuesDescriptor = descriptor;
        }
        
        return swSystemconstantValuesDescriptor;
      }
    }
    #endregion

    #region Referenced Elements

    #endregion

    #region Methods
    /// <inheritdoc/>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwSystemconstantValueSet(this, newOwner, copyProtocol);
    }

    /// <inheritdoc/>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clearing first means a document without the list element leaves the collection empty
      // rather than keeping entries from an earlier state.
      SwSystemconstantValues.Clear();
      if (reader.IsStartElement("SW-SYSTEMCONSTANT-VALUES", reader.NamespaceURI))
      {
        // An empty list element has no end tag, so reading into it would consume
        // the next sibling; it is skipped as a whole instead.
        if (reader.IsEmptyElement)
        {
          reader.SkipOutToNext();
        }
        else
        {
          // Steps inside the list element and past whitespace, so the loop starts on the first
          // child node or, for a list with no children, on its end tag.
          reader.Read();
          reader.MoveToContent();
          // Each pass creates one entry through the descriptor, lets it read its own content and
          // then moves on; the loop stops at the list's closing tag.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            ARObject arObj = (ARObject)SwSystemconstantValues.AddNew();
            arObj.ReadFromXml(reader);
              
            reader.SkipOutToNext();
          }

          // Leaves the closing tag of the list element after all children have been consumed.
          reader.SkipOutToNext();
        }
      }
    }

    /// <inheritdoc/>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // An empty list writes nothing, which round-trips: on reading, the absent element leaves the
      // cleared list empty.
      if ( this.SwSystemconstantValues.Count > 0 )
      {
        writer.WriteStartElement("SW-SYSTEMCONSTANT-VALUES");
          
        // Each entry is wrapped in its own SW-SYSTEMCONST-VALUE element here, and the entry writes
        // only its inner content.
        foreach (SwSystemconstValue element in SwSystemconstantValues)
        {
          writer.WriteStartElement("SW-SYSTEMCONST-VALUE");
          element.WriteToXml(writer);              
          writer.WriteEndElement();
        }
          
        writer.WriteEndElement();
      }
    }
    #endregion


    /// <summary>
    /// Backing list for the entries; a fresh instance starts with an empty List so that direct
    /// access without a state manager finds a valid collection.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    #pragma warning disable 628
    #pragma warning restore 628
    private global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue> swSystemconstantValues = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue>();

    /// <summary>
    /// Returns the owner's list. When a state manager is present and this field is not yet loaded,
    /// the manager supplies the value instead.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue> OpenAccessEnhancedGetswSystemconstantValues(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet owner)
      {
        if (owner.OpenAccessEnhancedStateManager != null)
          {
            // This class's only managed field sits right after the inherited ones; for example, if
            // ARElement manages 12 fields, this list is field 12.
            int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
                
            if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNumber))
          {
            return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue>)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldNumber, owner.swSystemconstantValues);
          }
          }
        
        // Reached when no state manager is attached or the field is already loaded; the raw field
        // is then current.
        return owner.swSystemconstantValues;
      }

    /// <summary>
    /// With a state manager attached, the assignment goes through it, with both the old and new
    /// list, so the change is tracked. The early return keeps the field from also being written
    /// directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetswSystemconstantValues(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue> value)
      {
        if (owner.OpenAccessEnhancedStateManager != null)
          {
            owner.OpenAccessEnhancedStateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+0, owner.swSystemconstantValues, value);
            return;
          }
        
        // Without a state manager, the field is set directly.
        owner.swSystemconstantValues = value;
      }

    /// <summary>
    /// Lets the state manager overwrite a field by its global number. Offset 0 is this class's
    /// list, and every other number belongs to a base class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
                case 0:
              this.swSystemconstantValues = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstValue>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
              return;
            default:
              base.OpenAccessEnhancedReplaceField(fieldNumber);
              return;
          }
      }

    /// <summary>
    /// Mirror of OpenAccessEnhancedReplaceField: it hands the current value of the requested field
    /// to the state manager, and delegates numbers outside this class's slot to the base.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
                case 0:
              OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swSystemconstantValues);
              return;
            default:
              base.OpenAccessEnhancedProvideField(fieldNumber);
              return;
          }
      }

    /// <summary>
    /// Factory given to the registry so that it can create empty instances through the protected
    /// parameterless constructor.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
        return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet();
      }

    /// <summary>
    /// Number of fields managed by ARElement and its bases; it is added to the local offsets of
    /// this class's fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Order matters here. The inherited count must be known before registration, because field
    /// numbers and the managed count depend on it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static SwSystemconstantValueSet()
      {
        OpenAccessEnhancedSlotCount = 1;
        OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
      
      // The backing field is located by reflection under its private name. If the field is renamed
      // without updating this string, GetField returns null.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{
              new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet).GetField("swSystemconstantValues", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SwSystemconstantValues"),};
        global::System.Type baseClass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
        global::System.Type explicitBase = null; 
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet), explicitBase, fieldInfos, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet.OpenAccessEnhancedCreateInstance));

      }

    /// <summary>
    /// Total of the inherited fields plus the one slot declared here; for example, 12 inherited
    /// fields give 13, and a derived class would use that total as its own inherited count.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
        return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
      }

    /// <summary>
    /// Builds an empty instance and attaches the given state manager and its flags before returning
    /// it, so that field access afterwards goes through the manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
        var instance = new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        return instance;
      }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        var instance = new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        
        return instance;
      }

    /// <summary>
    /// Relies entirely on the base clone and only casts the result to this type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
      {
        var result = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.SwSystemconstantValueSet)base.OpenAccessEnhancedMemberwiseClone();
        return result;
      }
  }
}
