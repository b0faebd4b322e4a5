/*
 * An abstract persistent base for referrable elements that carry a single-language long name, held
 * as one persisted SingleLanguageLongName child field. Static get and set helpers route access to
 * that field through the object's state manager when one is attached, and use the plain field
 * otherwise. The LongName1 descriptor wraps those helpers for callers. ReadFromXml and WriteToXml
 * map the child to a LONG-NAME-1 element after the base class has handled its own content. The
 * static constructor registers the field with the persistence registry at an index offset by the
 * inherited field count; being abstract, the type registers no factory.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.CrossReferences;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Helper;
using torneTec.ZalmeRa.Entities.EntityFoundation.Logging;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    
  [Persistent()]
  [ContextIDAttribute(101, 100, 133)]
  public abstract partial class SingleLanguageReferrable : Referrable, ISingleLanguageReferrable
  {
    
    /// <summary>
    /// Persisted child. Read and write it through OpenAccessEnhancedGetlongName1 and
    /// OpenAccessEnhancedSetlongName1, so the state manager can load it on demand and record
    /// changes.
    /// </summary>
    private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName longName1;
    /// <summary>
    /// Cache for the LongName1 descriptor, filled on first access.
    /// </summary>
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName> longName1Descriptor;
    
    /// <summary>Only ORM purposes</summary>
    [Obsolete("Only ORM purposes")]
    protected SingleLanguageReferrable()
    {
    }
    
    /// <summary>
    /// Builds a name with ElementNameHelper.CreateNewDefaultName from the owner and this class's
    /// DefaultName, then delegates to the name-and-owner constructor.
    /// </summary>
    public SingleLanguageReferrable(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
    this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }
    
    /// <summary>Gets the default value for name</summary>
    new private static string DefaultName
    {
      get
      {
        // Declared with new so that this class's own type name, not the base class's default, is
        // handed to the name helper.
        string defaultName = "SingleLanguageReferrable";
        return defaultName;
      }
    }
    
    public SingleLanguageReferrable(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
    base(name, owner)
    {
    }
    
    protected SingleLanguageReferrable(SingleLanguageReferrable source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
    base(source, newOwner, copyProtocol)
    {
    }
    
    [UncheckedGetter()]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName> LongName1
    {
      get
      {
        // The descriptor is built on the first call and stored; later calls return the same
        // instance.
        if ((longName1Descriptor == null))
          {
            torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName>.Checks cs = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName>.Checks();
            // The getter and setter lambdas cast the owner back to SingleLanguageReferrable and go
            // through the state-manager-aware accessors. The factory lambda creates a
            // SingleLanguageLongName owned by this element. A newly constructed Checks instance is
            // passed as well.
            torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName> customProperty = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName>("LongName1", this, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName>)((owner) => OpenAccessEnhancedGetlongName1(((SingleLanguageReferrable)(owner))))), ((Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName>)((owner, value) => OpenAccessEnhancedSetlongName1(((SingleLanguageReferrable)(owner)), value))), ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName>)((owner) => new SingleLanguageLongName(((SingleLanguageReferrable)(owner))))), cs, true, false);
            longName1Descriptor = customProperty;
          }
        return longName1Descriptor;
      }
    }
    
    public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      // The base content is read first, because XmlReader moves forward only and LONG-NAME-1 comes
      // after the base class's elements.
      base.ReadFromXml(reader, header);
      // The element name is matched in the namespace of the element the reader is currently on.
      if (reader.IsStartElement("LONG-NAME-1", reader.NamespaceURI))
        {
          // An existing long name is reused and refilled in place.
          torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject value = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName>)(LongName1)).Value));
          if ((value == null))
            {
              // A new child is created through the descriptor's SetNew only when none is set.
              value = ((ARObject)(LongName1.SetNew()));
            }
          value.ReadFromXml(reader);
          torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      else
        {
          // A missing element means no long name. Any value left over from earlier is cleared, so
          // reading into an existing object matches the XML instead of keeping old data.
          if ((((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName>)(LongName1)).Value != null))
            {
              ((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageLongName>)(LongName1)).Clear();
            }
        }
    }
    
    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      // Base content is written first, keeping the element order that ReadFromXml expects.
      base.WriteToXml(writer);
      // Nothing is written when no long name is set. Reading such output takes the clearing branch
      // above, so a write-then-read round trip keeps the null.
      if ((OpenAccessEnhancedGetlongName1(this) != null))
        {
          // This wrapper name must match the one ReadFromXml looks for.
          writer.WriteStartElement("LONG-NAME-1");
          OpenAccessEnhancedGetlongName1(this).WriteToXml(writer);
          writer.WriteEndElement();
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName OpenAccessEnhancedGetlongName1(SingleLanguageReferrable owner)
    {
      // Without a state manager the plain field is returned directly.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
        {
          // Local index 0 plus the inherited count. For example, with 4 fields inherited from
          // Referrable, longName1 is field number 4.
          int fieldNumber = (0 + OpenAccessEnhancedInheritedFieldCount);
          if (!stateManager.IsLoaded(owner, fieldNumber))
            {
              // When the state manager reports the field as not loaded, the value comes from
              // GetObjectField, which also receives the current field value. A loaded field is
              // returned directly from the line below.
              return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName)(stateManager.GetObjectField(owner, fieldNumber, owner.longName1)));
            }
        }
      return owner.longName1;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetlongName1(SingleLanguageReferrable owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
        {
          // With a state manager attached, the write goes through SetObjectField with both the old
          // and the new value, and the field is not assigned here.
          stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.longName1, value);
        }
      else
        {
          // No state manager: a plain assignment.
          owner.longName1 = value;
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count gives the local index; only index 0 belongs to this class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          // The new value of longName1 is taken from the state manager.
          this.longName1 = ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageLongName)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        default:
          // Any other number belongs to an ancestor.
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          // Hands the current longName1 value to the state manager for local index 0.
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.longName1);
          break;
        default:
          // Numbers outside this class's range are served by the base class.
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }
    
    /// <summary>
    /// Number of fields managed by Referrable and its ancestors, used as the offset for longName1's
    /// field number.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Set to 1 in the static constructor, matching the single field registered there.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static SingleLanguageReferrable()
    {
      OpenAccessEnhancedSlotCount = 1;
      // Computed before the field array is built, so the offset is ready before any accessor uses
      // it.
      OpenAccessEnhancedInheritedFieldCount = Referrable.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      // Looks up the private instance field by the name "longName1" and registers it under the
      // property name LongName1. Renaming the field without changing this string makes GetField
      // return null.
      fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SingleLanguageReferrable).GetField("longName1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "LongName1");
      System.Type baseClass = typeof(Referrable);
      System.Type iface = null;
      // No factory delegate is given, because an abstract class cannot be instantiated.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SingleLanguageReferrable), iface, fields, baseClass, null);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // One own field plus the inherited count. With 4 inherited fields this returns 5, so a
      // derived class's first own field is number 5.
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // The type is abstract, so no instance is built here and null is returned.
      return null;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same as the overload above: null, since this abstract type cannot be instantiated.
      return null;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Casts the base clone back to this type; InvalidCastException results if the base returns
      // another type.
      SingleLanguageReferrable result = ((SingleLanguageReferrable)(base.OpenAccessEnhancedMemberwiseClone()));
      return result;
    }
  }
}
