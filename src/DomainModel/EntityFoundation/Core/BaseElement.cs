using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Controls;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.Caches;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    [System.ComponentModel.Editor(
      "torneTec.ZalmeRa.Components.EntityPropertyEditor, torneTec.ZalmeRa.Components.PropertyInspector",
      typeof(ComponentEditor))]
    [DataContract(IsReference = true)]
    public abstract partial class BaseElement :  IBaseElement, ICloneableEntity, IContainsIcons 
    {
        #region database column sizes for persistence

        /// <summary>
        /// Maximum database column size of the smallest value (e.g. port ids).
        /// </summary>
        public const int DBColumnSizeSmallest = 10;

        /// <summary>
        /// Maximum database column size of a small value (e.g. short names).
        /// </summary>
        public const int DBColumnSizeSmall = 128;

        /// <summary>
        /// Maximum database column size of a medium value (e.g. long names).
        /// </summary>
        public const int DBColumnSizeMedium = 256;

        /// <summary>
        /// Maximum database column size of a larger value (e.g. descriptions).
        /// </summary>
        public const int DBColumnSizeLarger = 4000;

        /// <summary>
        /// Maximum database column size of a normal column.
        /// </summary>
        public const int DBColumnSizeNormal = 4000;

        #endregion



        #region internal

        /// <summary>
        /// Name of the actual user - the user in whose name the current process is running.
        /// </summary>
        private static readonly string ActualUser = System.Environment.UserName;

        
        /// <summary>
        /// This String can be written to the admin data for tracking purposes.
        /// The marker can be used in FTM to identify elements which are created during migration.
        /// </summary>
        protected const string AdmindataMigrationMarker = "AdminDataForMigration_260EB6C9_29C4_488B_8518_5C14A980F39B_";

        /// <summary>
        /// This String can be used as a marker in a special data group which will be added during migration.
        /// </summary>
        protected const string SdgMigrationMarker = "SdgForMigration_4A2750BF_8EC8_44E8_AD6A_D88F58079587_";

        /// <summary>
        /// This String can be used as a marker in a special data containing a project name.
        /// </summary>
        protected const string SdMigrationMarkerForProjectName = "SdProjectName_FB84EAE8-FF43-486C-AD63-D7A74CBD597F_";

        /// <summary>
        /// This String can be used as a marker in a special data containing an old guid used before the migration.
        /// </summary>
        protected const string SdMigrationMarkerForOldGuid = "SdMigrationMarkerForOldGuid_FB78B7AD-FE3D-4BC3-8CD1-03F1F43BF11E_";

        #region storage for types, ownerShips and sdIds

        [CustomMigration("No migration.")]
        [UntrackedField]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private Guid sdId;

        /// <summary>
        /// This field is 'null' by default. This field will only become
        /// filled with a non-'null' value by old XPC targets that have not
        /// been migrated to version 7.2.
        /// </summary>
        [CustomMigration("Implicit migration via MigrationXY tool.")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = (int)int.MaxValue - 1)]
        private DiscreetPropertyDescriptor<BaseElement> ownerDescriptor;

        [UntrackedField, TransientField]
        private bool isFaulty;

        [UntrackedField, TransientField]
        private bool isInDeletion;

        [TransientField]
        private DiscreetPropertyDescriptor<bool> isDeletedDialogDescriptor;

        [TransientField]
        private DiscreetPropertyDescriptor<bool> dontNotifyDescriptor;

        [CustomMigration("No migration.")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = ((int)int.MaxValue))]
        private DiscreetListDescriptor<IElementObserver> observersDescriptor;

        [CustomMigration("No migration.")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private DiscreetPropertyDescriptor<DateTime> lastModifiedOnDescriptor;

        /// <summary>
        /// Collection of all IBaseElement-type objects which have been created in this instance
        /// and which are possibly valid object references.
        /// </summary>
        private static Dictionary<Type, HashSet<IEntityId>> typeDictionary = new Dictionary<Type, HashSet<IEntityId>>();

        /// <summary>
        /// Collection of all object references that are currently in use.
        /// </summary>
        private static HashSet<ObjectReference> objectReferenceSet = new HashSet<ObjectReference>();

        /// <summary>
        /// Collection of all IBaseElement-type objects with ids that are currently in use.
        /// </summary>
        private static Dictionary<Guid, IBaseElement> sdIdDictionary = new Dictionary<Guid, IBaseElement>();

        /// <summary>
        /// Collection of all target objects that are pointed to by objectRefenece objects
        /// </summary>
        private static Dictionary<IBaseElement, HashSet<ObjectReference>> targetDictionary = new Dictionary<IBaseElement, HashSet<ObjectReference>>();

        #endregion

        internal struct ElementDictionaries
        {
            /// <summary>
            /// Provides module-internal access to the dictionary for serialization.
            /// </summary>
            internal Dictionary<Type, HashSet<IEntityId>> TypeDictionary { get; set; }

            /// <summary>
            /// Provides module-internal access to the dictionary for serialization.
            /// </summary>
            internal HashSet<ObjectReference> ObjectReferenceSet { get; set; }

            /// <summary>
            /// Provides module-internal access to the dictionary for serialization.
            /// </summary>
            internal Dictionary<Guid, IBaseElement> SdIdDictionary { get; set; }

            /// <summary>
            /// Provides module-internal access to the dictionary for serialization.
            /// </summary>
            internal Dictionary<IBaseElement, HashSet<ObjectReference>> TargetDictionary { get; set; }
        }
        
        /// <summary>
        /// Creates a new element from the given element for copying, or <c>null</c> if copying is not supported.
        /// </summary>
        ///
        /// <param name="newOwner">The owner for the new element.</param>
        /// <param name="copyProtocol">The actual dictionary with elements already copied.</param>
        /// <returns>A new element.</returns>
        public abstract BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol);

        /// <summary>
        /// Get all special data used during migration.
        /// </summary>
        /// <param name="element">The element that may contain migration information.</param>
        /// <returns>An enumeration of SDs or empty enumeration.</returns>
        protected static IEnumerable<ISd> GetMigrationSdsFromElement(IIdentifiable element)
        {
            // Throws if element is null; only a null AdminData value is tolerated, by the overload
            // below.
            return GetMigrationSdsFromElement(element.AdminData.Value);
        }

        /// <summary>
        /// Get all special data used during migration.
        /// </summary>
        /// <param name="adminData">The admin data that may contain migration information.</param>
        /// <returns>An enumeration of SDs or empty enumeration.</returns>
        protected static IEnumerable<ISd> GetMigrationSdsFromElement(IAdminData adminData)
        {
            // Yields an empty sequence when adminData is null. An SDG with the marker but no
            // contents is skipped rather than treated as an error.
            return adminData?.Sdgs
            .Where(sdgs => sdgs.S.Value == SdgMigrationMarker)
            .Where(sdgs => sdgs.SdgContents.Value != null)
            .Select(sdgs => sdgs.SdgContents.Value)
            .SelectMany(sd => sd.Sd) ?? Enumerable.Empty<ISd>();
        }

        /// <summary>
        /// Creates SD for migration purposes. Stores information for example old GUID from project.
        /// </summary>
        /// <param name="element">The element that gets a special data.</param>
        protected static void CreateSdGuidForMigration(IIdentifiable element)
        {
            // Creates admin data and the marker SDG on demand, so a later call finds and reuses
            // them.
            ISdg special = CreateSdgForMigration(element);
            // The old-GUID SD is written at most once per GUID value. Repeated calls for the same
            // element add nothing, but a changed SdId adds a second SD.
            if ((special.SdgContents.Value != null) &&
                special.SdgContents.Value.Sd.Any(s => s.S.Value == SdMigrationMarkerForOldGuid && s.Value.Value == element.SdId.ToString()))
            {
                return;
            }
            CreateSdForMigration(special, SdMigrationMarkerForOldGuid).Value.Set(element.SdId.ToString());
        }

        /// <summary>
        /// Creates admin data if necessary. Marks admin data with migration mark.
        /// The migration mark is helpful to see if created elements behave differently from the original ones.
        /// The element admin data contains migration info as SDG and SD.
        /// </summary>
        /// <param name="element">Element that gets some migration info.</param>
        /// <returns>The created SDG special data.</returns>
        protected static ISdg CreateSdgForMigration(IIdentifiable element)
        {
            // New admin data gets the admin-data marker, so elements whose admin data exists only
            // because of migration can be told apart. Existing admin data is left unmarked.
            if (element.AdminData.Value == null)
            {
                element.AdminData.SetNew().S.Set(AdmindataMigrationMarker);
            }
            return CreateSdgForMigration(element.AdminData.Value);
        }

        /// <summary>
        /// Creates SDG to collect migration information.
        /// </summary>
        /// <param name="adminData">The admin data to containing special data group.</param>
        /// <returns>The created or found SDG.</returns>
        private static ISdg CreateSdgForMigration(IAdminData adminData)
        {
            // Only the first SDG carrying the marker is used. A second one with the same marker
            // would be ignored here.
            ISdg migrationInformation = adminData.Sdgs.FirstOrDefault(s => s.S.Value == SdgMigrationMarker);
            if (migrationInformation == null)
            {
                migrationInformation = adminData.Sdgs.AddNew();
                migrationInformation.S.Set(SdgMigrationMarker);
            }
            return migrationInformation;
        }

        /// <summary>
        /// Creates special data with migration information.
        /// The creation contains a check if sdg has created SdgContents.
        /// </summary>
        /// <param name="sdg">The special data group to add special date.</param>
        /// <param name="useCase">The migration use case.</param>
        /// <returns>The newly created migration special data.</returns>
        protected static ISd CreateSdForMigration(ISdg sdg, string useCase)
        {
            // SdgContents is created on first use, so callers may pass a freshly added SDG.
            if (sdg.SdgContents.Value == null)
            {
                sdg.SdgContents.SetNew();
            }
            // Each call appends a new SD. Callers that must avoid duplicates check first, as
            // CreateSdGuidForMigration does.
            ISd sd = sdg.SdgContents.Value.Sd.AddNew();
            sd.S.Set(useCase);
            return sd;
        }

        /// <summary>
        /// Provides the default WPF image for this element.
        /// </summary>
        protected virtual Image DefaultWpfImageToActualImage(Image defaultImage)
        {
            return defaultImage;
        }

        /// <summary>
        /// Provides the edit WPF image for this element.
        /// </summary>
        public Image DefaultWpfImage => ClassInfo.DefaultWpfIcon;

        /// <summary>
        /// Provides the WPF image for this element.
        /// </summary>
        public Image ActualWpfImage => DefaultWpfImageToActualImage(DefaultWpfImage);

        /// <summary>
        /// Gets the descriptors for the support of entity foundation.
        /// </summary>
        public IEnumerable<IBaseDescriptor> Descriptors => ClassInfo.GetDescriptors(this);

        /// <summary>
        /// Provides all descriptors that are visible in the property inspector.
        /// </summary>
        public IEnumerable<IBaseDescriptor> VisibleDescriptors
        {
            get
            {
                return Descriptors.Where(item => item.IsVisible);
            }
        }

        /// <summary>
        /// Provides all AUTOSAR reference descriptors of this element.
        /// </summary>
        public IEnumerable<IBaseDescriptor> ARDescriptors => ClassInfo.GetAllAutosarReferenceDescriptors(this);


        /// <summary>
        /// Provides all descriptors for splittable lists (i.e. with variant splits).
        /// </summary>
        public virtual IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get { yield break; }
        }

        /// <summary>
        /// Gets the entity type info of this instance.
        /// </summary>
        public DomainClassInfo ClassInfo => DomainClassInfo.GetDomainClass(GetType());

        /// <summary>
        /// Gets the id of this element.
        /// </summary>
        [Browsable(true)]
        public Guid SdId => sdId;

        /// <summary>
        /// Returns the element type.
        /// </summary>
        public virtual string ElementType
        {
            get
            {
                string typeName = GetElementTypeName();
                return string.IsNullOrEmpty(typeName) ? GetType().Name : typeName;
            }
        }

        /// <summary>
        /// Gets or sets if the element project is dirty.
        /// The deletion of an element does not change the target project dirty state.
        /// </summary>
        public bool ProjectIsDirty
        {
            get
            {
                // Elements without a project, for example detached or temporary ones, always
                // report a clean state.
                return GetProject() != null && GetProject().IsProjectDirty;
            }

            set
            {
                // Dirty-state changes are dropped while temporary entities are being created,
                // while any dialog is open, or when there is no project. Setting false is
                // suppressed in the same cases.
                if( !TempElementMonitorStatic.CreateTempEntity && !BaseElement.IsDialogOpen() && GetProject() != null)
                {
                    GetProject().IsProjectDirty = value;
                }
            }
        }


        /// <summary>
        /// Gets an entities owning application project.
        /// </summary>
        /// <returns></returns>
        public virtual IProject GetProject() => Owner?.GetProject();

        /// <summary>
        /// Returns element type of the SD element.
        /// </summary>
        public override string ToString()
        {
            return ElementType;
        }

        /// <summary>
        /// Provides the class description as defined by AUTOSAR for the instance.
        /// </summary>
        public string AUTOSARClassDescription => AUTOSARMapper.GetClassDesc(GetType());

        /// <summary>
        /// Gets the user that is currently using the API.
        /// </summary>
        public static string GetActualUser()
        {
            return ActualUser;
        }

        /// <summary>
        /// Provides the element type for the element.
        /// This type is configured from a configuration file and will be saved in
        /// the ZalmeRa specific XML or binary representation, to be compatible
        /// to future versions the element type will be translated into a typeID
        /// </summary>
        /// <returns>The element type.</returns>
        public string GetElementTypeName()
        {
            return ClassInfo.ElementTypeName;
        }

        /// <summary>
        /// Returns the main-plugin Id for this entity.
        /// </summary>
        /// <returns>The main-plugin Id for a Help context.</returns>
        public int GetMainModul()
        {
            return ClassInfo.MainModul;
        }

        /// <summary>
        /// Returns the sub-plugin Id for this entity.
        /// </summary>
        /// <returns>The sub-plugin Id for a Help context.</returns>
        public int GetSubModul()
        {
            return ClassInfo.SubModul;
        }

        /// <summary>
        /// Returns the ContextId for a WPF Help context.
        /// </summary>
        /// <returns>The ContextId for a WPF Help context.</returns>
        public int GetContextID()
        {
            return ClassInfo.ContextID;
        }

        /// <summary>
        /// Returns the <see cref="IHelpContext"/> for this element.
        /// </summary>
        ///
        /// <returns>Interface providing the help context interface</returns>
        public IHelpContext GetHelpContext()
        {
            return ClassInfo.HelpContext;
        }

        /// <summary>
        /// Indicates whether an entity is writeable or not.
        /// </summary>
        public bool IsWriteable => true;

        /// <summary>
        /// Checks whether an entity is not writeable and returns a <see cref="ElementCheckResult"/>.
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> that checks whether an entity is not writeable.</returns>
        public virtual ElementCheckResult CheckIsWriteable()
        {
            EvaluateResultForException(CheckIsActive());

            // IsWriteable is constant true here, so this returns Empty once the active check
            // passes. A faulty element throws rather than returning a result.
            return !IsWriteable
                ? new ElementCheckResult(() => EntityFoundationMessages.ElementNotWriteableMessage(),
                                      () => new ElementNotWriteableException())
                : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Provides the owner of the Element.
        /// </summary>
        public IBaseElement Owner => OwnerDescriptor.Value;

        /// <summary>
        /// Tries to set the owner of this element.
        /// </summary>
        /// <param name="value">The owner element.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that checks whether the value is null or the entity is dead or already known within a certain tree.</returns>
        public virtual ElementCheckResult TrySetOwner(BaseElement value)
        {
            return OwnerDescriptor.TrySet(value);
        }

        /// <summary>
        /// Gets the Owner descriptor containing the property information about the owner of the element.
        /// </summary>
        private IPrimitiveDescriptor<BaseElement> OwnerDescriptor
        {
            get
            {
                // The descriptor is created lazily because deserialization bypasses the
                // constructor. It may also come back from a stream already built but not
                // initialized.
                ownerDescriptor = ownerDescriptor ?? new DiscreetPropertyDescriptor<BaseElement>();

                if (!ownerDescriptor.IsInitialized)
                {
                    // All lazily created descriptors are initialized against this instance and a
                    // shared static descriptor before first use.
                    ownerDescriptor.Initialize(this, OwnerDescriptorStatic, false, false, null, false, true, true);
                }

                return ownerDescriptor;
            }
        }

        /// <summary>
        /// Storage for the static descriptor of the Owner property.
        /// </summary>
        private static IPrimitiveDescriptorStatic OwnerStatic { get; set; }

        /// <summary>
        /// Gets the descriptor of the Owner property.
        /// </summary>
        public static IPrimitiveDescriptorStatic OwnerDescriptorStatic
        {
            get
            {
                // Lazy creation of the shared static descriptor is not synchronized. Concurrent
                // first access may create two instances, and the last write wins.
                IPrimitiveDescriptorStatic staticDescriptor = OwnerStatic;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("Owner");
                    OwnerStatic = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        /// <summary>
        /// Gets a flag indicating whether the element is faulty, i. e. it is 'half-dead'
        /// somewhere within the codebase.
        /// </summary>
        public bool IsFaulty => isFaulty;

        /// <summary>
        /// Gets a flag indicating whether the element is within deletion, i. e. it is 'half-dead'
        /// somewhere within the codebase.
        /// </summary>
        public bool IsInDeletion => isInDeletion;

        /// <summary>
        /// Checks whether it is still alive as a dialog parameter, i. e. that it has
        /// not been deleted or severely damaged in the meantime.
        /// </summary>
        /// <returns>The ElementCheckResult instance providing the result.</returns>
        public ElementCheckResult CheckIsActive()
        {
            if (!IsFaulty)
            {
                return ElementCheckResult.Empty;
            }

            var entityTypeName = GetType().FullName;

            return new ElementCheckResult(() => EntityFoundationMessages.ElementIsFaultyMessage(entityTypeName),
                () => new ElementIsFaultyException(entityTypeName));
        }

        /// <summary>
        /// Checks whether the element is still alive.
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> that checks whether the entity is known within a certain context.</returns>
        public virtual ElementCheckResult CheckIsAlive()
        {
            // Check if the expected result is in the cache (i.e., valid checkIsAlive was already called).
            ElementCheckResult result;
            // When the cache is active, the first result for an element is reused until the cache
            // is cleared, even if the element is deleted in the meantime.
            if (CheckIsAliveCache.UseCache)
            {
                if (CheckIsAliveCache.TryGetValue(this, out result))
                {
                    return result;
                }
                result = CheckIsAliveInternal();
                CheckIsAliveCache.AddValue(this, result);
                return result;
            }

            return CheckIsAliveInternal();
        }

        private ElementCheckResult CheckIsAliveInternal()
        {
            // ElementCheckResult is compared with false, so an invalid result is returned as
            // recomputed by CheckIsActive.
            if (CheckIsActive() == false)
            {
                return CheckIsActive();
            }

            // During dialog work and undo/redo, parts of the tree may be temporarily detached, so
            // those states always count as alive.
            if (DialogContainer.IsDialogWorking || UndoRedoManager.IsUndoRedoInProgress)
            {
                return ElementCheckResult.Empty;
            }

            // A deleted element fails before the owner check is reached.
            if (ElementCheckResultHelper.IsElementDeleted(this) == false)
            {
                return ElementCheckResultHelper.IsElementDeleted(this);
            }

            // Temporary entities may lack an owner. Otherwise a null Owner makes the element count
            // as not alive, which includes root elements without an owner.
            return TempElementMonitorStatic.CreateTempEntity ? ElementCheckResult.Empty : ElementCheckResultHelper.IsPropertyNull(this.Owner, "Owner");
        }

        /// <summary>
        /// Checks if the entity has no connection to an opened or closed project.
        /// </summary>
        /// <returns>A <c>bool</c> value that is <c>true</c> if the entity is not connected to an opened or closed project.</returns>
        public bool IsDisconnectedFromProject()
        {
            return GetProject() == null;
        }

        /// <summary>
        /// Gets a flag indicating whether the element is already deleted.
        /// </summary>
        public bool IsDeleted => IsDeletedDialog.Value;

        /// <summary>
        /// Gets the descriptor for a flag indicating whether the element is already deleted.
        /// </summary>
        public IPrimitiveDescriptor<bool> IsDeletedDialog
        {
            get
            {
                isDeletedDialogDescriptor = isDeletedDialogDescriptor ?? new DiscreetPropertyDescriptor<bool>();

                if (!isDeletedDialogDescriptor.IsInitialized)
                {
                    isDeletedDialogDescriptor.Initialize(this, IsDeletedDialogStatic, false, false, null, true, true, false);
                }
                return isDeletedDialogDescriptor;
            }
        }

        /// <summary>
        /// Storage for non-dialog descriptor.
        /// </summary>
        private static IPrimitiveDescriptorStatic IsDeletedStatic { get; set; }

        /// <summary>
        /// Static descriptor entity for bool.
        /// </summary>
        public static IPrimitiveDescriptorStatic IsDeletedDialogStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = IsDeletedStatic;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("IsDeletedDialog");
                    IsDeletedStatic = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        /// <summary>
        /// This flag can be used by the cloning mechanism, because we want to avoid notifications that feature-model based variant link targets do not exist.
        /// </summary>
        public bool DoNotify { get => !DontNotifyDialog.Value; set => DontNotifyDialog.Set(!value); }

        /// <summary>
        /// Gets the descriptor for a flag indicating whether to dont notify telegrams.
        /// </summary>
        public IPrimitiveDescriptor<bool> DontNotifyDialog
        {
            get
            {
                dontNotifyDescriptor = dontNotifyDescriptor ?? new DiscreetPropertyDescriptor<bool>();

                if (!dontNotifyDescriptor.IsInitialized)
                {
                    dontNotifyDescriptor.Initialize(this, DontNotifyDialogStatic, false, false, null, true, true, false);
                }

                return dontNotifyDescriptor;
            }
        }

        /// <summary>
        /// Storage for non-dialog descriptor.
        /// </summary>
        private static IPrimitiveDescriptorStatic DontNotifyStatic { get; set; }

        /// <summary>
        /// Static descriptor entity for DontNotifyDialog.
        /// </summary>
        public static IPrimitiveDescriptorStatic DontNotifyDialogStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = DontNotifyStatic;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("DontNotifyDialog");
                    DontNotifyStatic = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        /// <summary>
        /// Gets all elements that are currently owned by this element.
        /// </summary>
        public IEnumerable<IBaseElement> OwnedEntities => ClassInfo.GetOwnedElements(this);

        /// <summary>
        /// Gets all elements that currently refer to this element as a target.
        /// </summary>
        public IEnumerable<IBaseElement> ReferringEntities => GetORForTarget().Select(oRef => oRef.Owner);

        /// <summary>
        /// Determines the descriptor for the given element that is contained within this element.
        /// </summary>
        ///
        /// <param name="element">The owned element.</param>
        ///
        /// <returns>The descriptor or <c>null</c>.</returns>
        public IBaseDescriptor GetDescriptorForElement(IBaseElement element)
        {
            return ClassInfo.GetDescriptorForElement(element, this);
        }

        internal static ElementDictionaries GetElementDictionaries()
        {
            return new ElementDictionaries()
            {
                TypeDictionary = typeDictionary,
                ObjectReferenceSet = objectReferenceSet,
                SdIdDictionary = sdIdDictionary,
                TargetDictionary = targetDictionary
            };
        }

        internal static void ResetDictionaries()
        {
            // The dictionaries are replaced, not cleared. Holders of references from
            // GetElementDictionaries keep the old contents.
            typeDictionary = new Dictionary<Type, HashSet<IEntityId>>();
            objectReferenceSet = new HashSet<ObjectReference>();
            sdIdDictionary = new Dictionary<Guid, IBaseElement>();
            targetDictionary = new Dictionary<IBaseElement, HashSet<ObjectReference>>();
        }

        /// <summary>
        ///  Clear the instance dictionaries.
        /// </summary>
        public static void ClearElementDictionaries()
        {
            // Every registered element is marked faulty before the registries are dropped. Any
            // later CheckIsActive or CheckIsAlive on them fails, and their operations throw.
            foreach (BaseElement element in sdIdDictionary.Values.OfType<BaseElement>())
            {
                element.isFaulty = true;
            }

            ResetDictionaries();
            // Undo history refers to the dropped elements, so it is cleared along with them.
            UndoRedoManager.Instance.Clear();
        }

        internal static bool CheckIsInTypeDictionary(IEntityId element)
        {
            if (element == null)
            {
                return false;
            }

            Type typeOfElement = element.GetType();
            // Lookup uses the exact runtime type, matching how AddToTypeDictionary stores entries.
            // A base-type key never finds a derived instance.
            return typeDictionary.TryGetValue(typeOfElement, out HashSet<IEntityId> dictEntry) && dictEntry.Contains(element);
        }

        internal static bool IsAnyOwnerInDictionary(IBaseElement element)
        {
            if (element == null)
            {
                return false;
            }
            // Walks up the owner chain. It is true as soon as any ancestor, or the element itself,
            // is registered, and false when the root is reached with none found.
            return CheckIsInTypeDictionary(element) || IsAnyOwnerInDictionary(element.Owner);
        }

        /// <summary>
        /// Adds an entity to the internal static dictionaries.
        /// If the element is a reference it will also be added to the target dictionary.
        /// </summary>
        /// <param name="element">The element to add.</param>
        /// <param name="includeHierarchyCheck">If true, the decendants of the element will also be added to dictionaries.</param>
        /// <param name="inRecursion">If true, the parameter includeHierarchyCheck will not be evaluated for the calling element.</param>
        /// <param name="initSplittables">If true, specific initializing with respect to temp model will be performed.</param>
        public static void AddElementToDictionaries(IEntityId element, bool includeHierarchyCheck = true, bool inRecursion = false, bool initSplittables = true)
        {
            // Temporary entities, such as deep copies under TempElementCreation, are never
            // registered.
            if (element == null || TempElementMonitorStatic.CreateTempEntity)
            {
                return;
            }

            // An element already registered is skipped together with its subtree, which stops
            // repeated registration when recursion reaches known nodes.
            if (includeHierarchyCheck && CheckIsInTypeDictionary(element))
            {
                return;
            }

            BaseElement baseElement = element as BaseElement;
            ObjectReference objectReference = element as ObjectReference;

            //We circumvent the case, where UndoRedo-actions happen when not all relevant objects have been created yet
            if (!UndoRedoManager.IsUndoRedoInProgress)
            {
                //Do not add elements that don't have an established hierarchy, i.e. root elements (directly below IProject)
                if (includeHierarchyCheck && baseElement != null && !(baseElement is IProject) && !IsAnyOwnerInDictionary(baseElement.Owner))
                {
                    return;
                }

            //Do not add elements that don't have an established hierarchy
            if (includeHierarchyCheck && objectReference != null && !IsAnyOwnerInDictionary(objectReference.Owner))
                {
                    return;
                }
            }


            // Only BaseElement and ObjectReference instances are tracked. Other IEntityId
            // implementations are silently ignored.
            if (baseElement == null && objectReference == null)
            {
                return;
            }

            if (objectReference != null)
            {
                objectReferenceSet.Add(objectReference);
                if (objectReference.BaseTarget != null)
                {
                    // References without a target are kept in objectReferenceSet only. They must
                    // be added to the target dictionary once a target is assigned.
                    AddToTargetDictionary(objectReference);
                }
            }
            else // i.e. if(baseElement != null)
            {
                // While undoing/redoing, the dynamic descriptors have to update their notifications.
                if (UndoRedoManager.IsUndoRedoInProgress)
                {
                    foreach (IInternalReadOnlyDescriptor descriptor in baseElement.Descriptors.OfType<IInternalReadOnlyDescriptor>())
                    {
                        descriptor.UpdateNotification();
                    }
                }
                else if (!DialogContainer.IsCancellingDialog & initSplittables)
                {
                    baseElement.InitSplittableAutosarProjectFile(inRecursion);
                }

                AddToTypeDictionary(element);

                // Dictionary.Add throws on a duplicate SdId. With the hierarchy check disabled,
                // registering the same element twice fails here.
                sdIdDictionary.Add(element.SdId, baseElement);

                // Without the hierarchy check only this element is registered. Its children and
                // references are left to the caller.
                if (!includeHierarchyCheck)
                {
                    return;
                }

                // Add the child elements and references
                foreach (IBaseElement child in baseElement.OwnedEntities)
                {
                    // Children are registered with inRecursion true, so splittable initialization
                    // can suppress events for nested elements.
                    AddElementToDictionaries(child, true, true, initSplittables);
                }
                foreach (ObjectReference reference in baseElement.ClassInfo.GetOwnedReferences(baseElement))
                {
                    AddElementToDictionaries(reference, true, true, initSplittables);
                }
            }
        }

        private static void AddToTypeDictionary(IEntityId element)
        {
            Type typeOfElement = element.GetType();
            if (!typeDictionary.TryGetValue(typeOfElement, out HashSet<IEntityId> dictEntry))
            {
                dictEntry = new HashSet<IEntityId>();
                typeDictionary.Add(typeOfElement, dictEntry);
            }
            dictEntry.Add(element);
        }

        /// <summary>
        /// Adds a reference to the target dictionary. If a dictionary entry does not exists, one will be created.
        /// If this entry already contains the object reference, the method returns without any further action.
        /// </summary>
        /// <param name="objectReference">The reference to store.</param>
        protected internal static void AddToTargetDictionary(ObjectReference objectReference)
        {
            // BaseTarget must be non-null here, because a null key makes the dictionary lookup
            // throw.
            if (!targetDictionary.TryGetValue(objectReference.BaseTarget, out HashSet<ObjectReference> dictEntry))
            {
                dictEntry = new HashSet<ObjectReference>();
                targetDictionary.Add(objectReference.BaseTarget, dictEntry);
            }
            // A reference already present in the set is not duplicated.
            dictEntry.Add(objectReference);
        }

        /// <summary>
        /// Removes an element from the internal dictionaries that are maintained   within the model.
        /// </summary>
        /// <param name="element">The element to remove.</param>
        protected internal static void RemoveElementFromDictionaries(IEntityId element)
        {
            if (element == null)
            {
                return;
            }

            Type typeOfElement = element.GetType();
            if (typeDictionary.TryGetValue(typeOfElement, out HashSet<IEntityId> dictEntry))
            {
                dictEntry.Remove(element);
            }

            if (element is ObjectReference objectReference)
            {
                objectReferenceSet.Remove(objectReference);
                IBaseElement target = objectReference.BaseTarget;
                // Removal goes by the current BaseTarget. If the target changed without updating
                // the dictionary, the stale entry under the old target remains.
                if (target != null && targetDictionary.TryGetValue(target, out HashSet<ObjectReference> refEntry))
                {
                    refEntry.Remove(objectReference);
                    // Empty target entries are dropped, so GetORForTarget falls back to an empty
                    // enumeration.
                    if (refEntry.Count == 0)
                    {
                        targetDictionary.Remove(target);
                    }
                }
            }

            if (!(element is BaseElement baseElement))
            {
                return;
            }

            // Removing an absent SdId is a no-op, so removal is safe to repeat.
            sdIdDictionary.Remove(element.SdId);

            // The whole subtree, including owned references, is unregistered recursively.
            foreach (IBaseElement child in baseElement.OwnedEntities)
            {
                RemoveElementFromDictionaries(child);
            }

            foreach (ObjectReference reference in baseElement.ClassInfo.GetOwnedReferences(baseElement))
            {
                RemoveElementFromDictionaries(reference);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseElement"/> class.
        /// Used to create a new element.
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        protected BaseElement(BaseElement owner)
        {
            // The owner is set before the id is assigned. Owner descriptor logic therefore runs
            // while SdId is still Guid.Empty. The initial state of a new element is no change to
            // undo (adding it to its owner is).
            using (UndoRedoManager.IgnoreUndoRedoTracking())
            {
                OwnerDescriptor.Set(owner);
                sdId = Guid.NewGuid();
                DoNotify = true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseElement"/> class.
        /// The DeepCopy constructor.
        /// </summary>
        /// <param name="source">Instance to create copy of.</param>
        /// <param name="newOwner">The owner for the new element.</param>
        /// <param name="copyProtocol">ICopyProtocol instance that contains already copied elements.</param>
        /// <remarks>
        /// The sdId is set to new guid. The guid is necessary for DeepCopy.
        /// This constructor refreshes the sdId or the Create() of PF might break.
        /// </remarks>
        protected BaseElement(BaseElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            ((IDictionary)copyProtocol)[source] = this;
            // newOwner must be a BaseElement or null; any other IBaseElement throws
            // InvalidCastException.
            using (UndoRedoManager.IgnoreUndoRedoTracking())
            {
                OwnerDescriptor.Set((BaseElement)newOwner);
                sdId = Guid.NewGuid();
                DoNotify = true;
            }
        }

        [OnSerializing]
        private void OnSerializingMethod(StreamingContext context)
        {
            // Serializing a deleted element is an error, not a silent skip.
            if (IsDeletedDialog.Value)
            {
                throw new ElementAlreadyDeletedException(GetType().FullName);
            }

            // Consider the case that the serialized element does not belong to any project.
            // Alive check is done when the element is added to a project or collection.
            EvaluateResultForException(CheckIsAlive());

            // An empty observer list is dropped so it is omitted from the stream, because
            // EmitDefaultValue is false.
            if (observersDescriptor != null && !observersDescriptor.Any())
            {
                observersDescriptor = null;
            }
        }

        /// <summary>
        /// Returns the actual project from the element model.
        /// This is a performance optimized implementation used for descriptor updates.
        /// </summary>
        /// <returns>The project object.</returns>
        public static IProject GetActualProject()
        {
            // Single() throws unless exactly one project is registered. It fails both with no
            // project and with several.
            return InternalQueryElements(typeof(IProject)).Single() as IProject;
        }

        /// <summary>
        /// Method to query the element model while protecting the data set against concurrent modifications.
        /// This method is used internally and provides enumerations independent from modifications made after
        /// the method returns.
        /// </summary>
        /// <param name="type">The type of element required.</param>
        /// <returns>The elements currently existing with this type.</returns>
        protected internal static IEnumerable<IEntityId> InternalQueryElements(Type type)
        {
            // Any ObjectReference subtype query returns all references, unfiltered by run-time
            // type, and returns the live set rather than a snapshot.
            if (typeof(ObjectReference).IsAssignableFrom(type))
            {
                // Special case: object references are not stored as their run-time type, but as ObjectReference. Otherwise, a run-time type set would have
                // to be added on each deserialization.
                return objectReferenceSet;
            }

            HashSet<Type> derivedTypesFiltered;
            // Types without a DerivedTypes entry are looked up by their exact type only.
            if (DerivedTypes.ContainsKey(type))
            {
                derivedTypesFiltered = DerivedTypes[type];
            }
            else
            {
                derivedTypesFiltered = new HashSet<Type> { type };
            }

            // The query is lazy and reads typeDictionary when enumerated. It is not a snapshot
            // despite the summary.
            return derivedTypesFiltered.Where(o => typeDictionary.ContainsKey(o)).SelectMany(o=>typeDictionary[o]).Distinct();
        }

        /// <summary>
        /// Returns an element for a given id.
        /// </summary>
        protected internal static IBaseElement GetObjectInternal(Guid key)
        {
            return sdIdDictionary.TryGetValue(key, out IBaseElement element) ? element : null;
        }

        /// <summary>
        /// Provide derived toll tree elements from <paramref name="elements"/> collection.
        ///
        /// Additional references can be optionally collected.
        /// </summary>
        /// <param name="elements">Collection to add elements.</param>
        /// <param name="orefs">Optional reference collection.</param>
        /// <param name="searchDepth">Steps to go down to tree elements.</param>
        protected void GetTreeElement(ICollection<BaseElement> elements, List<ObjectReference> orefs = null, int searchDepth = -1)
        {
            // This element is included in the result, at depth 0 as well.
            elements.Add(this);

            // Abort criteria
            if (searchDepth == 0)
            {
                return;
            }

            // A negative searchDepth never reaches zero, so the whole subtree is walked. For
            // example, with depth 1 the result is this element and its direct children.
            searchDepth--;

            foreach (BaseElement element in this.ClassInfo.GetOwnedElements(this))
            {
                element.GetTreeElement(elements, orefs, searchDepth);

                if (orefs != null)
                {
                    // References are collected only from descendants, never from the element the
                    // walk started on.
                    GetOrefsFromElement(element, orefs);
                }
            }
        }

        /// <summary>
        /// Add ORefs from <paramref name="element"/> to <paramref name="orefs"/>.
        /// </summary>
        /// <param name="element">Element where optional ORefs are get.</param>
        /// <param name="orefs">Collection to store ORef values.</param>
        private static void GetOrefsFromElement(BaseElement element, List<ObjectReference> orefs)
        {
            orefs.AddRange(element.ClassInfo.GetOwnedReferences(element));
        }

        /// <summary>
        /// Getter of all types from subtree given by <paramref name="autosarType"/>.
        /// </summary>
        /// <param name="autosarType">Xsd path used to get type</param>
        /// <param name="searchDepth">Set default value to 200.
        /// Is optionally possible to exactly limit the tree depth of searching.
        /// In case of leaf node is reached the search is stopped anyway.</param>
        /// <returns>The found elements, or <c>null</c> if the type is unknown.</returns>
        public IEnumerable<IEntityId> GetTypeFromSubtree(string autosarType, int searchDepth = 200)
        {
            // check if type exists
            if (!AUTOSARMapper.GetARNameToTypeMapping().TryGetValue(autosarType, out var type))
            {
                // An unknown name yields null, not an empty sequence, so callers must check for
                // it.
                return null;
            }

            // get collection of the sub tree
            var collection = new List<BaseElement>();
            GetTreeElement(collection, null, searchDepth);

            // The result includes this element itself if it matches the type.
            return collection.Where(o => type.IsInstanceOfType(o));
        }

        /// <summary>
        /// Gets all of a type from subtree given by T.
        /// </summary>
        /// <typeparam name="T">The search for this type from subtree.</typeparam>
        /// <param name="searchDepth">Set default value to 200.
        /// Is optionally possible to exactly limit the tree depth of searching.
        /// In case of leaf node is reached the search is stopped anyway.</param>
        /// <returns>The found elements or an empty list if no element could be found.</returns>
        public IEnumerable<T> GetTypeFromSubtree<T>(int searchDepth = 200) where T : IEntityId
        {
            return this.GetTypeFromSubtreeInternal<T>(searchDepth);
        }

        /// <summary>
        /// Internal method to get all of a type from subtree given by T.
        /// </summary>
        /// <typeparam name="T">The search for this type from subtree.</typeparam>
        /// <param name="searchDepth">The search depth.</param>
        /// <returns>The found elements or an empty list if no element could be found.</returns>
        private IEnumerable<T> GetTypeFromSubtreeInternal<T>(int searchDepth) where T : IEntityId
        {
            // get collection of the sub tree
            var collection = new List<BaseElement>();
            GetTreeElement(collection, null, searchDepth);
            return collection.OfType<T>();
        }

        /// <summary>
        /// Get ObjectReferenceElements most efficiently.
        /// </summary>
        /// <returns>The references with this element as target object.</returns>
        internal IEnumerable<ObjectReference> GetORForTarget()
        {
            return targetDictionary.TryGetValue(this, out HashSet<ObjectReference> refEntry) ? refEntry : Enumerable.Empty<ObjectReference>();
        }

        /// <summary>
        /// Checks if the element can be deleted and returns a <see cref="ElementCheckResult"/>.
        /// When possible deletion is denied but no errorneous state occurs a
        /// return of a <see cref="ElementCheckResult"/> not evaluating to <c>true</c>
        /// is preferred.
        /// Conditions like <see cref="CheckIsAlive"/> or <see cref="CheckIsWriteable()"/> should return a <see cref="ElementCheckResult"/>
        /// evaluating to <c>false</c>. It is recommended to utilize <see cref="CheckIsAlive"/> and <see cref="CheckIsWriteable()"/> at the beginning
        /// of the <see cref="CheckDelete"/> method call.
        /// </summary>
        ///
        /// <returns>Result object describing deletion state.</returns>
        public virtual ElementCheckResult CheckDelete()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Provides module internal access for element deletion.
        /// </summary>
        protected virtual void DeleteElement()
        {
        }

        /// <summary>
        /// Deletes this element from the data model according to its containment.
        /// </summary>
        public void Delete()
        {
            // Repeated or re-entrant deletion is ignored.
            if (IsDeleted || IsInDeletion)
            {
                return;
            }

            // Removing the element and clearing its values are undone as one step.
            using var step = UndoRedoManager.RecordAsOneStep();

            // Owner must be a BaseElement or null; any other IBaseElement throws
            // InvalidCastException.
            BaseElement ownerBase = (BaseElement)Owner;
            if (ownerBase != null)
            {
                // Delete element from non-dynamic descriptors
                ownerBase.DeleteChild(this, null);
            }
            else
            {
                // Elements that do not have an owner.
                DeleteChild(this, null, false);
            }
        }

        /// <summary>
        /// Deletes all children from the data model according to the containment and the given properties.
        /// Final deletion method.
        /// This method will not be called from element descriptors!
        /// </summary>
        /// <param name="listOfChildren">The children.</param>
        /// <param name="descriptor">The descriptor of the collection containing the children.</param>
        /// <param name="fireEvent">If <c>true</c>, collection changed event will be fired. Otherwise not.</param>
        private void DeleteChildrenInternal(IEnumerable<BaseElement> listOfChildren, IDynamicDescriptor descriptor, bool fireEvent = true)
        {
            // Write permission and liveness of the owner are checked before any child is touched.
            UserTransactionManager.CheckWrite();

            EvaluateResultForException(CheckIsAlive());

            var collectionDescriptor = descriptor as IInternalElementDescriptor;
            foreach (BaseElement child in listOfChildren.Where(item => item != null))
            {
                // A child that refuses deletion throws, and children already removed earlier in
                // the loop stay deleted.
                EvaluateResultForException(child.CheckDelete());

                // The child is detached from its collection before the event fires, so listeners
                // see the collection without it.
                collectionDescriptor?.RemoveChild(child);
                if (fireEvent && descriptor != null)
                {
                    if (descriptor is ICollectionChangeDescriptor)
                    {
                        NotifyCollectionChanged(descriptor, NotifyCollectionChangedAction.Remove, child);
                    }
                    else
                    {
                        ((IInternalBaseDescriptor)descriptor).FireUndefinedEvent();
                    }
                }
                // The child is deleted only after the collection notification has been sent.
                child.InternalDelete();
            }
            // References are re-resolved once after all children are gone, not per child.
            AutosarReference.ResolveAutosarReferences(null);
        }

        /// <summary>
        /// Deletes a child element from the data model according to the containment and the given properties.
        /// This method is to be called by element descriptors, for instance.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <param name="descriptor">The containing descriptor.</param>
        /// <param name="fireEvent">Fire event indicator default is <c>true</c>.</param>
        internal void DeleteChild(BaseElement child, IDynamicDescriptor descriptor, bool fireEvent = true)
        {
            if (child == null)
            {
                return;
            }

            // The descriptor is looked up only when an event is needed. With fireEvent false and
            // no descriptor, no RemoveChild is done.
            if (descriptor == null && fireEvent)
            {
                descriptor = (IDynamicDescriptor)this.ClassInfo.GetDescriptorForElement(child, this);
            }

            this.DeleteChildrenInternal(new[] { child }, descriptor, fireEvent);
        }

        /// <summary>
        /// Deletes a child element from the data model according to the containment and the given properties.
        /// This method is to be called by element descriptors, for instance.
        /// </summary>
        /// <param name="listOfChildren">All children.</param>
        /// <param name="descriptor">The containing descriptor.</param>
        /// <param name="fireEvent">Fire event indicator default is <c>true</c>.</param>
        internal void DeleteChildren(IEnumerable<BaseElement> listOfChildren, IDynamicDescriptor descriptor, bool fireEvent = true)
        {
            // The sequence is materialized once, so it can be enumerated for both First() and the
            // deletion loop.
            IEnumerable<BaseElement> safeList = listOfChildren as IList<BaseElement> ?? listOfChildren.ToList();
            if (!safeList.Any())
            {
                return;
            }

            if (descriptor == null && fireEvent)
            {
                // The descriptor of the first child is used for all of them, which assumes the
                // children share one containing collection.
                descriptor = (IDynamicDescriptor)this.ClassInfo.GetDescriptorForElement(safeList.First(), this);
            }

            this.DeleteChildrenInternal(safeList, descriptor, fireEvent);
        }

        /// <summary>
        /// Internal method to delete the current entity with all its contained entities.
        /// </summary>
        internal void InternalDelete()
        {
            UserTransactionManager.CheckWrite();
            EvaluateResultForException(CheckIsAlive());
            // isInDeletion blocks re-entrant Delete calls that observers or handlers might
            // trigger.
            isInDeletion = true;
            // Setting DontNotify to false turns notifications back on, so descriptor value
            // deletions below still raise events.
            DontNotifyDialog.Set(false);

            // Observers and handlers are informed while the element and its values are still
            // intact.
            NotifyDeletion();
            DeleteElement();

            // Record the references that are no longer valid.
            var referringReferences = GetORForTarget().Where(item => !item.IsDeleted).ToList();
            foreach (var oRef in referringReferences)
            {
                oRef.TargetNotifyDeleted();
            }

            foreach (IInternalBaseDescriptor descriptor in ClassInfo.GetDescriptors(this).OfType<IInternalBaseDescriptor>())
            {
                descriptor.DeleteValues();
            }

            // Observers are cleared after DeleteValues, so notifications raised there still reach
            // them.
            Observers.Clear();
            isInDeletion = false;
            // The deleted flag is set last, and only after every step has succeeded. If any step
            // throws, isInDeletion stays true and the element is never marked deleted.
            IsDeletedDialog.Set(true);
        }

        /// <summary>
        /// Configures a newly created element. The optional configuring step has to be performed after the creation of
        /// an element and its insertion inside an owner element (e.g. via descriptor). The element will store the adequate
        /// type.
        /// </summary>
        protected virtual void Configure()
        {
            // Nothing to do in the base class.
        }

        /// <summary>
        /// Configures a newly created element for automation, needed for temporary elements.
        /// </summary>
        internal void ConfigureNewElement()
        {
            Configure();
        }

        void IBaseElementForComfortableAccess.ConfigureForAutomation()
        {
            Configure();
        }

        /// <summary>
        /// Initializes this element after it has been created by a deep copy.
        /// </summary>
        protected virtual void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // Nothing to do in the base class.
        }

        /// <summary>
        /// Deletes this element for comfortable access, i.e. performs all steps needed for Delete(), plus potential
        /// dependency handling. Throws an exception in case of missing permissions, which is an error situation that
        /// cannot be recovered from. Also user messages are reported as RawMessage for possible recovery.
        /// </summary>
        public bool DeleteForComfortableAccess()
        {
            return DeleteForComfortableAccess(new IBaseElement[] { this }, DeletionConfirmationMode.Default);
        }

        /// <summary>
        /// Gets all elements that have to be deleted together with this element.
        /// </summary>
        /// <returns>The deletion dependencies of this element.</returns>
        public IEnumerable<IBaseElement> GetAllDeletionDependencies()
        {
            return GetDeletionDependencies(new IBaseElement[] { this });
        }

        protected static bool DeleteForComfortableAccess(IEnumerable<IBaseElement> elements, DeletionConfirmationMode mode)
        {
            var safeElements = elements.ToList();
            // An empty input counts as success and shows no dialog.
            if (safeElements.Count == 0)
            {
                return true;
            }

            IEnumerable<IBaseElement> dependencies = GetDeletionDependencies(safeElements);

            // In AbortActionIfNotConfirmed mode confirmation is requested even without
            // dependencies, so the sources themselves need approval.
            bool handleSourcesLikeDependencies = mode == DeletionConfirmationMode.AbortActionIfNotConfirmed;

            if (dependencies.Any() || handleSourcesLikeDependencies)
            {
                DeletionConfirmationProperties deletionProperties = new DeletionConfirmationProperties
                {
                    DeletionDependencies = dependencies,
                    SourceElements = safeElements,
                    HandleSourcesLikeDependencies = handleSourcesLikeDependencies
                };

                switch (mode)
                {
                    case DeletionConfirmationMode.Default:
                    case DeletionConfirmationMode.AbortActionIfNotConfirmed:
                        BaseElementStatic.RequestDeletionConfirmation(null, deletionProperties);
                        break;
                    case DeletionConfirmationMode.NoConfirmation:
                        deletionProperties.DeletionConfirmed = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
                }

                // The confirmation request is expected to set DeletionConfirmed on the properties
                // object passed in.
                if (deletionProperties.DeletionConfirmed)
                {
                    // Target resolution is delayed until all deletions finish, avoiding repeated
                    // resolves per element.
                    using (AutosarReference.DelayTargetResolve())
                    {
                        foreach (var element in safeElements)
                        {
                            element.Delete();
                        }

                        // Dependencies are deleted after the sources. A dependency already removed
                        // as a descendant returns early from Delete.
                        foreach (var element in dependencies)
                        {
                            element.Delete();
                        }
                    }

                    return true;
                }

                // When the user has canceled the deletion, we return as well.
                return false;
            }

            using (AutosarReference.DelayTargetResolve())
            {
                foreach (var element in safeElements)
                {
                    element.Delete();
                }
            }

            return true;
        }

        private static ISet<IBaseElement> GetDeletionDependencies(IEnumerable<IBaseElement> elements)
        {
            List<IBaseElement> safeElements = elements.ToList();

            ISet<IBaseElement> allDependencies = new HashSet<IBaseElement>();
            // Each element must be a BaseElement; the foreach cast throws otherwise.
            foreach (BaseElement element in safeElements)
            {
                foreach (BaseElement dependency in GetDeletionDependenciesRecursively(element, safeElements))
                {
                    allDependencies.Add(dependency);
                }
            }

            // The dependencies can contain sources that are also descendants of other sources. If we want to reorder the dependencies, we can't simply delete the initially
            // found dependencies without any checks.
            foreach (BaseElement dependency in allDependencies.ToList())
            {
                // A dependency is dropped when one of its ancestors is also a dependency, because
                // deleting the ancestor removes it. Sources are not checked here.
                if (dependency.GetAncestors().Any(allDependencies.Contains))
                {
                    allDependencies.Remove(dependency);
                }
            }

            return allDependencies;
        }

        /// <summary>
        /// Gets all elements that are dependent upon this elements deletion, direct and indirect. The dependencies are not ensured to
        /// be ordered, i.e. to have the elements deleted without previous reordering.
        /// </summary>
        /// <param name="element">The element to start with.</param>
        /// <param name="deletionSources">The elements for which we want to retrieve the dependencies.</param>
        /// <returns>The dependencies.</returns>
        private static IEnumerable<IBaseElement> GetDeletionDependenciesRecursively(BaseElement element, IList<IBaseElement> deletionSources)
        {
            ISet<IBaseElement> allDependencies = new HashSet<IBaseElement>();

            IList<IBaseElement> newDependencies = new List<IBaseElement>();
            element.AddDeletionDependencies(allDependencies, newDependencies, deletionSources);

            // Breadth-first expansion: each round processes only the elements newly found in the
            // previous round, until none remain. This relies on AddDeletionDependenciesInternal
            // reporting an element as new only once, so that cycles stop.
            while (newDependencies.Count > 0)
            {
                IList<IBaseElement> temp = new List<IBaseElement>();

                foreach (var newDependency in newDependencies)
                {
                    ((BaseElement)newDependency).AddDeletionDependencies(allDependencies, temp, deletionSources);
                }

                newDependencies = temp;
            }

            return allDependencies;
        }

        private void AddDeletionDependencies(ISet<IBaseElement> allDependencies, IList<IBaseElement> newDependencies, IList<IBaseElement> deletionSources)
        {
            if (this is ISupportsDependencyDeletion supportsDependencyDeletion)
            {
                AddDeletionDependenciesInternal(supportsDependencyDeletion, allDependencies, newDependencies, deletionSources);
            }

            // While a dialog is open, children are visited one by one. Otherwise a single subtree
            // query collects every ISupportsDependencyDeletion element, including this one.
            if (IsDialogOpen())
            {
                // We can't use subtree methods when dialogs are open (splittable lists are currently not handled correctly), so we iterate over all child elements.
                foreach (BaseElement element in ClassInfo.GetOwnedElements(this))
                {
                    element.AddDeletionDependencies(allDependencies, newDependencies, deletionSources);
                }
            }
            else
            {
                foreach (var element in this.GetTypeFromSubtree<ISupportsDependencyDeletion>())
                {
                    AddDeletionDependenciesInternal(element, allDependencies, newDependencies, deletionSources);
                }
            }
        }

        private static void AddDeletionDependenciesInternal(ISupportsDependencyDeletion element, ISet<IBaseElement> allDependencies, IList<IBaseElement> newDependencies, IList<IBaseElement> deletionSources)
        {
            foreach (IBaseElement dependency in element.GetDirectDeletionDependencies())
            {
                // Sources are deleted anyway; an element is reported as new only once, so cycles stop.
                if (dependency != null && !dependency.IsDeleted && !deletionSources.Contains(dependency) && allDependencies.Add(dependency))
                {
                    newDependencies.Add(dependency);
                }
            }
        }

        private IEnumerable<IBaseElement> GetAncestors()
        {
            var ancestor = this.Owner;
            while (ancestor != null)
            {
                yield return ancestor;
                ancestor = ancestor.Owner;
            }
        }

        /// <summary>
        /// Creates an exact copy of the current element that has no reference to it.
        /// All new elements get a "/Copy of {oldname}" name for short name, long name, etc.
        /// The internal dictionaries etc. are updated accordingly.
        /// Note: Prototype elements will be copied "shallow", deep copy for prototypes is not supported.
        ///       If a prototype instance is copied, the child elements of the instance won't be copied.
        ///
        /// DeepCopyElement and CreateElementForCopy form a pair and as such CreateElementForCopy must be implemented accordingly if DeepCopyElement is overridden.
        /// </summary>
        /// <typeparam name="T">Type of the element to return.</typeparam>
        /// <param name="newOwner">The owner for the new element.</param>
        /// <param name="copyProtocol">The actual dictionary with elements already copied.</param>
        /// <returns>A copy of this element.</returns>
        public T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // An element that was already copied returns its existing copy. This keeps shared and
            // cyclic structures intact and makes each element copied only once.
            if (copyProtocol.Contains(this))
            {
                return (T)copyProtocol[this];
            }
            BaseElement resultBaseElement = CreateElementForCopy(newOwner, copyProtocol);

            if (resultBaseElement != null)
            {
                // ToDictionary throws if two descriptors share a PropertyName. Every descriptor
                // must also be an IDynamicDescriptor, or the Cast throws.
                Dictionary<string, IDynamicDescriptor> descriptorDictionary = Descriptors.Cast<IDynamicDescriptor>().ToDictionary(descriptor => descriptor.PropertyName);

                List<IInternalBaseDescriptor> mixedContentDescriptors = new List<IInternalBaseDescriptor>();
                foreach (IInternalBaseDescriptor descriptor in resultBaseElement.Descriptors.OfType<IInternalBaseDescriptor>())
                {
                    // descriptors can be mixed-content descritpors for for Xml serialization. 
                    // These descriptors have no correspondent entries in descriptorDictionary. 
                    // Mixed-content descritpors shall be handled after the last iteration, in their order.
                    if (descriptor.IsMixedContentDescriptor)
                    {
                        mixedContentDescriptors.Add(descriptor);
                    }
                    else
                    {
                        // Every non-mixed descriptor of the copy needs a same-named descriptor on
                        // the source, or the indexer throws KeyNotFoundException.
                        descriptor.CloneValues(descriptorDictionary[descriptor.PropertyName], copyProtocol);
                    }
                }
                foreach (IInternalBaseDescriptor descriptor in mixedContentDescriptors)
                {
                    descriptor.CloneValues(descriptorDictionary[descriptor.PropertyName], copyProtocol);
                }

                resultBaseElement.InitializeAfterDeepCopy(copyProtocol);
            }

            // Returns default(T), which is null for reference types, when the element does not
            // support copying.
            return (T)(object)resultBaseElement;
        }

        /// <summary>
        /// Creates an exact copy of the current element that has no reference to it.
        /// All new elements get a "/Copy of {oldname}" name for short name, long name, etc.
        /// The internal dictionaries etc. are updated accordingly.
        /// </summary>
        /// <returns>Returns a new element.</returns>
        public T DeepCopy<T>()
        {
            ICloneProtocol dummyCopyPartner = null;
            return DeepCopy<T>(ref dummyCopyPartner);
        }

        /// <summary>
        /// Creates an exact copy of the current element that has no reference to it.
        /// All new elements get a "/Copy of {oldname}" name for short name, long name, etc.
        /// The internal dictionaries etc. are updated accordingly.
        /// The copy protocol "copyPartner" that is passed by reference can be optionally deactivated  by setting it to null in the call, but must not be null at start.
        /// </summary>
        /// <remarks>ICopyProtocol based on the torneTec.ZalmeRa.Entities.EntityFoundation.Core interface.</remarks>
        /// <returns>Returns a new element.</returns>
        public T DeepCopy<T>(ref ICloneProtocol copyPartner)
        {
             return this.DeepCopy<T>(ref copyPartner, null);
        }

        /// <summary>
        /// Creates an exact copy of the current element with optional defined new owner that has no reference to it.
        /// All new elements get a "/Copy of {oldname}" name for short name, long name, etc.
        /// The internal dictionaries etc. are updated accordingly.
        /// The copy protocol "copyPartner" that is passed by reference can be optionally deactivated  by setting it to null in the call.
        /// </summary>
        /// <remarks>ICopyProtocol based on the torneTec.ZalmeRa.Entities.EntityFoundation.Core interface.</remarks>
        /// <returns>Returns a new element.</returns>
        protected T DeepCopy<T>(ref ICloneProtocol copyPartner, IBaseElement newOwner)
        {
            if (copyPartner == null)
            {
                // With no protocol given, a new one is created and handed back through ref.
                copyPartner = new DeepCopyProtocol();
            }

            T copy;

            // The copy is built as a temporary entity. It is not registered in the dictionaries,
            // undo tracking is skipped, and reference resolution waits until the block ends.
            using (AutosarReference.DelayTargetResolve())
            using (TempElementMonitorStatic.TempElementCreation())
            using (UndoRedoManager.IgnoreUndoRedoTracking())
            {
                // copyPartner must be a DeepCopyProtocol, since any other ICloneProtocol throws
                // InvalidCastException.
                copy = DeepCopyElement<T>(newOwner, (DeepCopyProtocol)copyPartner);
                ((DeepCopyProtocol)copyPartner).UpdateUnresolvedObjectReferences();
            }

            return copy;
        }

         /// <summary>
        /// Creates an exact copy of the current element that has no reference to it.
        /// All new elements get a "/Copy of {oldname}" name for short name, long name, etc.
        /// The internal dictionaries etc. are updated accordingly.
        /// </summary>
        /// <returns>Returns a new element.</returns>
        public object Clone()
        {
            return DeepCopy<object>();
        }

        /// <summary>
        /// Returns a <see cref="ElementCheckResult"/> argument. The method throws an exception
        /// wrapped in the argument if this result evaluates to <c>false</c>.
        /// </summary>
        /// <param name="result">Argument.</param>
        /// <returns>The same argument.</returns>
        protected internal static ElementCheckResult EvaluateResultForException(ElementCheckResult result)
        {
            // ElementCheckResult converts implicitly to bool. A failing result is turned into its
            // stored exception.
            if (!result)
            {
                throw result.Exception;
            }

            return result;
        }

        /// <summary>
        /// Opens a <see cref="IDialogContainer"/> that can be used to configure an element parameter.
        /// </summary>
        ///
        /// <returns>The dialog object to configure an element type parameter.</returns>
        public IDialogContainer OpenDialog()
        {
            return new DialogContainer();
        }

        /// <summary>
        /// Returns <c>true</c> if at least one dialog is open.
        /// </summary>
        public static bool IsDialogOpen()
        {
            return DialogContainer.IsDialogOpen();
        }


        /// <summary>
        /// Gets the descriptor for all <see cref="IElementObserver"/> instances belonging to this instance.
        /// </summary>
        public IPrimitiveListDescriptor<IElementObserver> Observers
        {
            get
            {
                observersDescriptor = observersDescriptor ?? new DiscreetListDescriptor<IElementObserver>();
                if (!observersDescriptor.IsInitialized)
                {
                    // The list descriptor is initialized with bounds 0 and 255.
                    observersDescriptor.Initialize(this, ObserversStatic, false, 0, 255, false, null, null, null, null, false);
                }

                return observersDescriptor;
            }
        }

        /// <summary>
        /// Static access to descriptor for observer entities.
        /// </summary>
        private static IPrimitiveListDescriptorStatic ObserversStaticLocal { get; set; }

        /// <summary>
        /// Gets the descriptor of the static <see cref="ObserversStatic"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic ObserversStatic
        {
            get
            {
                IPrimitiveListDescriptorStatic staticDescriptor = ObserversStaticLocal;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveListDescriptorStatic("Observers");
                    ObserversStaticLocal = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        void IElementObservable.RegisterObserver(IElementObserver observer)
        {
            // Only BaseElement observers are accepted; any other implementation is silently
            // ignored.
            if (!(observer is BaseElement))
            {
                return;
            }
            // Only add the observer if there is not already one added with the same identity.
            if (Observers.All(item => !ReferenceEquals(item, observer)))
            {
                Observers.Add(observer);
            }
        }

        void IElementObservable.UnregisterObserver(IElementObserver observer)
        {
            // Returns early without forcing the observer list into existence.
            if (observersDescriptor == null || !(observer is BaseElement))
            {
                return;
            }

            foreach (var oldObserver in Observers.Where(item => ReferenceEquals(item, observer)).ToList())
            {
                Observers.Remove(oldObserver);
            }
        }

        /// <summary>
        /// This method should be called when this element gets deleted. It will
        /// inform all respectively registered observers of this fact.
        /// </summary>
        private void NotifyDeletionObservers()
        {
            if (observersDescriptor == null)
            {
                return;
            }

            // The observer list is copied first, so observers may unregister while being notified.
            foreach (var observer in Observers.OfType<IDeletionObserver>().ToList())
            {
                observer.NotifyElementDeleted(this);
            }
        }

        private event EventHandler DeletionHandlers;

        /// <summary>
        /// Describes an event handler to be invoked after this elements is deleted.
        /// The passed Object is the deleted element. Set to null if the model is not accessible (dispose model itself, project etc.).
        /// The generic instance registration method will detect event handlers that could prevent the garbage collection of the deleted element, thus throwing an <see cref="WrongTypeForDeletedException"/>.
        /// You should use a weak event handler with WPF.
        /// </summary>
        /// <remarks>
        /// (BaseElement) cannot be registered for this event. Instead use <see cref="Observers"/> with a supporting class as follows:
        /// A supporting class has to implement the <see cref="IDeletionObserver"/> interface which is in this case identical to <see cref="IBaseElement"/>.
        /// </remarks>
        public event EventHandler NotifyDeleted
        {
            add
            {
                // BaseElement targets are rejected so that elements can only link to each other
                // through Observers.
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForDeletedException((BaseElement)value.Target);
                }

                // While a dialog is open, handlers go into a separate store, and the same handler
                // may be added more than once there.
                if (IsDialogOpen())
                {
                    if (dialogEvents == null)
                    {
                        dialogEvents = new DialogEvents(this);
                    }
                    dialogEvents.Notify += value;
                }
                else if (DeletionHandlers == null || !DeletionHandlers.GetInvocationList().Contains(value))
                {
                    DeletionHandlers += value;
                }
            }

            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForDeletedException((BaseElement)value.Target);
                }

                if (IsDialogOpen())
                {
                    if (dialogEvents != null)
                    {
                        dialogEvents.Notify -= value;
                    }
                }
                else
                {
                    DeletionHandlers -= value;
                }
            }
        }

        internal void NotifyDeletion()
        {
            NotifyDeletionObservers();
            // Only handlers from the current mode fire: dialog handlers while a dialog is open,
            // otherwise the regular ones.
            var eventHandler = IsDialogOpen()
                ? dialogEvents?.GetNotifyDeletedEventHandler()
                : DeletionHandlers;

            eventHandler?.Invoke(this,
                new EventArgs());
        }

        /// <summary>
        /// Gets the descriptor that holds a <c>DateTime</c> for holding the last modified time.
        /// </summary>
        public IPrimitiveDescriptor<DateTime> LastModifiedOn
        {
            get
            {
                lastModifiedOnDescriptor = lastModifiedOnDescriptor ?? new DiscreetPropertyDescriptor<DateTime>();

                if (!lastModifiedOnDescriptor.IsInitialized)
                {
                    lastModifiedOnDescriptor.Initialize(this, LastModifiedOnStatic, false, false, null, true, true, false);
                }

                return lastModifiedOnDescriptor;
            }
        }

        /// <summary>
        /// Static access to descriptor.
        /// </summary>
        private static IPrimitiveDescriptorStatic LastModifiedOnPrivateStatic { get; set; }

        /// <summary>
        /// Gets the Descriptor Static instance for the <see cref="LastModifiedOn"/> property.
        /// </summary>
        public static IPrimitiveDescriptorStatic LastModifiedOnStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = LastModifiedOnPrivateStatic;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("LastModifiedOn");
                    LastModifiedOnPrivateStatic = staticDescriptor;
                }

                return staticDescriptor;
            }
        }

        /// <summary>
        /// Returns the time stamp of the last modification performed on the element.
        /// </summary>
        /// <returns><c>DateTime</c> object which shows last modification time.</returns>
        public DateTime GetLastModifiedTimeStamp()
        {
            return LastModifiedOn.Value;
        }

        private void SetLastModifiedTimeStamp(DateTime time)
        {
            // While any interrupt monitor is alive, neither this element nor its owners are
            // stamped.
            if (IsTimeStampInterrupted)
            {
                return;
            }

            // The time stamp is stored as UTC. Values that are already UTC stay unchanged.
            time = time.ToUniversalTime();
            // Stamping follows a change and is no change of its own: it is not recorded for undo,
            // so one edit stays one undo step.
            using (UndoRedoManager.IgnoreUndoRedoTracking())
            {
                LastModifiedOn.Set(time);
            }

            // Propagation stops at the project, which is the only element that keeps its own stamp
            // without passing it further up.
            if (Owner == null || this is IProject)
            {
                return;
            }
            // Set recursively time to all owners of this element.
            OwnerDescriptor.Value.SetLastModifiedTimeStamp(time);
        }

        /// <summary>
        /// This is a counter rather than a flag, so nested monitors work. For example, two live
        /// monitors give 2, and the interruption lasts until both are disposed.
        /// </summary>
        private static int isTimeStampInterrupted;

        /// <summary>
        /// <c>true</c> while the update of the last modified time stamp is interrupted.
        /// </summary>
        public static bool IsTimeStampInterrupted => isTimeStampInterrupted != 0;

        /// <summary>
        /// Provides method to set the update of the user properties while this monitor exists.
        /// </summary>
        /// <returns>An <see cref="ITimeStampInterruptedMonitor"/>, which holds the <see cref="IsTimeStampInterrupted"/> to <c>true</c> while it exists.</returns>
        public ITimeStampInterruptedMonitor InterruptTimeStamp()
        {
            return new TimeStampInterruptedMonitor();
        }

        /// <summary>
        /// Implementation of the public <see cref="ITimeStampInterruptedMonitor"/> interface.
        /// </summary>
        public class TimeStampInterruptedMonitor : ITimeStampInterruptedMonitor
        {
            /// <summary>
            /// Creates an instance of this monitor class.
            /// </summary>
            internal TimeStampInterruptedMonitor()
            {
                BaseElement.isTimeStampInterrupted++;
            }

            /// <summary>
            /// Frees the <c>IsTimeStampInterrupted</c> that was set to <c>true</c> within the constructor.
            /// </summary>
            public void Dispose()
            {
                // The guard keeps the counter from going negative when Dispose is called twice. A
                // double Dispose can still release another monitor's hold early.
                if (BaseElement.isTimeStampInterrupted > 0)
                {
                    BaseElement.isTimeStampInterrupted--;
                }
            }
        }

        #region Notifications


        protected void NotifyPropertyObservers(string name)
        {
            if (observersDescriptor == null)
            {
                return;
            }

            foreach (var observer in Observers.OfType<IPropertyObserver>().ToList())
            {
                observer.NotifyEntityPropertyChanged(this, name);
            }
        }

        /// <summary>
        ///  Notify the owners entity for show to the using environment that there was a property change.
        /// </summary>
        /// <param name="propertyName">The property name of this entity.</param>
        /// <param name="descriptor">The descriptor belonging to this event.</param>
        protected virtual void NotifyOwnerAfterPropertyChanged(string propertyName, IBaseDescriptor descriptor)
        {
            PropagateModified(new PropagatePropertyChangedEventArgs(this, propertyName, descriptor));
        }

        private event PropertyChangedEventHandler PropertyChangedHandlers;

        /// <summary>
        /// Closes the events registered for the given dialog and releases them if no longer needed.
        /// </summary>
        /// <param name="container">The dialog container that is closed.</param>
        public virtual void CloseDialog(IDialogContainer container)
        {
            if (dialogEvents == null)
            {
                return;
            }

            dialogEvents.CloseDialogEvents(container);
            if (!dialogEvents.IsNeeded)
            {
                dialogEvents = null;
            }
        }

        /// <summary>
        /// Describes the event handler to be invoked when the value of a property is changed.
        /// The passed Object is the sender which is always a SD entity.
        /// The PropertyChangedEventArgs.PropertyName represents the property (its name in the SD entity).
        /// The generic instance registration method will detect event handlers that could prevent the garbage collection of the deleted element, thus throwing an <see cref="WrongTypeForPropertyChangedException"/>.
        /// You should use a weak event handler with WPF.
        /// </summary>
        /// <remarks>
        /// (BaseElement) cannot be registered for this event. Instead use <see cref="Observers"/> with a supporting class as follows:
        /// A supporting class has to implement the <see cref="IPropertyObserver"/> interface.
        /// </remarks>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                   // Registration during temporary-entity creation is ignored silently, not
                   // queued.
                   if (TempElementMonitorStatic.CreateTempEntity)
                   {
                       return;
                   }

                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException((BaseElement)value.Target);
                }

                if (IsDialogOpen())
                {
                    if (dialogEvents == null)
                    {
                        dialogEvents = new DialogEvents(this);
                    }
                    dialogEvents.PropertyChangedEvent += value;
                    // Read-only descriptors refresh their notifications whenever a dialog handler
                    // is added or removed.
                    ClassInfo.GetDescriptors(this).OfType<IInternalReadOnlyDescriptor>().ToList().ForEach(d => d.UpdateNotification());
                }
                else if (PropertyChangedHandlers == null || !PropertyChangedHandlers.GetInvocationList().Contains(value))
                {
                    PropertyChangedHandlers += value;
                }
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException((BaseElement)value.Target);
                }

                if (IsDialogOpen())
                {
                    if (dialogEvents == null)
                    {
                        return;
                    }

                    dialogEvents.PropertyChangedEvent -= value;
                    ClassInfo.GetDescriptors(this).OfType<IInternalReadOnlyDescriptor>().ToList().ForEach(d => d.UpdateNotification());
                }
                else
                {
                    PropertyChangedHandlers -= value;
                }
            }
        }

        /// <summary>
        /// Notifies the values of a property. This may be required in case of elements
        /// that wrap other entities. The notification does not recurse into the wrapped entity.
        /// </summary>
        /// <param name="propertyName">The entity property to notify.</param>
        /// <param name="setDirty">If <code>true</code>, the project representing the element will be set dirty.</param>
        public void NotifyPropertyChanged(string propertyName, bool setDirty = true)
        {
            NotifyPropertyChanged(propertyName, null, setDirty);
        }

        /// <summary>
        /// Notifies the values of a property. This may be required in case of elements
        /// that wrap other entities. The notification does not recurse into the wrapped entity.
        /// </summary>
        /// <param name="propertyName">The entity property to notify.</param>
        /// <param name="descriptor">The associated descriptor.</param>
        /// <param name="setDirty">If <code>true</code>, the project representing the element will be set dirty.</param>
        internal void NotifyPropertyChanged(string propertyName, IBaseDescriptor descriptor, bool setDirty = true)
        {
            // Changes made inside dialogs do not update the modification stamp.
            if (!IsDialogOpen())
            {
                SetLastModifiedTimeStamp(DateTime.UtcNow);
            }

            // Dependent property names are expanded recursively. Cyclic dependencies would not
            // terminate.
            foreach (string eventPropertyName in GetPropertyChangedEventNames(propertyName))
            {
                NotifyOwnerAfterPropertyChanged(eventPropertyName, descriptor);
                NotifyPropertyObservers(eventPropertyName);

                // Owner propagation and observers always run. DoNotify suppresses only descriptor
                // notifications and events.
                if (!DoNotify)
                {
                    continue;
                }

                // A passed descriptor applies only to the first name. It is reset afterwards, so
                // dependent names look up their own descriptor.
                descriptor = descriptor ?? ClassInfo.GetDescriptor(this, eventPropertyName);

                if (descriptor != null)
                {
                    (descriptor as IPropertyChangeDescriptor)?.NotifyPropertyChanged();
                    if (descriptor.NotificationDescriptor is IPropertyChangeDescriptorStatic notificationDescriptor)
                    {
                        notificationDescriptor.NotifyPropertyChanged(new StaticPropertyChangedEventArgs(eventPropertyName, this, notificationDescriptor));
                    }
                    descriptor = null;
                }

                if (IsDialogOpen())
                {
                    dialogEvents?.GetActualPropertyChangedEventHandler()?.Invoke(this, new PropertyChangedEventArgs(eventPropertyName));
                }
                else
                {
                    PropertyChangedHandlers?.Invoke(this, new PropertyChangedEventArgs(eventPropertyName));
                }
            }

            if (setDirty)
            {
                ProjectIsDirty = true;
            }
        }

        /// <summary>
        /// Gets all names of the property that has changed (including dependent properties).
        /// </summary>
        /// <param name="propertyName">The property that has changed.</param>
        /// <returns>An enumeration of all names of the property that has changed and of the dependent properties.</returns>
        private IEnumerable<string> GetPropertyChangedEventNames(string propertyName)
        {
            yield return propertyName;
            foreach (string dependentProperty in GetDependentProperties(propertyName).SelectMany(GetPropertyChangedEventNames))
            {
                yield return dependentProperty;
            }
        }

        /// <summary>
        /// Provides the properties that are dependent on certain property.
        /// </summary>
        /// <param name="propertyName">The property in question.</param>
        /// <returns>The properties that depent on the given one. The returned properties are to be analysed in an iterative manner.</returns>
        protected virtual IEnumerable<string> GetDependentProperties(string propertyName)
        {
            yield break;
        }


        /// <summary>
        /// The wrapper method to notify all the registered collection observers.
        /// </summary>
        /// <param name="propertyName">The name of the collection property.</param>
        /// <param name="action">The CollectionChangeAction.</param>
        /// <param name="item">The changed item.</param>
        private void NotifyCollectionObservers(string propertyName, NotifyCollectionChangedAction action, object item)
        {
            if (observersDescriptor == null)
            {
                return;
            }

            foreach (var observer in Observers.OfType<ICollectionObserver>().ToList())
            {
                observer.NotifyEntityCollectionChanged(this, propertyName, action, item);
            }
        }

        /// <summary>
        /// Sends the Changed event values of a collection. This may be required in case of elements that wrap
        /// other entities or collections. The notification does not recurse into the wrapped entity,
        /// but creates a new changed event on the owner (this).
        /// </summary>
        /// <param name="descriptor">The IBaseDescriptor associated with the Collection.</param>
        /// <param name="action">The CollectionChangeAction.</param>
        /// <param name="item">The item.</param>
        /// <param name="setDirty">If <code>true</code>, the project representing the element will be set dirty.</param>
        public void NotifyCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item = null, bool setDirty = true)
        {
            if (!IsDialogOpen())
            {
                SetLastModifiedTimeStamp(DateTime.UtcNow);
            }

            NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            // descriptor must not be null, because PropertyName is read without a check.
            NotifyCollectionObservers(descriptor.PropertyName, action, item);

            if (descriptor is ICollectionChangeDescriptor collectionChangeDescriptor)
            {
                collectionChangeDescriptor.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(action, item));
                if (descriptor.NotificationDescriptor is ICollectionChangeDescriptorStatic notificationDescriptor)
                {
                    notificationDescriptor.NotifyCollectionChanged(new StaticListChangedEventArgs(action, item, this, notificationDescriptor));
                }
            }

            if (setDirty)
            {
                ProjectIsDirty = true;
            }
        }

        /// <summary>
        ///     Notify the owners entity for show to the using environment that there was a property change.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="action">The action.</param>
        /// <param name="item">The item.</param>
        protected virtual void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            PropagateModified(new PropagateCollectionChangedEventArgs(action, item, this, descriptor));
        }

        /// <summary>
        ///  Notification to owners that could be a higher-level operator of this global or unqiue element.
        /// </summary>
        protected virtual void PropagateModified(IPropagateChangedEventArgs e)
        {
            ((BaseElement)Owner)?.PropagateModified(e);
        }

        /// <summary>
        /// This method should be called when the element or one of its descendants is changed.
        /// It will inform all respectively registered observers of this change.
        /// </summary>
        protected void NotifyModifiedObservers(IPropagateChangedEventArgs eventArgs)
        {
            if (observersDescriptor == null)
            {
                return;
            }

            foreach (var observer in Observers.OfType<INotifyModifiedObserver>().ToList())
            {
                observer.NotifyModified(this, eventArgs);
            }
        }
        #endregion Notifications


        /// <summary>
        ///  Initialize the Entity Foundation with all necessary dictionaries.
        /// </summary>
        /// <param name="derivedTypesDict">A dictionary that deals the derived types for our entity objects.</param>
        /// <param name="arNameToPersistentTypesDict">A dictionary that converts constructed iso-compatible names to our entity types.</param>
        protected static void InitializeEntityFoundation(Dictionary<Type, HashSet<Type>> derivedTypesDict,
                                                              Dictionary<string, List<Type>> arNameToPersistentTypesDict)
        {
            derivedTypes = derivedTypesDict;
            arNameToPersistentTypes = arNameToPersistentTypesDict;
        }

        /// <summary>
        /// Returns the dictionary of reference to derived types.
        /// </summary>
        protected static Dictionary<Type, HashSet<Type>> DerivedTypes => derivedTypes;


        /// <summary>
        /// Returns the dictionary for conversion of an iso string to element types.
        /// </summary>
        protected static Dictionary<string, List<Type>> ARNameToPersistentTypes => arNameToPersistentTypes;


        /// <summary>
        /// Returns class names for all objects this entity supports.
        /// </summary>
        protected static IEnumerable<string> SearchableTypes
        {
            // Only names whose types are all IReferrable are included, in ordinal sort order. The
            // result is computed once and cached, so it must not be read before
            // InitializeEntityFoundation.
            get => searchableTypes ?? (searchableTypes = ARNameToPersistentTypes.Keys.Where(k => ARNameToPersistentTypes[k].TrueForAll(v => typeof(IReferrable).IsAssignableFrom(v))).OrderBy(n => n));
        }

        /// <summary>
        /// Events that are registered while a dialog is open.
        /// </summary>
        [TransientField]
        private DialogEvents dialogEvents;

        private static Dictionary<Type, HashSet<Type>> derivedTypes;

        private static Dictionary<string, List<Type>> arNameToPersistentTypes;

        private static IEnumerable<string> searchableTypes;
        /// <summary>
        /// This Method resets the ElementTouchedByXml state in Containerelements and Descriptors.
        /// It will be overriden in DynamicDescriptor. This method is used whenever a new XML is read in.
        /// </summary>
        public virtual void ClearTouchedByXmlRead()
        {
            foreach (IBaseElement element in OwnedEntities)
            {
                element.ClearTouchedByXmlRead();
            }
        }

        /// <summary>
        /// Splittable Descriptors need method for this additional activity.
        /// </summary>
        /// <param name="suppressEvent">indicates if descriptor should send event for temp model creation.</param>
        protected virtual void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
        }

        /// <summary>
        /// Indicates if entity is splittable.
        /// </summary>
        public virtual bool IsSplitable
        {
            get { return false; }
        }

        #endregion internal

    }
}
