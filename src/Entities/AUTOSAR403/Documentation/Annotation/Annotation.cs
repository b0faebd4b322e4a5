/*
 * Defines a persistent Annotation entity that derives from GeneralAnnotation, adds no persisted
 * fields of its own, and plugs into Telerik OpenAccess. The static constructor records the base
 * class's managed field count and registers the type with an empty field table, its base type and
 * a factory delegate. Field replace/provide calls, new-instance creation and cloning all defer to
 * the base. Copies go through CreateElementForCopy, which calls the protected copy constructor and
 * passes the copy protocol to the base.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation
{
  using System;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.RT;

  [ContextIDAttribute(101, 100, 143)]
  [Persistent]
  
  public class Annotation : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.GeneralAnnotation, IAnnotation
  {
/// <summary>
/// Number of managed fields in GeneralAnnotation, set once in the static constructor; field numbers
/// at or above it would belong to this class.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;
private static readonly int OpenAccessEnhancedSlotCount;

		#region Constructors

		#region Default
        /// <summary>
        /// Parameterless constructor used by the factory methods below to create empty instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Annotation ()
        {
        }
  
        public Annotation (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner):base(owner)
	    {
	    }

		#endregion
		#region Copy
        protected Annotation (Annotation source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base (source, newOwner, copyProtocol)
	    {}

        /// <summary>
        /// Returns a new Annotation built from this one under newOwner; the base copy constructor
        /// does all the work because this class has no extra state.
        /// </summary>
        public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
          return new Annotation(this, newOwner, copyProtocol); 
		}
        #endregion

        #endregion
        
        #region Mapping

        /// <summary>
        /// Returns a mapping configuration with no rules, so this type adds no mapping settings of
        /// its own.
        /// </summary>
        internal static MappingConfiguration AnnotationMapping()
        {
          MappingConfiguration<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation.Annotation> mapping = new MappingConfiguration<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation.Annotation>();
          return mapping; 
        }

     #endregion
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
        // The switch is empty because this class owns zero fields. For example, with 5 inherited
        // fields, field 5 would be local index 0, but no case matches, so every number goes to the
        // base.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        }
        base.OpenAccessEnhancedReplaceField(fieldNumber);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        }
        base.OpenAccessEnhancedProvideField(fieldNumber);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static private Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new Annotation();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static Annotation()
    {
      OpenAccessEnhancedSlotCount = 0;
      // The base count must be read here, before any field number is translated or
      // OpenAccessEnhancedGetManagedFieldCount is called.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();

      // The empty field table matches the slot count of 0 set above.
      PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new PersistentClassesRegistry.RegistryFieldInfo[0];
      Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.GeneralAnnotation);
      Type metadataType = null;
      // Registers the factory so the registry can create instances without calling the obsolete
      // constructor directly.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Annotation), metadataType, fieldInfo, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }

    #region Secondary members

    [EditorBrowsable(EditorBrowsableState.Never)]
    new public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total equals the inherited count plus 0 own fields, so with 5 inherited fields the result
      // is 5.
      return 0 + OpenAccessEnhancedInheritedFieldCount;
    }

    #region PersistenceCapable
    [EditorBrowsable(EditorBrowsableState.Never)]
    override public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      Annotation instance = new Annotation();
      // Attaches the state manager before resetting the flags; the object id argument is not used
      // by this overload.
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    override public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      Annotation instance = new Annotation();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    #endregion
    
    #region Cloneable
    [EditorBrowsable(EditorBrowsableState.Never)]
    override protected object OpenAccessEnhancedMemberwiseClone()
    {
      // Only the base clone is needed because this class holds no fields to copy.
      Annotation clone = (Annotation)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
    
    #endregion
  }
}
