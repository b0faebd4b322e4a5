#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using System.Collections.Generic;
	
	
	public partial class PredefinedVariant
	{
		/// <summary>
		/// This holds the number of fields that ARElement and its bases manage, set once in the
		/// static constructor. Example: if it is 10, includedVariantRefs is field 10 and
		/// swSystemconstantValueSetRefs is field 12, and OpenAccessEnhancedGetManagedFieldCount
		/// returns 13.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// This counts the fields this class adds, and it sets the size of the registry array.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// With no state manager, the getter returns the raw field. With one, it asks IsLoaded for
		/// field 0 plus the inherited count; if the field is not loaded, it returns the list from
		/// GetObjectField, which is given the current field value. A field that is already loaded
		/// is returned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetincludedVariantRefs(PredefinedVariant owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				if ((stateManager.IsLoaded(owner, fieldNo) == false))
				{
					return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(stateManager.GetObjectField(owner, fieldNo, owner.includedVariantRefs)));
				}
			}
			return owner.includedVariantRefs;
		}
		
		/// <summary>
		/// With a state manager, the setter passes the old and new values to SetObjectField and
		/// does not assign the field itself, so the ORM sees the change. Without a state manager,
		/// it assigns the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetincludedVariantRefs(PredefinedVariant owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.includedVariantRefs, value);
			}
			else
			{
				owner.includedVariantRefs = value;
			}
		}
		
		/// <summary>
		/// This getter follows the same loaded-or-fetch logic for slot 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetpostBuildVariantCriterionValueSetRefs(PredefinedVariant owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if ((stateManager.IsLoaded(owner, fieldNo) == false))
				{
					return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(stateManager.GetObjectField(owner, fieldNo, owner.postBuildVariantCriterionValueSetRefs)));
				}
			}
			return owner.postBuildVariantCriterionValueSetRefs;
		}
		
		/// <summary>
		/// This setter follows the same logic for slot 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpostBuildVariantCriterionValueSetRefs(PredefinedVariant owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.postBuildVariantCriterionValueSetRefs, value);
			}
			else
			{
				owner.postBuildVariantCriterionValueSetRefs = value;
			}
		}
		
		/// <summary>
		/// This getter follows the same loaded-or-fetch logic for slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetswSystemconstantValueSetRefs(PredefinedVariant owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if ((stateManager.IsLoaded(owner, fieldNo) == false))
				{
					return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(stateManager.GetObjectField(owner, fieldNo, owner.swSystemconstantValueSetRefs)));
				}
			}
			return owner.swSystemconstantValueSetRefs;
		}
		
		/// <summary>
		/// This setter follows the same logic for slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswSystemconstantValueSetRefs(PredefinedVariant owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.swSystemconstantValueSetRefs, value);
			}
			else
			{
				owner.swSystemconstantValueSetRefs = value;
			}
		}
		
		/// <summary>
		/// The state manager calls this to store a value into a field. Subtracting the inherited
		/// count turns the global number into a local slot. Results of 0 to 2 are handled here, and
		/// any other number, such as a negative one for an inherited field, goes to the base class.
		/// Each case returns after writing exactly one field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.includedVariantRefs = ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				case 1:
					this.postBuildVariantCriterionValueSetRefs = ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				case 2:
					this.swSystemconstantValueSetRefs = ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}
		
		/// <summary>
		/// This is the reverse of ReplaceField. It hands the current value of the selected field to
		/// the state manager through ProvidedObjectField, using the same number-to-slot mapping and
		/// the same fallback to the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.includedVariantRefs);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.postBuildVariantCriterionValueSetRefs);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swSystemconstantValueSetRefs);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// This factory is passed to RegisterType. It uses the protected parameterless constructor
		/// that is marked for ORM use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new PredefinedVariant();
		}
		
		/// <summary>
		/// The static constructor runs once before the type is first used. The inherited count is
		/// read from ARElement before anything else so that field numbers are correct. Registry
		/// entries must keep the slot order used in the switches. GetField finds each private field
		/// by name and returns null if the name no longer matches a field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static PredefinedVariant()
		{
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			OpenAccessEnhancedRegistryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PredefinedVariant).GetField("includedVariantRefs", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "IncludedVariantRefs");
			OpenAccessEnhancedRegistryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PredefinedVariant).GetField("postBuildVariantCriterionValueSetRefs", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "PostBuildVariantCriterionValueSetRefs");
			OpenAccessEnhancedRegistryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PredefinedVariant).GetField("swSystemconstantValueSetRefs", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "SwSystemconstantValueSetRefs");
			Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
			Type secondaryBase = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PredefinedVariant), secondaryBase, OpenAccessEnhancedRegistryFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// This returns the total managed fields up to and including this class, which a subclass
		/// can use as its inherited count.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// This creates an empty instance through the ORM-only constructor, attaches the given
		/// state manager, and resets its flags. The id argument is not used here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			PredefinedVariant instance = new PredefinedVariant();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// This overload is identical to the one above but has no id argument.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			PredefinedVariant instance = new PredefinedVariant();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// This adds no field handling of its own. It only casts the clone made by the base class
		/// back to PredefinedVariant.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			PredefinedVariant newVar = ((PredefinedVariant)(base.@OpenAccessEnhancedMemberwiseClone()));
			return newVar;
		}
	}
}
#pragma warning restore 1591
