/*
 * A persistent single-language long-name element that adds no state of its own to
 * MixedContentForLongName, so every field it stores is inherited. The static constructor registers
 * the type with the OpenAccess persistence registry. It records the base class, an empty field
 * list and a factory delegate, and caches the base's managed field count. Field replace and
 * provide calls subtract that count to get a local index, match no case, and pass on to the base
 * class. Copies go through CreateElementForCopy and the protected copy constructor. The ORM builds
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
    
  [ContextIDAttribute(101, 100, 114)]
  [Persistent()]
  public partial class SingleLanguageLongName : MixedContentForLongName, ISingleLanguageLongName
  {
    
    /// <summary>Only ORM purposes</summary>
    [Obsolete("Only ORM purposes")]
    protected SingleLanguageLongName()
    {
    }
    
    /// <summary>
    /// Creates a long name attached to the given owner; all setup is left to the base constructor.
    /// </summary>
    public SingleLanguageLongName(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
    base(owner)
    {
    }
    
    protected SingleLanguageLongName(SingleLanguageLongName source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
    base(source, newOwner, copyProtocol)
    {
    }
    
    /// <summary>
    /// Called by the copy mechanism to get a fresh element of this exact runtime type, so a copied
    /// SingleLanguageLongName stays a SingleLanguageLongName rather than becoming its base type.
    /// </summary>
    public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // The new element is bound to newOwner, and the copy protocol is passed down through the
      // base copy constructor.
      return new SingleLanguageLongName(this, newOwner, copyProtocol);
    }
    
    /// <summary>Defines the used database mapping</summary>
    /// <returns>MappingConfiguration</returns>
    /// <remarks>This function supports the infrastructure and is not intended to be used directly from your code.</remarks>
    internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration SingleLanguageLongNameMapping()
    {
      // An empty configuration for this type; no mapping beyond the default is declared here.
      Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SingleLanguageLongName> mc = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SingleLanguageLongName>();
      return mc;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers are absolute across the inheritance chain. With, say, 7 inherited fields,
      // number 7 would be this class's own index 0. This class declares no fields, so the switch
      // is empty and every number falls through to the base.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
      }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Same offset rule as replacing: with no local fields, the base class supplies every field
      // value to the state manager.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
      }
      base.OpenAccessEnhancedProvideField(fieldNumber);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory handed to the registry in the static constructor; it uses the parameterless ORM
      // constructor, not the one that takes an owner.
      return new SingleLanguageLongName();
    }
    
    /// <summary>
    /// Number of fields managed by MixedContentForLongName and its ancestors. It is read once in
    /// the static constructor and used as the offset for this class's field numbers.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Set to 0 in the static constructor, matching the empty field array registered there.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static SingleLanguageLongName()
    {
      OpenAccessEnhancedSlotCount = 0;
      // Taken from the base class before any field number is translated. As a static readonly
      // field assigned here, it stays fixed for the life of the process.
      OpenAccessEnhancedInheritedFieldCount = MixedContentForLongName.OpenAccessEnhancedGetManagedFieldCount();
      // Empty because this class persists no fields of its own.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
      System.Type baseClass = typeof(MixedContentForLongName);
      System.Type iface = null;
      // Registers the type with no interface, its base class and the factory, so the runtime can
      // create instances of this concrete class.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SingleLanguageLongName), iface, fields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Adds this class's zero own fields to the inherited count, so a derived class would start
      // its field numbers at the same offset as this class.
      return 0 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // Builds a blank instance through the parameterless constructor.
      SingleLanguageLongName result = new SingleLanguageLongName();
      // The state manager is attached before anything else touches the instance, so later field
      // access goes through that manager.
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload above, which also receives an object id.
      SingleLanguageLongName result = new SingleLanguageLongName();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The base clone is cast back to this type; the cast throws InvalidCastException if the base
      // returns an object of another type.
      SingleLanguageLongName result = ((SingleLanguageLongName)(base.OpenAccessEnhancedMemberwiseClone()));
      return result;
    }
  }
}
