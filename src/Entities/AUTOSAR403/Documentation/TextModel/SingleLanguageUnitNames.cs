/*
 * A persistent single-language unit-names element that adds no state of its own to
 * MixedContentForUnitNames, so all its stored fields are inherited. The static constructor caches
 * the base's managed field count. It then registers the type with the OpenAccess persistence
 * registry, giving the base class, an empty field list and a factory delegate. Field replace and
 * provide calls subtract that count, match no local case, and pass on to the base class. Copies
 * are made through CreateElementForCopy and the protected copy constructor. The ORM creates
 * instances through the parameterless constructor and then attaches its state manager.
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


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    using Telerik.OpenAccess;
    
  [Persistent()]
  [ContextIDAttribute(101, 100, 157)]
  public partial class SingleLanguageUnitNames : MixedContentForUnitNames, ISingleLanguageUnitNames
  {
    
    /// <summary>Only ORM purposes</summary>
    [Obsolete("Only ORM purposes")]
    protected SingleLanguageUnitNames()
    {
    }
    
    /// <summary>
    /// Creates the element attached to the given owner; all setup is done by the base constructor.
    /// </summary>
    public SingleLanguageUnitNames(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
    base(owner)
    {
    }
    
    protected SingleLanguageUnitNames(SingleLanguageUnitNames source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
    base(source, newOwner, copyProtocol)
    {
    }
    
    /// <summary>
    /// Used by the copy mechanism to obtain a new element of this exact runtime type, so a copy
    /// keeps the SingleLanguageUnitNames type instead of its base type.
    /// </summary>
    public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // The copy is bound to newOwner, and the copy protocol goes down through the base copy
      // constructor.
      return new SingleLanguageUnitNames(this, newOwner, copyProtocol);
    }
    
    /// <summary>Defines the used database mapping</summary>
    /// <returns>MappingConfiguration</returns>
    /// <remarks>This function supports the infrastructure and is not intended to be used directly from your code.</remarks>
    internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration SingleLanguageUnitNamesMapping()
    {
      // Returns an empty configuration for this type; nothing beyond the default mapping is
      // declared here.
      Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SingleLanguageUnitNames> mc = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SingleLanguageUnitNames>();
      return mc;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers count across the whole inheritance chain. If 5 fields were inherited, number
      // 5 would be local index 0. With no fields declared here, the switch has no cases and every
      // number goes to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
      }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Same offset rule as replacing: the base class provides every field value, since none are
      // local.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
      }
      base.OpenAccessEnhancedProvideField(fieldNumber);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory passed to the registry below; it uses the parameterless ORM constructor rather
      // than the owner-taking one.
      return new SingleLanguageUnitNames();
    }
    
    /// <summary>
    /// Field count managed by MixedContentForUnitNames and its ancestors. It is read once in the
    /// static constructor and serves as the offset for this class's field numbers.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Set to 0 in the static constructor, the same as the number of fields registered there.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static SingleLanguageUnitNames()
    {
      OpenAccessEnhancedSlotCount = 0;
      // Read from the base before any field number is translated. As a static readonly value
      // assigned here, it does not change afterwards.
      OpenAccessEnhancedInheritedFieldCount = MixedContentForUnitNames.OpenAccessEnhancedGetManagedFieldCount();
      // An empty array, as this class persists no fields of its own.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
      System.Type baseClass = typeof(MixedContentForUnitNames);
      System.Type iface = null;
      // Registers the type with no interface, its base class and the factory delegate, so the
      // runtime can instantiate this concrete class.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SingleLanguageUnitNames), iface, fields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Zero own fields plus the inherited count, so any derived class would number its first own
      // field from this same total.
      return 0 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // A blank instance from the parameterless constructor.
      SingleLanguageUnitNames result = new SingleLanguageUnitNames();
      // The state manager is attached first, so every later field access on the instance goes
      // through it.
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload above, which additionally receives an object id.
      SingleLanguageUnitNames result = new SingleLanguageUnitNames();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Casts the base clone back to this type; InvalidCastException results if the base returns
      // another type.
      SingleLanguageUnitNames result = ((SingleLanguageUnitNames)(base.OpenAccessEnhancedMemberwiseClone()));
      return result;
    }
  }
}
