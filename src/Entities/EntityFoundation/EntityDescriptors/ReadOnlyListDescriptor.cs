using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Lists that can't be modified like crosslink lists are serialized with <c>XmlArrayItemAttribute</c>, OwnerByReference lists are serialized with <c>XMLArrayAttribute</c> and OwnerByComposite lists are serialized with XmlElement
    /// </summary>
    /// <typeparam name="TListItemInterface">Type of the listed elements.</typeparam>
    public class ReadOnlyListDescriptor<TListItemInterface> : BaseDescriptor, IReadOnlyListDescriptor<TListItemInterface>, ICollectionChangeDescriptor
    {
        /// <summary>
        /// The getList will return the <see cref="IEnumerable{TListItemInterface}"/> from the designated <see cref="BaseElement"/>.
        /// </summary>
        private Func<BaseElement, IEnumerable<TListItemInterface>> getList;

        /// <summary>
        /// Enables or disables notification of observer, if <c>false</c> no notification is propagated, if <c>true</c> notification is enabled
        /// </summary>
        protected bool DoNotify { get; set; }

        /// <summary>
        /// Enables dynamic updating of registered notification listeners based on other descriptor (only PerpertyDescriptors and ListDescriptors).
        /// </summary>
        private readonly HashSet<IBaseDescriptor> notificationDescriptorSet = new HashSet<IBaseDescriptor>();

        /// <summary>
        /// Gets/Sets the descriptor that should be tracked to update the registered notification listeners.
        /// </summary>
        protected Func<BaseElement, IEnumerable<IBaseDescriptor>> NotificationDescriptors { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadOnlyListDescriptor{TListItemInterface}"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property descriptor.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="listGetter">The list getter.</param>
        /// <param name="notificationDescriptors">The notification descriptors.</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        public ReadOnlyListDescriptor(string propertyName, BaseElement owner,
            Func<BaseElement, IEnumerable<TListItemInterface>> listGetter,
            Func<BaseElement, IEnumerable<IBaseDescriptor>> notificationDescriptors,
            bool isVisible = false)
            : base(propertyName, owner, isVisible)
        {
            // Both delegates are required. The getter runs on each read of List, and the
            // notification function runs on each refresh of the listeners.
            DoAssert.IfArgumentNull(listGetter, "listGetter");
            DoAssert.IfArgumentNull(notificationDescriptors, "notificationDescriptors");

            this.getList = listGetter;
            // Notification starts enabled. The calculated list turns it off only while its own add
            // or remove delegates run.
            DoNotify = true;
            NotificationDescriptors = notificationDescriptors;
            UpdateNotificationDescriptors();
        }

        /// <summary>
        /// Occurs when collection changed.
        /// </summary>
        protected event NotifyCollectionChangedEventHandler collectionChanged;

        /// <summary>
        /// Gets a value indicating whether this instance is owned by a composite.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is owned by a composite; otherwise, <c>false</c>.
        /// </value>
        public override bool IsOwnedEntity
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the number of elements in the list.
        /// </summary>
        /// <value>
        /// The number of elements in the list.
        /// </value>
        public int Count
        {
            // This enumerates the whole list from the getter on every call, so it costs one full
            // pass over the list.
            get { return this.List.Count(); }
        }

        /// <summary>
        /// Nothing is raised while DoNotify is false or when no handler is subscribed. The owner
        /// element is passed as the sender, not this descriptor.
        /// </summary>
        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (DoNotify && collectionChanged != null)
                collectionChanged(Owner, e);
        }

        /// <summary>
        /// Handlers whose target object is a BaseElement are rejected with an exception on both
        /// subscribe and unsubscribe. Static handlers have a null Target and are accepted.
        /// </summary>
        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add
            {
                var owner = value.Target as BaseElement;

                if (owner != null)
                    throw new WrongTypeForCollectionChangedException(owner);

                this.collectionChanged += value;
            }
            remove
            {
                var owner = value.Target as BaseElement;

                if (owner != null)
                    throw new WrongTypeForCollectionChangedException(owner);

                this.collectionChanged -= value;
            }
        }

        /// <summary>
        /// Handles the <see cref="CollectionChanged"/> event of the dependent notification descriptors.
        /// </summary>
        /// <param name="sender">The notification descriptor.</param>
        /// <param name="args">The instance containing the event data.</param>
        private void CollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs args)
        {
            // A change in any tracked descriptor makes this list a Reset on the owner, because the
            // derived list cannot say which items changed. The listeners are then rebuilt, since
            // the set of tracked descriptors may itself have changed.
            if (DoNotify)
            {
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);

                UpdateNotificationDescriptors();
            }
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanged"/> event of the dependent notification descriptors.
        /// </summary>
        /// <param name="sender">The notification descriptor.</param>
        /// <param name="args">The instance containing the event data.</param>
        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs args)
        {
            // A property change in a tracked descriptor is handled the same way as a collection
            // change: a Reset on the owner, then the listeners are rebuilt.
            if (DoNotify)
            {
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);

                UpdateNotificationDescriptors();
            }
        }

        /// <summary>
        /// Updates to actually registered notification listeners.
        /// </summary>
        protected void UpdateNotificationDescriptors()
        {
            // The old subscriptions are removed first, so the rebuild does not leave double
            // handlers. A descriptor that implements both interfaces is unsubscribed from both
            // events.
            foreach (var notificationDescriptor in this.notificationDescriptorSet)
            {
                var collectionChangedDescriptor = notificationDescriptor as INotifyCollectionChanged;

                if (collectionChangedDescriptor != null)
                    collectionChangedDescriptor.CollectionChanged -= this.CollectionChangedHandler;

                var propertyChangedDescriptor = notificationDescriptor as INotifyPropertyChanged;

                if (propertyChangedDescriptor != null)
                    propertyChangedDescriptor.PropertyChanged -= this.PropertyChangedHandler;
            }

            // The HashSet removes duplicate descriptors, so a duplicate returned by the
            // notification function is subscribed and added only once.
            this.notificationDescriptorSet.Clear();

            // The notification function is evaluated again against the owner on each rebuild.
            // Like the property descriptor, the constructor calls this method once, so tracking
            // starts as soon as the descriptor is built.
            foreach (var notificationDescriptor in NotificationDescriptors(Owner))
            {
                if (this.notificationDescriptorSet.Contains(notificationDescriptor))
                    continue;

                var collectionChangedDescriptor = notificationDescriptor as INotifyCollectionChanged;

                if (collectionChangedDescriptor != null)
                    collectionChangedDescriptor.CollectionChanged += this.CollectionChangedHandler;

                var propertyChangedDescriptor = notificationDescriptor as INotifyPropertyChanged;

                if (propertyChangedDescriptor != null)
                    propertyChangedDescriptor.PropertyChanged += this.PropertyChangedHandler;

                this.notificationDescriptorSet.Add(notificationDescriptor);
            }
        }

        #region IListDescriptor<TListItemInterface> Implementation

        /// <summary>
        /// Gets the <see cref="IEnumerable{TListItemInterface}"/> based on the designated <see cref="BaseElement"/> instance.
        /// </summary>
        /// <value>
        /// List of elements.
        /// </value>
        protected internal IEnumerable<TListItemInterface> List { get { return this.getList(this.Owner); } }

        /// <summary>
        /// Determines whether [contains] [the specified item].
        /// </summary>
        /// <param name="item">The item to evaluate.</param>
        /// <returns>
        /// 	<c>true</c> if [contains] [the specified item]; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(TListItemInterface item)
        {
            // This uses LINQ Contains over the current list, which compares items with the default
            // equality comparer.
            return List.Contains(item);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="IEnumerable{TListItemInterface}"/>.
        /// </summary>
        /// <returns>An enumerator that iterates through the <see cref="IEnumerable{TListItemInterface}"/>.</returns>
        public IEnumerator<TListItemInterface> GetEnumerator()
        {
            return this.List.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Fires the dummy event for undefined values.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            // There is no real change to report, so a Reset is sent for this list on the owner.
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// Dummy internal cloning implementation for Svc implementations.
        /// </summary>
        /// <param name="source">Source object for cloning, in the dummy cloning implementation this can be actually anything</param>
        /// <param name="copyProtocol">Copy protocol</param>
        internal override void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            // empty
        }

        /// <summary>
        /// Dummy internal deletion implementation for Svc implementations.
        /// </summary>
        internal override void DeleteValues()
        {
            // empty
        }

        /// <summary>
        /// Gets a value indicating whether instance is readonly descriptor
        /// </summary>
        /// <value><c>true</c> if is read only descriptor; otherwise, <c>false</c>.</value>
        public override bool IsReadOnlyDescriptor
        {
            get { return true; }
        }
    }
}
