using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using torneTec.ZalmeRa.Components.Pool;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.ExtendedEventSystem;
using torneTec.ZalmeRa.Core.Logging;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.Exceptions;

using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.RT.PersistentClassesRegistry;

using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Base element of all entities.
    /// </summary>
    [Serializable]
    [NamedPropertyChangedEvent("IsWriteable")]
    [NamedPropertyChangedEvent("ActualImage")]
    [Editor("torneTec.ZalmeRa.Components.EntityPropertyEditor, torneTec.ZalmeRa.Components.PropertyInspector", 
        typeof(ComponentEditor))]
    [NamedPropertyChangedEvent("IsLocked")]
    [NamedPropertyChangedEvent("Owner")]
    [NamedPropertyChangedEvent("AutosarUUID")]
    [NamedPropertyChangedEvent("IsFaulty")]
    [Telerik.OpenAccess.PersistentAttribute(IdentityField = "sdId", VersionField = "version")]
    public abstract partial class BaseElement : IBaseElement, IEntityId, ICloneableEntity, IContainsIcons, INotifyPropertyChanged, ICloneable, IBaseElementForPool, IElementObservable, IMayBeDeleted, IAmCloneableWithPrototol, IAmAChild
    {

        #region Constants

        /// <summary>
        /// Size (number of chars) of very small columns in database.
        /// </summary>
        public const Int32 DBColumnSizeSmallest = 10;
        /// <summary>
        /// Size (number of chars) of small columns in database.
        /// </summary>
        public const Int32 DBColumnSizeSmall = 128;
        /// <summary>
        /// Size (number of chars) of normal columns in database.
        /// </summary>
        public const Int32 DBColumnSizeNormal = 256;
        /// <summary>
        /// Size (number of chars) of large columns in database.
        /// </summary>
        public const Int32 DBColumnSizeLarge = 512;
        /// <summary>
        /// Size (number of chars) of very large columns in database.
        /// </summary>
        public const Int32 DBColumnSizeLarger = 4000;
        /// <summary>
        /// Size (number of chars) of huge columns in database.
        /// </summary>
        public const Int32 DBColumnSizeLargest = 32000;

        /// <summary>
        /// Used in copy process, before we perform a flush (only for reasons of better performance).
        /// </summary>
        public const Int32 MaximumNewInstancesBeforeFlush = 1000;

        #endregion

        #region Attributes

        [ManuallyMappedField]
        private Int32 classId;
        [ManuallyMappedField]
        private Int32 version;
        [ManuallyMappedField]
        private Guid sdId;

        private IBaseElement owner;
        [NonSerialized]
        [TransientField]
        private Boolean isDeleted;

        private static Int32 createTempEntity;
        private static Int32 deepUpdateRunning;
        private static IPoolEntities pool;

        [NonSerialized]
        [TransientField]
        private Boolean doNotify = true;
        
        private bool toDelete;
        [TransientField]
        private bool isReferencedByOR;
        [TransientAttribute]
        private static BaseElement deletionRoot;

        private IList<BaseElementObserverListProxy> observers = new List<BaseElementObserverListProxy>();
        private static readonly string actualUser = Environment.UserName;
        
        #endregion

        #region Properties

        #region Icon

        /// <summary>
        /// In this method the behavior can be customized for the property <see cref="BaseElement.DefaultWinformsImage"/>.
        /// The empty default implementation returns defaultImage.
        /// </summary>
        /// <param name="defaultImage">The value of the static element icon</param>
        /// <returns><see cref="System.Drawing.Image"/> computed from defaultImage</returns>
        protected virtual Image DefaultWinformsImageToActualImage(Image defaultImage)
        {
            return defaultImage;
        }

        /// <summary>
        /// In this method the behavior can be customized for the property <see cref="BaseElement.DefaultWpfImage"/>
        /// The empty default implementation returns defaultImage.
        /// </summary>
        /// <param name="defaultImage">The value of the static element icon</param>
        /// <returns><see cref="System.Windows.Controls.Image"/> computed from defaultImage</returns>
        protected virtual System.Windows.Controls.Image DefaultWpfImageToActualImage(System.Windows.Controls.Image defaultImage)
        {
            return defaultImage;
        }

        /// <summary>
        /// Gets the image (as <see cref="System.Drawing.Image"/>) that represents
        /// the class. Corresponds to <see cref="DomainClassInfo.DefaultWinformsIcon"/>.
        /// </summary>
        /// <value>The default representing image as <see cref="System.Drawing.Image"/>.</value>
        [UncheckedGetter]    // no changed event necessary, never changed
        public Image DefaultWinformsImage
        {
            get
            {
                return ClassInfo.DefaultWinformsIcon;
            }
        }

        /// <summary>
        /// Gets the image (as <see cref="System.Windows.Controls.Image"/>) that represents
        /// the class. Corresponds to <see cref="DomainClassInfo.DefaultWpfIcon"/>.
        /// </summary>
        /// <value>The default representing image as <see cref="System.Windows.Controls.Image"/>.</value>
        [UncheckedGetter]    // no changed event necessary, never changed
        public System.Windows.Controls.Image DefaultWpfImage
        {
            get
            {
                return ClassInfo.DefaultWpfIcon;
            }
        }

        /// <summary>
        /// Gets the actual <see cref="System.Drawing.Image"/>. 
        /// If the Icon must be changed dynamically please notify the PropertyChanged event
        /// with the property name "ActualCombinedImage".
        /// </summary>
        /// <value><see cref="DefaultWinformsImage"/> overridden by
        /// <see cref="DefaultWinformsImageToActualImage"/>.</value>
        [UncheckedGetter]
        public Image ActualWinformsImage
        {
            get
            {
                return DefaultWinformsImageToActualImage(DefaultWinformsImage);
            }
        }

        /// <summary>
        /// Gets the actual <see cref="System.Windows.Controls.Image"/>. 
        /// If the Icon must be changed dynamically please notify the PropertyChanged event
        /// with the property name "ActualWpfImage".
        /// </summary>
        /// <value><see cref="DefaultWpfImage"/> overridden by
        /// <see cref="DefaultWpfImageToActualImage"/>.</value>
        [UncheckedGetter]
        public System.Windows.Controls.Image ActualWpfImage
        {
            get
            {
                return DefaultWpfImageToActualImage(DefaultWpfImage);
            }
        }

        #endregion

        #region Descriptors

        /// <summary>
        /// Gets the core descriptors of the entity (all property descriptors returned by <see cref="DomainClassInfo.GetDescriptors"/>).
        /// </summary>
        public IEnumerable<IBaseDescriptor> Descriptors
        {
            get
            {
                return this.ClassInfo.GetDescriptors(this);
            }
        }

        /// <summary>
        /// Gets the visible descriptors of the element (all with <see cref="IBaseDescriptor.IsVisible"/> == <code>true</code>.
        /// </summary>
        public IEnumerable<IBaseDescriptor> VisibleDescriptors
        {
            get
            {
                return Descriptors.Where(item => item.IsVisible);
            }
        }

        /// <summary>
        /// Gets the descriptors for object references of the entity (all property descriptors returned by <see cref="DomainClassInfo.GetORefDescriptors"/>
        /// used only for resolving ORs on ANY deletion (project or subtree deletion only).
        /// </summary>
        public IEnumerable<IBaseDescriptor> ORDescriptors
        {
            get
            {
                return ClassInfo.GetORefDescriptors(this);
            }
        }

        #endregion

        #region ClassInfo

        /// <summary>
        /// Gets the description of the class of the object.
        /// </summary>
        /// <value>The class description.</value>
        [UncheckedGetter]    // no changed event necessary, already unique
        public DomainClassInfo ClassInfo
        {
            get
            {
                return DomainClassInfo.GetDomainClass(this.GetType());
            }
        }

        #endregion

        #region Version

        /// <summary>
        /// Gets the persisted class id of this element (<c>classId</c>).
        /// </summary>
        public Int32 ClassId
        {
            get { return this.classId; }
        }

        /// <summary>
        /// <see cref="Telerik.OpenAccess.PersistentAttribute.VersionField"/> for this class (<c>version</c>).
        /// </summary>
        public Int32 Version
        {
            get { return this.version; }
        }

        #endregion

        #region SdId

        /// <summary>
        /// Gets the (SD-internal) ID for an object. It is set on instance construction.
        /// </summary>
        /// <value>The object ID.</value>
        [UncheckedGetter]    // no changed event necessary, already unique
        [Browsable(true)]
        public Guid SdId
        {
            get { return this.GetSdId(); }
        }

        private Guid GetSdId()
        {
            if (this.Owner != null)
            {
                return this.sdId;
            }
            else
            {
                return this.sdId;
            }
        }

        #endregion
        #region Icon

        #region IsWriteable

        /// <summary>
        /// Indicates whether the object and its properties may be changed.
        /// Used for access rights, source control flags in the future.
        /// </summary>
        /// <value>Returns <c>true</c>, if the object may be changed.</value>
        [UncheckedGetter]    // no changed event necessary, always true since infrastructure does not support changing state
        [PropertyChangedDelegation("ActualImage")]
        public Boolean IsWriteable
        {
            get
            {
                return true;
            }
        }
        
        #endregion

        #endregion
        #region Owner

        /// <summary>
        /// The parent element of an element in the entity hierarchy.
        /// As the ownership is the core element of the infrastructure, its characteristics are:
        /// <ul>
        /// <li>The Owner is either an element or null, not another type of value, not the root element.</li>
        /// <li>It is only settable and readable by the base infrastructure. That means, by the methods/properties <see cref="BaseElement.Owner"/>,
        /// <see cref="BaseElement.CheckSetOwner"/>, <see cref="BaseElement.SetOwner"/>, <see cref="BaseElement.TrySetOwner"/>.</li>.
        /// <li>An element must not cause an owner of its own to be set.</li>
        /// </ul>
        /// </summary>
        [UncheckedGetter]    // no changed event necessary, the owner is never supposed to change
        public BaseElement Owner
        {
            get
            {
                return (BaseElement)this.owner;
            }
            internal set
            {  // SD-Internal
                // A failed check throws through EvaluateResultForException, so the setter never
                // leaves the owner half set.
                var result = this.TrySetOwner(value);
                EvaluateResultForException(result);
            }
        }

        IBaseElement IBaseElement.Owner
        {
            get
            {
                return this.Owner;
            }
        }

        /// <summary>
        /// Tries to set the owner in the current element. Can be considered a SD-internal method. 
        /// Calls the method <see cref="CheckSetOwner"/> and, in case of success, <see cref="SetOwner"/>.
        /// </summary>
        /// <param name="value">The element to assign.</param>
        /// <returns>The (positive/negative) result of the attempt.</returns>
        public ElementCheckResult TrySetOwner(BaseElement value)
        {
            var result = this.CheckSetOwner(value);
            if (result)
            {
                this.SetOwner(value);
            }
            return result;
        }

        /// <summary>
        /// Indicates whether the owner to assign in the method <see cref="TrySetOwner"/> is valid.
        /// </summary>
        /// <param name="value">The element to assign.</param>
        /// <returns>The (positive/negative) result of the attempt.</returns>
        public ElementCheckResult CheckSetOwner(BaseElement value)
        {
            var result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Sets the owner and notifies the observers via <see cref="NotifyPropertyChanged"/>.
        /// </summary>
        /// <param name="value">The element to assign.</param>
        internal void SetOwner(BaseElement value)
        {
            // Setting the same owner again fires no event. The change does not dirty the project.
            if (this.owner != value)
            {
                this.owner = value;

                this.NotifyPropertyChanged("Owner", false);   // goes to application
            }
        }
        
        #endregion
        #region IsDeleted

        /// <summary>
        /// Indicates whether the element has been successfully deleted already.
        /// </summary>
        [UncheckedGetter]    // no changed event necessary, only set forever to true in deletion - otherwise not visible to the outside
        public Boolean IsDeleted
        {
            get
            {
                return this.isDeleted;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to do the notification in property setter or not
        /// </summary>
        /// <value><c>true</c> if notification is wanted; otherwise, <c>false</c>.</value>
        public Boolean DoNotify
        {
            get { return this.doNotify; }
            set { this.doNotify = value; }
        }

        #endregion
        #region CreateTempEntity

        /// <summary>
        /// Indicates whether the active object is allowed to create "temporary" objects.
        /// According to the proceeding of a generated object creation, tries to build tree structures
        /// (not yet having an owner), check changes in objects created, etc.
        /// </summary>
        /// <value>True, if the <see cref="CreateTempEntity"/> flag is enabled.</value>
        public static Boolean CreateTempEntity
        {
            get
            {
                return createTempEntity != 0;
            }
        }

        internal static TempElementMonitor TempElementCreation()
        {
            return new TempElementMonitor();
        }

        #endregion

        #region DeepUpdateRunning

        /// <summary>
        /// Indicates whether the active object is changed by the pool.
        /// </summary>
        /// <value>True, if the DeepUpdate method is running in pool.</value>
        public static Boolean IsDeepUpdateRunning
        {
            get
            {
                return deepUpdateRunning != 0;
            }
        }

        internal static DeepUpdateMonitor DeepUpdateRunning()
        {
            return new DeepUpdateMonitor();
        }

        #endregion

        #region Pool

        /// <summary>
        /// Gets or sets the pool.
        /// </summary>
        /// <value>The pool.</value>
        public static IPoolEntities Pool
        {
            get { return pool; }
            set { pool = value; }
        }

        #endregion

        #region OwnedEntities

        /// <summary>
        /// Gets the elements owned by this element (all elements returned by <see cref="DomainClassInfo.GetOwnedElements"/>).
        /// </summary>
        [UncheckedGetter]    // no changed event used here, work around
        public IEnumerable<BaseElement> OwnedEntities
        {
            get
            {
                return this.ClassInfo.GetOwnedElements(this);
            }
        }

        IEnumerable<IBaseElement> IBaseElement.OwnedEntities
        {
            get { return this.OwnedEntities; }
        }


        /// <summary>
        /// Gets the objects references owned by this element (all references returned by <see cref="DomainClassInfo.GetOwnedORefs"/>).
        /// This IEnumerable may contains Null RefValues
        /// </summary>
        [UncheckedGetter]    // no changed event used here, work around
        [Obsolete("Use only in Unit-Tests")]
        public IEnumerable<ObjectReference> OwnedORefs
        {
            get
            {
                return ClassInfo.GetOwnedORefs(this);
            }
        }

        #endregion

        /// <summary>
        /// Gets the flag ToDelete.
        /// Needed for runtime optimization.
        /// </summary>
        public Boolean ToDelete
        {
            get
            {
                return this.toDelete;
            }
        }

        #region ElementType

        /// <summary>
        /// Overridden property to return the element type.
        /// Returns the entity name from configuration file by default.
        /// May be overwritten by the implementing class to return the element type instead.
        /// 
        /// </summary>
        /// <value>The element type.</value>
        [UncheckedGetter]    // no changed event used as this readonly property returns a constant value
        public virtual String ElementType
        {
            get
            {
                string entityName = this.GetElementTypeName();

                // Falls back to the CLR type name when the class info has no element type name.
                if (!String.IsNullOrEmpty(entityName))
                {
                    return entityName;
                }
                else
                {
                    return this.GetType().Name;
                }
            }
        }

        #endregion

        #region ProjectIsDirty

        /// <summary>
        /// Gets or sets the isProjectDirty flag of the project containing this element.
        /// Setting is ignored for temporary elements, while a dialog is open or if there is no project.
        /// </summary>
        public bool ProjectIsDirty
        {
            set
            {
                // Uses the static pool directly, so a null Pool throws here whenever the element
                // is not temporary.
                if (!BaseElement.CreateTempEntity
                     && !pool.IsDialogOpen()
                     && this.GetProject() != null)
                {
                    this.GetProject().IsProjectDirty = value;
                }
            }
            get
            {
                return this.GetProject() != null && this.GetProject().IsProjectDirty;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region CreateElementForCopy
    
        /// <summary>
        /// Custom element creation.
        /// Creates the element for a deep copy. Since a deep copy does not know the actual type of the element being copied, either there is a helper class here, or meanwhile do virtual method calls.
        /// We are using virtual method calls to give the opportunity of a data copy of non-property members. 
        /// The newOwner field may be null. If the element being copied has currently no owner, it has in deep copy, too.
        /// This method is supposed to call the protected copy constructor at least.
        /// </summary>
        public abstract BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol);
        #endregion

        #region Constructor/Delete

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BaseElement()
        {
        }

        #region BaseElement

        /// <summary>
        /// Gets an instance of this type, specifying the container element.
        /// </summary>
        /// <param name="owner">The element owning the current element.</param>
        protected BaseElement(BaseElement owner)
            : this()
        {
            this.sdId = Guid.NewGuid();
            this.owner = owner;
        }

        #endregion

        #region BaseElement(BaseElement source,BaseElement newOwner)
    
        /// <summary>
        /// Non-public copy constructor, assign by value all the properties,
        /// that don't belong to the values of property descriptors. This constructor is used when
        /// copying elements.
        /// </summary>
        /// <param name="source">The source element to copy the properties.</param>
        /// <param name="newOwner">The parent (owner) for this element.</param>
        /// <param name="copyProtocol">The copy protocol to register the copy in.</param>
        protected BaseElement(BaseElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            :this()
        {
            this.InitializePrimitivesForCopy(source);

            ((IDictionary)copyProtocol)[source] = this;

            // A copy always gets a new id and never shares one with its source.
            this.sdId = Guid.NewGuid();
            this.owner = newOwner;
        }

        #endregion

        private void InitializePrimitivesForCopy(BaseElement source)
        {
            // Only the deleted flag is copied. The owner, id and observers are set freshly by the
            // caller.
            this.isDeleted = source.isDeleted;
        }

        #endregion

        #region Deletion

        #region Delete with Owner

        /// <summary>
        /// Method to check whether an element can be deleted.
        /// </summary>
        /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult CheckDelete()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Calls a emptyMethod which is overwritten in derived class to delete not/faulty Elements
        /// faulty elements could not automatically resolve all ORs
        /// </summary>
        protected virtual void DeleteElement()
        {
        }

        /// <summary>
        /// Performs the deletion of the object at its Owner.
        /// If it has no owner, the deletion is performed directly.
        /// </summary>
        /// <exception cref="ElementCheckException">If the object is not allowed to be deleted.</exception>
        public void Delete()
        {
            // Deleting a second time does nothing.
            if (this.IsDeleted)
            {
                return;
            }

            BaseElement owner = this.Owner;

            if (owner != null)
            {
                owner.DeleteChild(this, null);
            }
            else
            {
                // An element without an owner deletes itself through its own DeleteChild. The
                // descriptor is then looked up with the element as both child and owner, and no
                // collection event fires.
                this.DeleteChild(this, null, false);
            }
        }

        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="listOfChildren">The list of children.</param>
        /// <param name="descriptor">The descriptor.</param>
        private void DeleteChildrenInternal(IEnumerable<BaseElement> listOfChildren, 
            BaseDescriptor descriptor, bool fireEvent = true)
        {
            // The performance log is turned off while temporary entities are being built.
            using (ILoggingMonitor lm = LoggingMonitor.GetInstance<PerformanceLoggingMonitor>
                (@"Entity deletion (DeleteChild, " + this.GetElementTypeName() + ", " + SdId.ToString() + ")",
                !(CreateTempEntity)))
            {
                // Null entries are skipped. References are resolved once after the whole batch,
                // not once per child.
                foreach (BaseElement element in listOfChildren.Where(item => item != null))
                {
                    // A check that fails throws at once. Children earlier in the list stay
                    // deleted, so a batch can stop halfway.
                    EvaluateResultForException(element.CheckDelete());

                    IInternalElementDescriptor elementsDescriptor = descriptor as IInternalElementDescriptor; 

                    if (elementsDescriptor != null)
                    {
                        // The child is removed from its owning collection before events fire, so
                        // listeners see the collection without it.
                        elementsDescriptor.RemoveChild(element);
                    }

                    if (fireEvent && descriptor != null)
                    {
                        var simpleDesc = descriptor as ICollectionChangeDescriptor;
                        if (simpleDesc != null)
                        {
                            this.NotifyCollectionChanged(
                                descriptor,
                                NotifyCollectionChangedAction.Remove, element);
                        }
                        else
                        {
                            descriptor.FireUndefinedEvent();
                        }
                    }
                    // Flushes once per child, unless a deletion run started by
                    // ORMapperDeletionStarted is active or a deep update is running. This lets the
                    // pool see the latest state before deleting.
                    if (deletionRoot == null && !IsDeepUpdateRunning)
                    {
                        Pool.Flush();
                    }

                    // delete directly within a dialog, a deep update or for untracked elements
                    if (Pool.IsDialogOpen() || IsDeepUpdateRunning || !Pool.IsObjectTracked(element))
                    {
                        element.InternalDelete();
                    }
                    else
                    {
                        // invoke deletion events only
                        element.ORMapperDeletionStarted();

                        element.ORMapperDeletionEnded();
                    }
                }

                ObjectReference.ResolveAutosarReferences();
            }
        }

        internal void DeleteChild(BaseElement child, BaseDescriptor descriptor, bool fireEvent = true)
        {
            if (child == null)
            {
                return;
            }


            if (descriptor == null)
            {
                descriptor = (BaseDescriptor)ClassInfo.GetDescriptorForElement(child, this);
            }
            this.DeleteChildrenInternal(new[] { child }, descriptor, fireEvent);
        }

        internal void DeleteChildren(IEnumerable<BaseElement> listOfChildren, BaseDescriptor descriptor, bool fireEvent = true)
        {
            // The list is built once, so a lazy sequence is not run again by Any and the deletion
            // loop.
            var list = listOfChildren as IList<BaseElement> ?? listOfChildren.ToList();

            if (!list.Any())
            {
                return;
            }

            if (descriptor == null)
            {
                // Single() throws unless the list holds exactly one child, so a batch of several
                // children must pass its descriptor.
                descriptor = (BaseDescriptor)ClassInfo.GetDescriptorForElement(list.Single(), this);
            }

            this.DeleteChildrenInternal(list, descriptor, fireEvent);
        }

        #endregion

        #region Deletion (including ORM-Mapper specific stuff)

        /// <summary>
        /// Deletes an element, putting the notifications into place.
        /// Removes all descriptors to this entity, e.G. ObjectReferences.
        /// Attention: each component (based on the descriptors of an entity) is responsible for 
        /// unregistering the descriptors of deleted entities, e.g. it's effectively Description within
        /// the PropertyInspector.
        /// </summary>
        internal void InternalDelete()
        {
            using (ORRefDeletionHelper deletionHelper = ORRefDeletionHelper.GetHelper())
            {
                // The element is marked deleted and silenced before any observer is told, so
                // handlers that read it see IsDeleted true, and property changes made during
                // cleanup fire no GUI events.
                this.isDeleted = true;
                this.doNotify = false;
                this.NotifyDeletion();
                DeleteElement();

                // The lookup is told to flush first only when references changed since the last
                // flush, which saves a flush for every element in a recursive delete. FlushDone
                // then resets the flag. The query is lazy, so it may still run at the loop below.
                var refs = Pool.GetORForTarget(this.sdId, ORRefDeletionHelper.IsFlushNecessary).
                    Cast<ObjectReference>();
                ORRefDeletionHelper.FlushDone();
                // References already deleted in the same run are skipped, so no reference is told
                // twice about its target.
                foreach (ObjectReference osdr in refs.Where(item => !item.IsDeleted))
                {
                    osdr.TargetNotifyDeleted();
                }

                // Ownership is cut before the descriptors are cleared, so GetProject returns null
                // from now on and no later change marks the project dirty.
                this.owner = null;

                // Remove all descriptors + their events registered for this entity
                foreach (BaseDescriptor descriptor in ClassInfo.GetDescriptors(this))
                {
                    descriptor.DeleteValues();
                }

                // Marking for deletion comes last, after every reference and descriptor has been
                // cleaned up.
                ORMapperMarkForDeletion();
            }
        }

        /// <summary>
        /// Indicates if the current element is owned by an extended reference, too.
        /// </summary>
        internal bool IsReferencedByOR
        {
            get
            {
                return isReferencedByOR;
            }
            set
            {
                isReferencedByOR = value;
            }
        }

        #endregion

        #region ORMapping
        private void ORMapperMarkForDeletion()
        {
            Pool.MarkForDeletion(this);
        }

        /// <summary>
        /// The first element to start deletion becomes the root. Nested starts leave it as it is,
        /// and only the root clears it again, so flushes stay off for the whole run.
        /// </summary>
        private void ORMapperDeletionStarted()
        {
            if (deletionRoot == null)
            {
                deletionRoot = this;
            }
            Pool.DeletionStarted(this);
        }

        private void ORMapperDeletionEnded()
        {
            Pool.DeletionEnded(this);
            if (this == deletionRoot)
            {
                deletionRoot = null;
            }
        }

        #endregion

        #endregion

        #endregion

        #region Flush

        /// <summary>
        /// Flush the changes made in object model to the database and assign sd_ids to the newly created objects.
        /// </summary>
        public static void Flush()
        {
            pool.Flush();
        }

        #endregion

        #endregion

        #region Protocol

        #region GetProject

        /// <summary>
        /// Returns the project containing the element.
        /// </summary>
        /// <returns>The project of this element. Null, if the element is not contained in a project.</returns>
        public virtual IProject GetProject()
        {
            // The project is found by walking up the owners. A deleted element, or one without an
            // owner, has no project, and subclasses that are projects override this.
            if (!this.IsDeleted && this.Owner != null)
            {  // delegate search to the owner
                return this.Owner.GetProject();
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region ToString

        /// <summary>
        /// Gets a string representation of the class.
        /// </summary>
        /// <returns>A string containing the attributes of the object.</returns>
        public override System.String ToString()
        {
            return this.ElementType;
        }

        #endregion

        #endregion

        #region From IBaseElement

        #region IBaseElement members

        #region GetClassInfo

        /// <summary>
        /// Returns the (class) name (a constant value available from DomainClassInfo in case of ZalmeRa entities that can be instantiated directly).
        /// Please not that this is a different information as ElementType since certain derived entities expose type properties that may differ from their (non-derived) function
        /// within the metamodel, which is represented by these names.
        /// </summary>
        /// <returns>The element type name. The same value as in ClassInfo.ElementTypeName.</returns>
        public String GetElementTypeName()
        {
            return this.ClassInfo.ElementTypeName;
        }

        /// <summary>
        /// Gets the main module id for help context retrieval.
        /// </summary>
        /// <returns>The main module id of help context retrieval.</returns>
        public Int32 GetMainModul()
        {
            return this.ClassInfo.MainModul;
        }

        /// <summary>
        /// Gets the sub module id for help context retrieval.
        /// </summary>
        /// <returns>The sub module id of help context retrieval.</returns>
        public Int32 GetSubModul()
        {
            return this.ClassInfo.SubModul;
        }

        /// <summary>
        /// Gets the context id for help context retrieval.
        /// </summary>
        /// <returns>The context id of help context retrieval.</returns>
        public Int32 GetContextID()
        {
            return this.ClassInfo.ContextID;
        }

        /// <summary>
        /// Gets the help context.
        /// </summary>
        /// <returns>The help context.</returns>
        public IHelpContext GetHelpContext()
        {
            return this.ClassInfo.HelpContext;
        }

        #endregion

        #region Description

        #region AUTOSARClassDescription
        
        String IBaseElement.AUTOSARClassDescription
        {
            get
            {
                return AUTOSARMapper.GetClassDesc(this.GetType());
            }
        }

        #endregion
        #endregion

        #endregion

        #endregion

        #region From Entity

        #region Static

        /// <summary>
        /// Gets the name of the actual user.
        /// </summary>
        /// <returns>The name of the actual user.</returns>
        public static String GetActualUser()
        {
            return actualUser;
        }

        /// <summary>
        /// Gets the object with the given guid from pool.
        /// </summary>
        /// <param name="targetType">Type of the object to get.</param>
        /// <param name="targetGuid">Guid of the object.</param>
        /// <returns>The pool object with the given guid.</returns>
        public static BaseElement GetObject(Type targetType, Guid targetGuid)
        {
            // Casts the pool to IPoolGetObject, so the assigned pool must implement it or the call
            // throws.
            return ((IPoolGetObject)pool).GetObject(targetType, targetGuid, true) as BaseElement;
        }

        /// <summary>
        /// Gets the object with the given guid from pool.
        /// </summary>
        /// <typeparam name="TTarget">The type of the target object.</typeparam>
        /// <param name="targetGuid">Guid of the object.</param>
        /// <returns>The pool object with the given guid.</returns>
        public static TTarget GetObject<TTarget>(Guid targetGuid) where TTarget : BaseElement
        {
            return ((IPoolGetObject)pool).GetObject<TTarget>(targetGuid, true);
        }
        #endregion

        #region ShallowUpdate

        /// <summary>
        /// Updates an entity from another entity of the same type shallowly, in contrast to <c>DeepUpdate</c>, 
        /// that will do the same deeply. This method simply implements the <see cref="ShallowEntityUpdate"/> 
        /// and then fire a generic change event for properties. If a derived class must overwrite a value that is set in base class (due
        /// to an internal hook, e.G. an empty set of seessions), it must do so. Note that models created as value objects won't be
        /// deleted by this method. Makes sure that the source object and the target aren't the same object.
        /// </summary>
        /// <param name="sourceEntity">The source entity to retrieve the updated values.</param>
        public void ShallowUpdate(BaseElement sourceEntity)
        {
            // An update from the element itself is skipped, and so is the event that would follow
            // it.
            if (sourceEntity != this)
            {
                this.ShallowEntityUpdate(sourceEntity);
                this.FireNotifyForProperties();
            }
        }

        /// <summary>
        /// Fires a change event for all properties.
        /// </summary>
        public void FireNotifyForProperties()
        {
            // A pseudo property name that stands for all properties. How it is expanded is left to
            // GetPropertyChangedEventArgs.
            this.NotifyPropertyChanged("%AllProperties%");
        }

        /// <summary>
        /// Processes a shallow property update from a source entity. Resets the internal data structure.
        /// </summary>
        /// <param name="sourceEntity">The source entity of the update.</param>
        protected virtual void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy(sourceEntity);
        }
        #endregion

        #region Validation (Removed "methods")
        
        /// <summary>
        /// Method called by Design Foundation after paste process.
        /// Moved to a later version.
        /// </summary>
        public virtual void CheckAfterPaste()
        {
        }

        #endregion

        #region DeepUpdate

        /// <summary>
        /// Template hook for the pool update process, called once pre-processing is finished.
        /// By default, do nothing.
        /// </summary>
        protected internal virtual void DeepUpdatedPreProcessing()
        {
        }

        /// <summary>
        /// Template hook for the pool update process, called the last in the update process.
        /// By default, do nothing.
        /// </summary>
        protected internal virtual void DeepUpdatedPostProcessing()
        {
        }

        #endregion

        #region DeepCopy

        /// <summary>
        /// Returns a deeply copied element of the specified type, if this element is not a temporary element.
        /// This is some kind of advanced cloning of a SD item.
        /// Copies and references the whole element subtree.
        /// By default, no deep copy of external references or upwards yet. This means, 
        /// properties having the persistence flag <code>PersistenceFlag.Deep</code> are copied. The observers are detached.
        /// Not initialized properties may be ignored in the deep copy.
        /// </summary>
        /// <typeparam name="T">The desired return type.</typeparam>
        /// <param name="copyProtocol">The copy protocol to fill.</param>
        /// <returns>The deep copy of the entity.</returns>
        public T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The protocol maps each source to its copy, so an element reached twice in the
            // subtree, or through a cycle, is copied only once and the same copy is returned.
            if (copyProtocol.Contains(this))
            {
                return (T)copyProtocol[this];
            }

            // The copy constructor registers the new element in the protocol before its
            // descriptors are cloned. Recursive copies that lead back to this element therefore
            // find it instead of copying it again.
            BaseElement entity = this.CreateElementForCopy(newOwner, copyProtocol);

            // Descriptors are matched by property name, so source and copy must expose the same
            // property names. Duplicate names throw in ToDictionary, and a missing name throws in
            // the lookup.
            var descriptors = this.Descriptors.Cast<BaseDescriptor>().ToDictionary(descriptor => descriptor.PropertyName);
            foreach (BaseDescriptor descriptor in entity.Descriptors)
            {
                descriptor.CloneValues(descriptors[descriptor.PropertyName], copyProtocol);
            }

            // now I call something that couldn't be called in the deep copy constructor due to some objects have to use their own child deep copy constructors
            entity.InitializeAfterDeepCopy(copyProtocol);

            return (T)(Object)entity;
        }

        /// <summary>
        /// For derived classes: is called after the descriptors are copied, otherwise there 
        /// is no chance to do specific actions.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol. Elements already copied are stored here,
        /// so that you can retrieve them from there.</param>
        protected virtual void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {}

        /// <summary>
        /// Returns a deeply copied element of the specified type, if this element is not a temporary element.
        /// This is some kind of advanced cloning of a SD item.
        /// Copies and references the whole element subtree.
        /// By default, no deep copy of external references or upwards yet. This means, 
        /// properties having the persistence flag <code>PersistenceFlag.Deep</code> are copied. The observers are detached.
        /// Not initialized properties may be ignored in the deep copy.
        /// This method is created for convenience.
        /// </summary>
        /// <typeparam name="T">The desired return type.</typeparam>
        /// <returns>The deep copy of the entity.</returns>
        public T DeepCopy<T>()
        {
            ICloneProtocol copyPartner = null;
            return this.DeepCopy<T>(ref copyPartner);
        }

        /// <summary>
        /// Returns a deeply copied element of the specified type, if this element is not a temporary element.
        /// This is some kind of advanced cloning of a SD item.
        /// Copies and references the whole element subtree.
        /// By default, no deep copy of external references or upwards yet. This means, 
        /// properties having the persistence flag <code>PersistenceFlag.Deep</code> are copied. The observers are detached.
        /// Not initialized properties may be ignored in the deep copy.
        /// This method is created for convenience.
        /// </summary>
        /// <typeparam name="T">The desired return type.</typeparam>
        /// <param name="copyPartner">A reference to a copyprotocol. If it is null, a new protocol will be created and returned via this parameter</param>
        /// <returns>The deep copy of the entity.</returns>
        public T DeepCopy<T>(ref ICloneProtocol copyPartner)
        {
            return this.DeepCopy<T>(ref copyPartner, null);
        }

        /// <summary>
        /// Returns a deeply copied element of the specified type, if this element is not a temporary element.
        /// This is some kind of advanced cloning of a SD item.
        /// Copies and references the whole element subtree.
        /// By default, no deep copy of external references or upwards yet. This means, 
        /// properties having the persistence flag <code>PersistenceFlag.Deep</code> are copied. Unreferenced observers are detached.
        /// Not initialized properties may be ignored in the deep copy.
        /// This method is created for convenience.
        /// </summary>
        /// <typeparam name="T">The desired return type.</typeparam>
        /// <param name="copyPartner">A reference to a copyprotocol. If it is null, a new protocol will be created and returned via this parameter</param>
        /// <returns>The deep copy of the entity.</returns>
        protected T DeepCopy<T>(ref ICloneProtocol copyPartner, IBaseElement newOwner)
        {
            // A null protocol is replaced by a new one and handed back through the ref parameter,
            // so the caller can chain further copies into it.
            if (copyPartner == null)
            {
                copyPartner = new DeepCopyProtocol();
            }

            T retValue;

            // Reference targets are resolved only after the whole subtree is copied. References
            // into the copied subtree can then be redirected to the copies.
            using (ObjectReference.DelayTargetResolve())
            {
                retValue = this.DeepCopyElement<T>(newOwner, (DeepCopyProtocol)copyPartner);

                ((DeepCopyProtocol)copyPartner).UpdateUnresolvedObjectReferences();
            }

            return retValue;
        }
        #endregion

        #endregion

        #region From Cloneable

        /// <summary>
        /// This generic method duplicates a <see cref="BaseElement"/> object in a deep-copied object equal to the source object.
        /// Set references, etc.
        /// </summary>
        /// <returns>The clone instance.</returns>
        public Object Clone()
        {
            return this.DeepCopy<Object>();
        }

        #endregion

        #region Evaluation

        #region EvaluateResultForException

        /// <summary>
        /// Evaluates the result of an <see cref="ElementCheckResult"/> as a method return value
        /// and throws an exception if necessary.
        /// For internal usage only.
        /// </summary>
        /// <param name="result">The element check result to evaluate.</param>
        /// <returns>The unchanged <c>result</c> param.</returns>
        /// <exception cref="ElementCheckException">If the element check result is negative.</exception>
        protected internal static ElementCheckResult EvaluateResultForException(ElementCheckResult result)
        {
            // A negative result throws its exception. A positive result is returned unchanged so
            // calls can be chained.
            if (!result)
            {
                throw result.Exception;
            }
            return result;
        }

        #endregion
        #endregion

        #region IBaseElementForPool Members

        #region CallInternalDeleteForPool

        /// <summary>
        /// Does the same as the start of InternalDelete, without the reference cleanup, the
        /// descriptor clearing or the deletion mark, because the pool does those itself.
        /// </summary>
        void IBaseElementForPool.CallInternalDeleteForPool()
        {
            this.isDeleted = true;
            this.doNotify = false;
            this.NotifyDeletion();
            DeleteElement();
        }

        #endregion

        #region CallNotifyPropertyChangedForPool

        void IBaseElementForPool.CallNotifyPropertyChangedForPool(string propertyName)
        {
            this.NotifyPropertyChanged(propertyName);
        }

        #endregion

        #region SetIsDeletedForPool

        void IBaseElementForPool.SetIsDeletedForPool(bool value)
        {
            this.isDeleted = value;
        }

        #endregion

        #endregion

        #region From IElementObservable

        #region RegisterObserver

        void IElementObservable.RegisterObserver(IElementObserver observer)
        {
            // Only BaseElement observers are kept, each at most once. Others are ignored without
            // error.
            if (observer is BaseElement 
                && this.observers.All(item => item.Element != observer))
            {
                this.observers.Add(new BaseElementObserverListProxy(this, observer));
            }
        }
        #endregion

        #region UnregisterObserver

        void IElementObservable.UnregisterObserver(IElementObserver observer)
        {
            // Non-BaseElement observers are never registered, so unregistering one does nothing.
            if (!(observer is BaseElement))
            {
                return;
            }

            BaseElementObserverListProxy proxy = this.observers.FirstOrDefault(item => item.Element == observer);
            if (proxy != null)
            {
                this.observers.Remove(proxy);
            }
        }
        #endregion
        #region Change & Deletion Notifications

        /// <summary>
        /// Notify all observers of this element. Deletion events.
        /// </summary>
        private void NotifyDeletionObservers()
        {
            foreach (IDeletionObserver observer in
                this.observers.Select(proxy => proxy.Element).Where(item => item is IDeletionObserver))
            {
                observer.NotifyElementDeleted(this);
            }
        }

        #region NotifyDeleted

        private event EventHandler deletionHandlers;

        /// <summary>
        /// Occurs when [notify deleted].
        /// </summary>
        public event EventHandler NotifyDeleted
        {
            // Attention, MUST implement equals method for proper comparison (attachment/removal of observer)!
            add 
            {
                // Entities may not subscribe through a delegate. They must register as observers
                // instead, and a delegate whose target is a BaseElement throws.
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForDeletedException((IBaseElement)value.Target);
                }

                this.deletionHandlers += value;
            }
            remove 
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForDeletedException((IBaseElement)value.Target);
                }

                this.deletionHandlers -= value;
            }
        }

        #endregion

        /// <summary>
        /// Notifies all Deleted handlers of the current element.
        /// </summary>
        private void NotifyDeletion()
        {
            this.NotifyDeletionObservers();
            if (this.deletionHandlers != null)
            {
                this.deletionHandlers(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notify all observers of this element.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        private void NotifyPropertyObservers(String name)
        {
            foreach (IPropertyObserver observer in
                this.observers.Select(proxy => proxy.Element).Where(item => item is IPropertyObserver))
            {
                observer.NotifyEntityPropertyChanged(this, name);
            }
        }

        #region PropertyChanged

        private event PropertyChangedEventHandler propertyChangedHandlers;

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Attention, MUST implement equals method for proper comparison (attachment/removal of observer)!
            add
            {
                // While temporary entities are being built, new subscriptions are silently
                // dropped, with no exception and no handler added. Removal is not guarded this
                // way.
                if (!CreateTempEntity)
                {
                    if (value.Target is BaseElement)
                    {
                        throw new WrongTypeForPropertyChangedException((IBaseElement)value.Target);
                    }
                    this.propertyChangedHandlers += value;
                }
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException((IBaseElement)value.Target);
                }
                this.propertyChangedHandlers -= value;
            }
        }
        #endregion

        /// <summary>
        /// Notifies all Property handlers of the current element.
        /// Calls the PropertyChanged methods of the known Descriptors aswell as of the PropertyInspector.
        /// </summary>
        /// <param name="propertyName">The identifier of the changed property.</param>
        /// <param name="setDirty">A boolean flag indicating whether the project should be set to dirty.</param>
        public void NotifyPropertyChanged(String propertyName, Boolean setDirty = true)
        {
            this.NotifyPropertyChanged(propertyName, (IPropertyChangeDescriptor)null, setDirty);
        }

        /// <summary>
        /// Notify change internal - to be called by descriptors only
        /// </summary>
        internal void NotifyPropertyChanged(String propertyName, IPropertyChangeDescriptor descriptor, Boolean setDirty = true)
        {
            // One property change can stand for several names, and each one is sent out. Observers
            // are always told. Descriptors and handlers are told only while doNotify is set.
            foreach (String name in this.ClassInfo.GetPropertyChangedEventArgs(propertyName))
            {
                // tell observers (PlugIns, etc.)
                this.NotifyPropertyObservers(name);

                // tell GUIs (e.g. ViewModel without PlugIns, framework, etc.)
                if (this.doNotify)
                {
                    // A descriptor passed in by the caller is used only for the first name. It is
                    // then set to null, so later names look up their own descriptor.
                    descriptor = descriptor ?? this.ClassInfo.GetDescriptor(this, name) as IPropertyChangeDescriptor;
                    if (descriptor != null)
                    {
                        descriptor.NotifyPropertyChanged();
                        descriptor = null;
                    }
                    
                    if (this.propertyChangedHandlers != null)
                    {
                        this.propertyChangedHandlers(this, new PropertyChangedEventArgs(name));
                    }
                }
            }

            // Dirtying the project happens even when doNotify is off. The ProjectIsDirty setter
            // ignores it for temporary entities, an open dialog or an element outside a project.
            if (setDirty)
            {
                this.ProjectIsDirty = true;
            }
        }
        #endregion

        #endregion

        #region From ICollectionObservable
        /// <summary>
        /// Notify all observers of this element with a collection.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="action">The kind of action (add, delete, etc).</param>
        /// <param name="item">The affected item (may be null).</param>
        private void NotifyCollectionObservers(string propertyName, NotifyCollectionChangedAction action, object item)
        {
            foreach (ICollectionObserver observer in
                this.observers.Select(proxy => proxy.Element).Where(value => value is ICollectionObserver))
            {
                observer.NotifyEntityCollectionChanged(this, propertyName, action, item);
            }
        }

        /// <summary>
        /// Notifies all CollectionChanged handlers of the current element.
        /// </summary>
        /// <param name="descriptor">The descriptor of the changed collection.</param>
        /// <param name="item">The changed item, if an identified e.g. in a removal or a move event. null, if no item is needed/available to identify change.</param>
        public void NotifyCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item, Boolean setDirty = true)
        {
            this.NotifyCollectionObservers(descriptor.PropertyName, action, item);

            ICollectionChangeDescriptor specialDescriptor = descriptor as ICollectionChangeDescriptor;
            if (specialDescriptor != null)
            {  // ATTENTION: Use a proper descriptor with registered value
                // Only descriptors that support collection events get one. Observers above are
                // told either way.
                specialDescriptor.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(action, item));
            }

            if (setDirty)
            {
                this.ProjectIsDirty = true;
            }
        }

        #endregion

        #region OpenAccess management

        /// <summary>
        /// Gets the message for an element that is not writeable.
        /// </summary>
        private static RawMessage ElementNotWriteableMessage()
        {
            return DomainModelMessage.ElementNotWriteableMessage();
        }

        /// <summary>
        /// Gets an instance of a subclass of <see cref="Exception"/>
        /// </summary>
        /// <value>The not writeable exception.</value>
        private static Exception CreateElementNotWriteableException()
        {
            return new ElementNotWriteableException();
        }

        #endregion

        #region TempElementMonitor

        internal class TempElementMonitor : IDisposable
        {
            internal TempElementMonitor()
            {
                // A counter, not a flag, so monitors can nest. The mode stays on until the last
                // one is disposed.
                BaseElement.createTempEntity++;
            }

            public void Dispose()
            {
                // Disposing more monitors than were created throws instead of letting the count go
                // below zero.
                if (BaseElement.createTempEntity > 0)
                {
                    BaseElement.createTempEntity--;
                }
                else
                {
                    throw new TempElementCreationInconsistencyException();
                }
            }
        }

        #endregion

        #region DeepUpdateMonitor

        internal class DeepUpdateMonitor : IDisposable
        {
            internal DeepUpdateMonitor()
            {
                // A counter, so nested deep updates keep IsDeepUpdateRunning true until the
                // outermost monitor is disposed.
                BaseElement.deepUpdateRunning++;
            }

            public void Dispose()
            {
                if (BaseElement.deepUpdateRunning > 0)
                {
                    BaseElement.deepUpdateRunning--;
                }
                else
                {
                    throw new DeepUpdateRunningInconsistencyException();
                }
            }
        }

        #endregion

        #region ORRefDeletionHelper

        /// <summary>
        /// Cares for resolving of object references during deletion.
        /// </summary>
        public class ORRefDeletionHelper : IDisposable
        {
            private static Guid currentDeletionID = Guid.Empty;
            private static bool updatedORRefs = false;

            /// <summary>
            /// Used in BaseElement.InternalDelete only.
            /// Marks a possible 1st deletion and returns a helper to cleanly end deletion process.
            /// </summary>
            public static ORRefDeletionHelper GetHelper()
            {
                // Only the outermost helper in a nested deletion sets currentDeletionID, and only
                // it clears it again in Dispose. An inner helper keeps its own new Guid, which
                // never matches.
                Guid tempGuid = Guid.NewGuid();
                if (currentDeletionID == Guid.Empty) 
                {
                    currentDeletionID = tempGuid;
                    // Forces the first reference lookup of a new deletion run to flush, so
                    // references that are still pending in the pool are found.
                    updatedORRefs = true;   // make sure, pool.Flush() is called in next deletion
                }
                return new ORRefDeletionHelper(tempGuid);
            }

            private Guid deletionID = Guid.Empty;

            private ORRefDeletionHelper(Guid delID)
            {
                deletionID = delID;
            }

            /// <summary>
            /// Resetting currentDeletionID indicates end of possibly recursive deletion operation.
            /// </summary>
            public void Dispose()
            {
                // Inner helpers leave the id alone, so the outer run stays active until it ends.
                if (deletionID == currentDeletionID)
                {
                    currentDeletionID = Guid.Empty;
                }
            }

            public static bool IsFlushNecessary
            {
                get
                {
                    // Outside any deletion run the lookup always flushes. Inside a run it flushes
                    // only after AddUpdatedORRef, and FlushDone resets the flag.
                    return updatedORRefs || currentDeletionID == Guid.Empty;
                }
            }

            public static void AddUpdatedORRef(ObjectReference reference)
            {
                updatedORRefs = true;
            }

            public static void FlushDone()
            {
                updatedORRefs = false;
            }
        }

        #endregion

        #region DelayedEventMonitor

        /// <summary>
        /// Collects the changes applied by a dialog and fires the corresponding change events when disposed.
        /// </summary>
        public sealed class DelayedEventMonitor : IDisposable
        {
            private IList<DelayedEventInformation> events;

            private static DelayedEventInformation GetDelayedEventInformationForAddOrRemove(object element)
            {
                // An empty ElementID marks the result as unusable for the caller.
                DelayedEventInformation information = new DelayedEventInformation { ElementID = Guid.Empty };
                IAmAChild child = element as IAmAChild;

                if (child != null && child.Owner != null)
                {
                    BaseElement owner = child.Owner;
                    information.Element = owner;
                    information.ElementID = owner.SdId;

                    // Object references and child elements are told apart by type. Each returns as
                    // soon as its descriptor has been searched, so a child is never also treated
                    // as mixed content.
                    ObjectReference objectReference = child as ObjectReference;
                    if (objectReference != null)
                    {
                        BaseDescriptor orefDescriptor = owner.Descriptors.OfType<IInternalORefDescriptor>()
                            .FirstOrDefault(descriptor => descriptor.ContainsORef(objectReference)) as BaseDescriptor;
                        if (orefDescriptor != null)
                        {
                            information.PropertyNames.Add(orefDescriptor.PropertyName);
                        }
                        return information;
                    }

                    IBaseElement baseElement = child as IBaseElement;
                    if (baseElement != null)
                    {
                        BaseDescriptor elementDescriptor = owner.Descriptors.OfType<IInternalElementDescriptor>()
                            .FirstOrDefault(descriptor => descriptor.ContainsElement(baseElement)) as BaseDescriptor;
                        if (elementDescriptor != null)
                        {
                            information.PropertyNames.Add(elementDescriptor.PropertyName);
                        }
                        return information;
                    }

                    if (child is MixedContentElement)
                    {
                        // No single descriptor is looked up for mixed content, so every mixed
                        // content property of the owner is refreshed.
                        foreach (BaseDescriptor descriptor in owner.Descriptors.OfType<IMixedContentDescriptor>().OfType<BaseDescriptor>())
                        {
                            information.PropertyNames.Add(descriptor.PropertyName);
                        }
                    }
                }
                return information;
            }

            private static DelayedEventInformation GetDelayedEventInformationForDirtyElement(object element, IEnumerable<string> changedFields)
            {
                DelayedEventInformation information = new DelayedEventInformation { ElementID = Guid.Empty };
                BaseElement baseElement = element as BaseElement;

                if (baseElement != null)
                {
                    information.Element = baseElement;
                    information.ElementID = baseElement.SdId;

                    // Primitive list properties are always refreshed for a dirty element, because
                    // a change inside such a list is not assumed to show up among the changed
                    // fields. Calculated descriptors are left out.
                    foreach (BaseDescriptor descriptor in baseElement.Descriptors.OfType<IPrimitiveListDescriptor>().OfType<BaseDescriptor>()
                        .Where(item => !item.IsCalculatedDescriptor))
                    {
                        information.PropertyNames.Add(descriptor.PropertyName);
                    }

                    foreach (string fieldName in changedFields)
                    {
                        // Maps persistent field names to descriptor property names, so the events
                        // carry the names the user interface knows.
                        information.PropertyNames.Add(baseElement.ClassInfo.GetDescriptorPropertyNameForFieldName(baseElement, fieldName));
                    }
                }
                return information;
            }

            private static IList<DelayedEventInformation> CreateEventsForAppliedDialog(IEnumerable<StatusStruct> changes)
            {
                Dictionary<Guid, DelayedEventInformation> eventsById = new Dictionary<Guid, DelayedEventInformation>();

                foreach (StatusStruct change in changes)
                {
                    // Changes to elements that cannot report an owner, or that are already
                    // deleted, are skipped before they are classified. A deleted element would
                    // otherwise be notified of its deletion twice.
                    if (change.Elementold != null)
                    {
                        if (!(change.Elementold is IAmAChild))
                        {
                            continue;
                        }
                        IMayBeDeleted deletable = change.Elementold as IMayBeDeleted;
                        if (deletable != null && deletable.IsDeleted)
                        {
                            continue;
                        }
                    }

                    DelayedEventInformation information;
                    switch (change.Statusnew)
                    {
                        case StatusStruct.StatusEnum.New:
                            information = GetDelayedEventInformationForAddOrRemove(change.Elementnew);
                            break;
                        case StatusStruct.StatusEnum.Dirty:
                            // Starts with an empty list, so a dirty change without field details
                            // still refreshes the primitive list properties of the element.
                            IEnumerable<string> changedFields = new string[0];
                            if (change.ChangedFields != null)
                            {
                                changedFields = ((IDictionary<string, object>)change.ChangedFields).Keys;
                            }
                            information = GetDelayedEventInformationForDirtyElement(change.Elementold, changedFields);
                            break;
                        case StatusStruct.StatusEnum.Deleted:
                            BaseElement deletedElement = change.Elementold as BaseElement;
                            if (deletedElement != null)
                            {
                                // Deletion handlers and observers are told here, while the events
                                // are being collected, not later in Dispose, so they run even if
                                // the monitor is never disposed.
                                deletedElement.NotifyDeletion();
                            }
                            information = GetDelayedEventInformationForAddOrRemove(change.Elementold);
                            break;
                        default:
                            information = new DelayedEventInformation { ElementID = Guid.Empty };
                            break;
                    }

                    // Changes whose element has no owner, or is not a BaseElement, come back with
                    // an empty ElementID and are dropped here, so they fire no delayed event.
                    if (information.ElementID != Guid.Empty)
                    {
                        DelayedEventInformation existing;
                        // Several changes to one element are merged into one entry, so each
                        // property event fires once per element however many pooled changes
                        // touched it. Example: a dirty element with two changed fields plus a new
                        // child under it yields one entry with three property names, not three
                        // entries.
                        if (eventsById.TryGetValue(information.ElementID, out existing))
                        {
                            // Add and remove entries carry the owner's id and the owner as Element.
                            // An entry that still has no Element takes it from a later change of
                            // the same element.
                            if (existing.Element == null)
                            {
                                existing.Element = information.Element;
                            }
                            foreach (string propertyName in information.PropertyNames)
                            {
                                existing.PropertyNames.Add(propertyName);
                            }
                        }
                        else
                        {
                            eventsById.Add(information.ElementID, information);
                        }
                    }
                }
                return eventsById.Values.ToList();
            }

            /// <summary>
            /// Creates a monitor for the changes applied by a dialog.
            /// </summary>
            /// <param name="changes">The changes applied.</param>
            /// <returns>The monitor firing the collected events on disposal.</returns>
            public static DelayedEventMonitor Create(IEnumerable<StatusStruct> changes)
            {
                // The events are collected when the monitor is created, and they fire only when it
                // is disposed.
                DelayedEventMonitor monitor = new DelayedEventMonitor { events = CreateEventsForAppliedDialog(changes) };
                return monitor;
            }

            private DelayedEventMonitor()
            {
            }

            public void Dispose()
            {
                if (this.events != null)
                {
                    foreach (DelayedEventInformation information in this.events)
                    {
                        BaseElement element = information.Element;
                        // Elements deleted after the dialog was applied get no events, because
                        // their descriptors may already have released their values.
                        if (element != null && !element.IsDeleted)
                        {
                            foreach (string propertyName in information.PropertyNames)
                            {
                                BaseDescriptor descriptor = element.ClassInfo.GetDescriptor(element, propertyName) as BaseDescriptor;
                                if (descriptor != null)
                                {
                                    descriptor.FireUndefinedEvent();
                                }
                            }
                        }
                    }
                    // Resolves the AUTOSAR references only after all events have fired, and only
                    // when there was an event list at all.
                    ObjectReference.ResolveAutosarReferences();
                }
                // Clearing the list makes a second Dispose do nothing, so the events are never
                // replayed twice.
                this.events = null;
            }
        }

        #endregion

        #region DelayedEventInformation

        private class DelayedEventInformation
        {
            private HashSet<string> propertyNames;

            public Guid ElementID { get; internal set; }

            public BaseElement Element { get; internal set; }

            public HashSet<string> PropertyNames
            {
                get
                {
                    if (this.propertyNames == null)
                    {
                        this.propertyNames = new HashSet<string>();
                    }
                    return this.propertyNames;
                }
            }
        }

        #endregion
    }
}
