/*
 * Routes every read and write of Xref's eleven persisted fields through the OpenAccess state
 * manager. Each field has a static get/set pair: it uses the object's StateManager when one is
 * attached and otherwise falls back to the plain field. The descriptors in Xref.cs call these
 * pairs. A field is addressed by its slot number, which is its local index 0 to 10 plus the number
 * of slots ARObject manages. That same mapping appears in the getters, the setters, ReplaceField,
 * ProvideField and the static constructor's registry array. The static constructor computes the
 * inherited count and registers the type before any slot is used.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// Defines a cross reference within documentation text to a referrable element,
    /// together with attributes that control which details of the referenced element are shown.
    ///</summary>
    public partial class Xref : ARObject
    {
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SingleLanguageLongName OpenAccessEnhancedGetlabel1(Xref owner)
        {
            // Reads label1, which has local index 0. When no state manager is attached, the raw
            // field is returned unchanged.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot numbers start right after the base class's managed slots. For example, if
                // ARObject manages 4 slots, label1 is slot 4 and showSee is slot 14.
                int pos = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only a slot that the state manager reports as not loaded is fetched through
                // GetObjectField, which is also handed the current field value. A loaded slot
                // falls through to the field itself. This object-field getter does not test
                // OpenAccessEnhancedFlags, unlike the enum getters below.
                if (!sm.IsLoaded(owner, pos))
                    return (SingleLanguageLongName)sm.GetObjectField(owner, pos, owner.label1);
            }
            // Reached when there is no state manager, or when the slot is already loaded.
            return owner.label1;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlabel1(Xref owner, SingleLanguageLongName value)
        {
            // When attached, the write goes to SetObjectField together with the old value, so the
            // state manager sees the change instead of a silent field overwrite.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.label1, value);
            else
                owner.label1 = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetreferrableRef(Xref owner)
        {
            // Reads referrableRef, local index 1, by the same loaded/not-loaded path as the label1
            // getter.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Index 1 must match case 1 in ReplaceField and ProvideField and entry 1 of
                // registryFieldInfos. If one of them changes alone, data goes into the wrong
                // field.
                int pos = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, pos))
                    return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, pos, owner.referrableRef);
            }
            return owner.referrableRef;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreferrableRef(Xref owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            // The value stored here is an ObjectReference, not the referenced element. WriteToXml
            // later checks the export path carried by this reference.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.referrableRef, value);
            else
                owner.referrableRef = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowContentEnum OpenAccessEnhancedGetshowContent(Xref owner)
        {
            // Enum getters ask the state manager only when OpenAccessEnhancedFlags is greater than
            // zero. With flags at zero or below, the field is read directly even if a state
            // manager is attached.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int pos = 2 + OpenAccessEnhancedInheritedFieldCount;
                    // Enums pass through the state manager as int. The current value is cast to
                    // int on the way in, and the int that comes back is cast to ShowContentEnum,
                    // so the enum's underlying numbers are what gets stored.
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowContentEnum)sm.GetField<int>(owner, pos, (int)owner.showContent);
                }
            }
            return owner.showContent;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowContent(Xref owner, ShowContentEnum value)
        {
            // The setter tests flags with != 0, not > 0. A negative flags value therefore still
            // sends the write to an attached state manager, while the matching getter reads the
            // field directly in that case.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                // When flags are nonzero but no state manager is attached, this is a plain
                // assignment, the same as the flags-zero branch.
                if (sm != null)
                    sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showContent, (int)value);
                else
                    owner.showContent = value;
            }
            else
                owner.showContent = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourceAliasNameEnum OpenAccessEnhancedGetshowResourceAliasName(Xref owner)
        {
            // Flag-gated read for showResourceAliasName, local index 3.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With 4 inherited slots this reads slot 7.
                    int pos = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourceAliasNameEnum)sm.GetField<int>(owner, pos, (int)owner.showResourceAliasName);
                }
            }
            return owner.showResourceAliasName;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourceAliasName(Xref owner, ShowResourceAliasNameEnum value)
        {
            // Every branch ends with the new value either handed to SetField<int> as an int,
            // alongside the old one, or stored in the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourceAliasName, (int)value);
                else
                    owner.showResourceAliasName = value;
            }
            else
                owner.showResourceAliasName = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourceCategoryEnum OpenAccessEnhancedGetshowResourceCategory(Xref owner)
        {
            // Getter for showResourceCategory, local index 4. On the state-manager path the
            // returned int is cast back to ShowResourceCategoryEnum.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Example: with 6 inherited slots this is slot 10. It must stay in step with
                    // case 4 and registryFieldInfos[4].
                    int pos = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourceCategoryEnum)sm.GetField<int>(owner, pos, (int)owner.showResourceCategory);
                }
            }
            return owner.showResourceCategory;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourceCategory(Xref owner, ShowResourceCategoryEnum value)
        {
            // Setter for local index 4. It follows the same two-level test as the other enum
            // setters: flags first, then whether a state manager exists.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourceCategory, (int)value);
                else
                    owner.showResourceCategory = value;
            }
            else
                owner.showResourceCategory = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourceLongNameEnum OpenAccessEnhancedGetshowResourceLongName(Xref owner)
        {
            // Getter for showResourceLongName, local index 5.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With 4 inherited slots this is slot 9, the same number ReplaceField turns
                    // back into case 5.
                    int pos = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourceLongNameEnum)sm.GetField<int>(owner, pos, (int)owner.showResourceLongName);
                }
            }
            return owner.showResourceLongName;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourceLongName(Xref owner, ShowResourceLongNameEnum value)
        {
            // Setter for index 5. The old value passed to SetField<int> is read straight from the
            // field, not through the getter.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourceLongName, (int)value);
                else
                    owner.showResourceLongName = value;
            }
            else
                owner.showResourceLongName = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourceNumberEnum OpenAccessEnhancedGetshowResourceNumber(Xref owner)
        {
            // Getter for showResourceNumber, local index 6.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot is 6 plus the inherited count. For example, 3 inherited slots give 9.
                    int pos = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourceNumberEnum)sm.GetField<int>(owner, pos, (int)owner.showResourceNumber);
                }
            }
            return owner.showResourceNumber;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourceNumber(Xref owner, ShowResourceNumberEnum value)
        {
            // Setter for index 6. Detached objects and objects with zero flags take the plain
            // assignment.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourceNumber, (int)value);
                else
                    owner.showResourceNumber = value;
            }
            else
                owner.showResourceNumber = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourcePageEnum OpenAccessEnhancedGetshowResourcePage(Xref owner)
        {
            // Getter for showResourcePage, local index 7.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot is 7 plus the inherited count. It pairs with case 7 and
                    // registryFieldInfos[7].
                    int pos = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourcePageEnum)sm.GetField<int>(owner, pos, (int)owner.showResourcePage);
                }
            }
            return owner.showResourcePage;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourcePage(Xref owner, ShowResourcePageEnum value)
        {
            // Setter for index 7. The enum is cast to int for both the old and the new value
            // before SetField<int>.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourcePage, (int)value);
                else
                    owner.showResourcePage = value;
            }
            else
                owner.showResourcePage = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourceShortNameEnum OpenAccessEnhancedGetshowResourceShortName(Xref owner)
        {
            // Getter for showResourceShortName, local index 8.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With 4 inherited slots this is slot 12.
                    int pos = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourceShortNameEnum)sm.GetField<int>(owner, pos, (int)owner.showResourceShortName);
                }
            }
            return owner.showResourceShortName;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourceShortName(Xref owner, ShowResourceShortNameEnum value)
        {
            // Setter for index 8. The branching is identical to the other enum setters.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourceShortName, (int)value);
                else
                    owner.showResourceShortName = value;
            }
            else
                owner.showResourceShortName = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowResourceTypeEnum OpenAccessEnhancedGetshowResourceType(Xref owner)
        {
            // Getter for showResourceType, local index 9.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot is 9 plus the inherited count. It pairs with case 9 and
                    // registryFieldInfos[9].
                    int pos = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowResourceTypeEnum)sm.GetField<int>(owner, pos, (int)owner.showResourceType);
                }
            }
            return owner.showResourceType;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowResourceType(Xref owner, ShowResourceTypeEnum value)
        {
            // Setter for index 9.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showResourceType, (int)value);
                else
                    owner.showResourceType = value;
            }
            else
                owner.showResourceType = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ShowSeeEnum OpenAccessEnhancedGetshowSee(Xref owner)
        {
            // Getter for showSee, local index 10. This is the last local index, so its slot equals
            // OpenAccessEnhancedSlotCount minus 1 plus the inherited count.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With 4 inherited slots this is slot 14, the highest slot this class owns.
                    int pos = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, pos))
                        return (ShowSeeEnum)sm.GetField<int>(owner, pos, (int)owner.showSee);
                }
            }
            return owner.showSee;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshowSee(Xref owner, ShowSeeEnum value)
        {
            // Setter for index 10.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, (int)owner.showSee, (int)value);
                else
                    owner.showSee = value;
            }
            else
                owner.showSee = value;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Called by the state manager to push a value into one field. The slot number is made
            // local by subtracting the inherited count. For example, with 4 inherited slots,
            // fieldNumber 9 gives local 5 and sets showResourceLongName.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // The two object fields take ReplacingObjectField with a cast to the field type.
                // The enum fields below take ReplacingField<int> and cast the int back to the
                // enum.
                case 0:
                    this.label1 = (SingleLanguageLongName)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.referrableRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.showContent = (ShowContentEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this.showResourceAliasName = (ShowResourceAliasNameEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                    this.showResourceCategory = (ShowResourceCategoryEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    this.showResourceLongName = (ShowResourceLongNameEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    this.showResourceNumber = (ShowResourceNumberEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 7:
                    this.showResourcePage = (ShowResourcePageEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 8:
                    this.showResourceShortName = (ShowResourceShortNameEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 9:
                    this.showResourceType = (ShowResourceTypeEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 10:
                    this.showSee = (ShowSeeEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Every other local index, including the negative ones that map to ARObject's own
                // slots, is handed to the base implementation.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of ReplaceField: it hands the current value of the requested slot to the
            // state manager. Enums are cast to int here, exactly as ReplaceField casts them back.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.label1);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.referrableRef);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showContent);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourceAliasName);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourceCategory);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourceLongName);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourceNumber);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourcePage);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourceShortName);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showResourceType);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.showSee);
                    break;
                // Unmatched slots, including all of ARObject's, are delegated to the base class.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to the registry in the static constructor. It uses the protected
            // parameterless constructor, so no owner is supplied.
            return new Xref();
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Xref()
        {
            // Eleven slots: two object fields (label1 and referrableRef) and nine enum fields.
            OpenAccessEnhancedSlotCount = 11;
            // This must be set before any accessor computes a slot number. Because it is read from
            // ARObject, a change in the base count shifts every slot here with it.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array position equals the local index. Each name passed to GetField must match
            // the private field exactly, because the lookup uses reflection with Instance |
            // NonPublic, and an unknown name gives a null FieldInfo.
            PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[11];
            registryFieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("label1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Label1");
            registryFieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("referrableRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ReferrableRef");
            // The enum entries pass true as the second flag, where the two object entries pass
            // false.
            registryFieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowContent");
            registryFieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourceAliasName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourceAliasName");
            registryFieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourceCategory", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourceCategory");
            registryFieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourceLongName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourceLongName");
            registryFieldInfos[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourceNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourceNumber");
            registryFieldInfos[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourcePage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourcePage");
            registryFieldInfos[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourceShortName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourceShortName");
            registryFieldInfos[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showResourceType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowResourceType");
            registryFieldInfos[10] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Xref).GetField("showSee", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShowSee");
            // Registers Xref as a persistent subtype of ARObject with no interface type, together
            // with the field list and the factory delegate.
            Type baseType = typeof(ARObject);
            Type interfaceType = null;
            PersistentClassesRegistry.RegisterType(typeof(Xref), interfaceType, registryFieldInfos, baseType, new PersistentClassesRegistry.CreateInstance(Xref.OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total of this class's slots and the inherited ones. A subclass taking this as
            // its inherited count would start numbering after showSee. For example, 4 inherited
            // gives 15.
            return 11 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Builds an empty Xref, attaches the given state manager, then calls ReplaceFlags and
            // returns it. No field values are read here.
            Xref persistentObject = new Xref();
            persistentObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentObject.OpenAccessEnhancedReplaceFlags();
            return persistentObject;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same construction as the overload that takes an id.
            Xref persistentObject = new Xref();
            persistentObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentObject.OpenAccessEnhancedReplaceFlags();
            return persistentObject;
        }
        /// <summary>
        /// Used by OpenAccess ORM only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds no handling of its own beyond the cast of the base clone to Xref.
            Xref clone = (Xref)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
