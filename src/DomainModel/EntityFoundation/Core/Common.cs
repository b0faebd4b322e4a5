using System.Collections.Specialized;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Interface for observers of c<see cref="BaseElement"/> entities. Observers can query information about
    /// property changes of the observed entity.
    /// </summary>
    public interface IPropertyObserver : global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IElementObserver, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId
    {
        /// <summary>
        /// Notifies observers that one of this entities properties has been changed.
        /// </summary>
        /// <param name="sender">The sender of this notification.</param>
        /// <param name="propertyName">The name of the changed property.</param>
        void NotifyEntityPropertyChanged(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement sender, string propertyName);
    }

    /// <summary>
    /// Interface for observers of <see cref="BaseElement"/> entities. Observers can query information about
    /// collection changes of the observed entity.
    /// </summary>
    public interface ICollectionObserver : global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IElementObserver, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId
    {
        /// <summary>
        /// Notifies observers that this entities collection has been changed.
        /// </summary>
        /// <param name="sender">The sender of this notification.</param>
        /// <param name="propertyName">The name of the changed property.</param>
        /// <param name="action">The <see cref="NotifyCollectionChangedAction"/> that was performed.</param>
        /// <param name="item">The element that has been added or removed.</param>
        void NotifyEntityCollectionChanged(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement sender, string propertyName, NotifyCollectionChangedAction action, object item);
    }

    /// <summary>
    /// Interface to describe an element that can decide if itself is deleted
    /// </summary>
    /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
    public interface IMayBeDeleted
    {
        /// <summary>Gets a bool value indicating whether the element is deleted or not</summary>
        bool IsDeleted
        {
            // Read-only flag, checked instead of relying on removal from the model.
            get;
        }
    }

    /// <summary>
    /// Interface for observers to delectable elements
    /// </summary>
    public interface IDeletionObserver : global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IElementObserver, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId
    {
        /// <summary>
        /// Is called after and element was deleted by the model e.g. after the parent object is deleted recursivly
        /// </summary>
        /// <param name="deletedElement">The element that was deleted</param>
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        void NotifyElementDeleted(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement deletedElement);
    }

    /// <summary>
    /// Interface to describe an element that can observe elemental changes
    /// </summary>
    public interface INotifyModifiedObserver : global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IElementObserver, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId
    {
        /// <summary>
        /// Is called after notification for modification
        /// </summary>
        /// <param name="sender">The element that was modified</param>
        /// <param name="eventArgs">The event argument</param>
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        void NotifyModified(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement sender, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IPropagateChangedEventArgs eventArgs);
    }

    /// <summary>
    /// Interface to describe an observer to a referenced element
    /// </summary>
    public interface IObjectReferedObserver
    {
        /// <summary>
        /// Is called after the referenced element was deleted
        /// </summary>
        /// <param name="refOwner">The owner of the object where the reference is deleted</param>
        void NotifyReferenceDeleted(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement refOwner);

        /// <summary>
        /// Is called after the referenced element was created
        /// </summary>
        /// <param name="refOwner">The owner of the object where the reference is created</param>
        void NotifyReferenceCreated(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement refOwner);
    }

    /// <summary>
    /// Interface to use covariance or contravariance with a generic class based on the elements interface
    /// </summary>
    public interface IElementObservable
    {
         /// <summary>
        /// Adds an observer to this entity.
        /// </summary>
        /// <param name="observer">The observer to be added.</param>
        void RegisterObserver(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IElementObserver observer);

        /// <summary>
        /// Removes a observer for this entity.
        /// </summary>
        /// <param name="observer">The observer to be removed.</param>
        void UnregisterObserver(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IElementObserver observer);
    }

    /// <summary>
    /// Interface to describe an element that contains the parent. This interface only needed for internal
    /// </summary>
    /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
    public interface IAmAChild
    {
        /// <summary>
        /// Gets the parent of the element. This property is read-only.
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement Owner { get; }
    }

    /// <summary>
    /// Interface to describe the protocol that is created during copy
    /// </summary>
    public interface ICopyProtocol : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Function to add a link container
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        /// </summary>
        /// <param name="reference">The weak reference</param>
        /// <param name="originalTarget">The ARObject that was the original target</param>
        void AddUnresolvedObjectReference(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.AutosarReference reference, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement originalTarget);

        /// <summary>
        /// Updates all weak references to added elements
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        /// </summary>
        void UpdateUnresolvedObjectReferences();

        /// <summary>
        /// Gets the copied element from the protocol based on the ID of the original element
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        /// </summary>
        /// <param name="originalId">The ID that is used for searching</param>
        IBaseElement GetCopiedElement(global::System.Guid originalId);
    }

    /// <summary>
    /// Interface implemented by <see cref="BaseElement"/> to support deep copy of that <see cref="BaseElement"/>.
    /// </summary>
    public interface IAmCloneableWithPrototol
    {
        /// <summary>
        /// Low level deep copy that copies one <see cref="BaseElement"/>,
        /// but no children.
        /// </summary>
        /// <typeparam name="T">The entity of <see cref="BaseElement"/>.</typeparam>
        /// <param name="newOwner">The New parent for the new copies <see cref="BaseElement"/>.</param>
        /// <param name="copyProtocol">The copy protocol created during deep copy.</param>
        /// <returns>Created copy of this <see cref="BaseElement"/>.</returns>
        T DeepCopyElement<T>(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol);
    }

    /// <summary>
    /// Read-only view of a name-keyed collection. GenerateValidNameWithPrefix yields a name that
    /// does not clash with the existing keys.
    /// </summary>
    public interface IReadOnlyOwnedMembersDictionary<TKey, TValue>
    {
        string GenerateValidNameWithPrefix(string Prefix);
        int Count { get; }
        bool ContainsKey(TKey key);
        bool ContainsValue(TValue value);
        TValue this[TKey index] { get; }
    }

    public interface IStorePlainImportData
    {
        string PlainImportData { get; set; }
    }
}

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// When false, the element may not be the target of an object reference.
    /// </summary>
    public interface IPossibleORefTarget
    {
        bool ORefTargetAllowed { get; }
    }
}
