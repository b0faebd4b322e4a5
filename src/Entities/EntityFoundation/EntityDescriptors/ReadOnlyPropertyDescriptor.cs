using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Generic property that allows get and set of simple values
    /// </summary>
    /// <typeparam name="TPropertyInterface">Type of the typesafe property.</typeparam>
    public class ReadOnlyPropertyDescriptor<TPropertyInterface> : BaseDescriptor, IPropertyChangeDescriptor, IReadOnlyPropertyDescriptor<TPropertyInterface>
    {
        /// <summary>
        /// The getField will return the value from the designated <see cref="BaseElement"/>.
        /// </summary>
        protected Func<BaseElement, TPropertyInterface> getField;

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
        /// Initializes a new <see cref="ReadOnlyPropertyDescriptor{TPropertyInterface}"/> instance.
        /// </summary>
        /// <param name="propertyName">Name of the property of the field from <see cref="BaseElement"/>.</param>
        /// <param name="owner">Owning <see cref="BaseElement"/> instance.</param>
        /// <param name="fieldGetter">Field getter delegate.</param>
        /// <param name="notificationDescriptors">The notification descriptors.</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        public ReadOnlyPropertyDescriptor(string propertyName, BaseElement owner,
            Func<BaseElement, TPropertyInterface> fieldGetter,
            Func<BaseElement, IEnumerable<IBaseDescriptor>> notificationDescriptors,
            bool isVisible = false)
            : base(propertyName, owner, isVisible)
        {
            // Both delegates are required, and the getter runs on every read of Value.
            DoAssert.IfArgumentNull(notificationDescriptors, "notificationDescriptors");
            DoAssert.IfArgumentNull(fieldGetter, "fieldGetter");

            this.getField = fieldGetter;

            this.NotificationDescriptors = notificationDescriptors;
            this.DoNotify = true;

            // Like the list descriptor, this constructor subscribes to the tracked descriptors
            // right away, so DoNotify must be set before this call.
            this.UpdateNotificationDescriptors();
        }

        /// <summary>
        /// Gets the value from the designated <see cref="BaseElement"/> without performing a downcast.
        /// </summary>
        public virtual TPropertyInterface Value { get { return this.getField.Invoke(this.Owner); } }

        /// <summary>
        /// Gets a value indicating whether this instance is owned entity.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is owned entity; otherwise, <c>false</c>.
        /// </value>
        public override bool IsOwnedEntity
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the <see cref="Value"/> property.
        /// </summary>
        /// <value>The <see cref="Type"/> of the <see cref="Value"/> property.</value>
        public Type ValueType { get { return typeof(TPropertyInterface); } }

        private event PropertyChangedEventHandler propertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Handlers whose target is a BaseElement are refused on both subscribe and
                // unsubscribe.
                var owner = value.Target as BaseElement;

                if (owner != null)
                    throw new Exceptions.WrongTypeForPropertyChangedException(owner);

                this.propertyChanged += value;
            }
            remove
            {
                var owner = value.Target as BaseElement;

                if (owner != null)
                    throw new Exceptions.WrongTypeForPropertyChangedException(owner);

                this.propertyChanged -= value;
            }
        }

        void IPropertyChangeDescriptor.NotifyPropertyChanged()
        {
            // Unlike the list descriptor, this ignores DoNotify and always raises the event when a
            // handler is subscribed. The event carries the owner as sender and the property name.
            if (this.propertyChanged != null)
                this.propertyChanged(Owner, new PropertyChangedEventArgs(PropertyName));
        }

        /// <summary>
        /// Handles the <see cref="CollectionChanged"/> event of the dependent notification descriptors.
        /// </summary>
        /// <param name="sender">The notification descriptor.</param>
        /// <param name="args">The instance containing the event data.</param>
        private void CollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs args)
        {
            if (DoNotify)
            {
                // A change in any tracked descriptor is reported as a change of this property on
                // the owner. The listeners are then rebuilt, because the tracked set may depend on
                // the new state.
                this.Owner.NotifyPropertyChanged(this.PropertyName, this);

                this.UpdateNotificationDescriptors();
            }
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanged"/> event of the dependent notification descriptors.
        /// </summary>
        /// <param name="sender">The notification descriptor.</param>
        /// <param name="args">The instance containing the event data.</param>
        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs args)
        {
            if (DoNotify)
            {
                this.Owner.NotifyPropertyChanged(this.PropertyName, this);

                this.UpdateNotificationDescriptors();
            }
        }

        /// <summary>
        /// Updates to actually registered notification listeners.
        /// </summary>
        protected void UpdateNotificationDescriptors()
        {
            // The old subscriptions are removed first, so repeated rebuilds do not stack handlers.
            foreach (var notificationDescriptor in this.notificationDescriptorSet)
            {
                var collectionChangedDescriptor = notificationDescriptor as INotifyCollectionChanged;

                if (collectionChangedDescriptor != null)
                    collectionChangedDescriptor.CollectionChanged -= this.CollectionChangedHandler;

                var propertyChangedDescriptor = notificationDescriptor as INotifyPropertyChanged;

                if (propertyChangedDescriptor != null)
                    propertyChangedDescriptor.PropertyChanged -= this.PropertyChangedHandler;
            }

            this.notificationDescriptorSet.Clear();

            // The notification function is evaluated again for the owner on each rebuild. The
            // HashSet removes duplicate descriptors.
            foreach (var notificationDescriptor in this.NotificationDescriptors(this.Owner))
            {
                if (!this.notificationDescriptorSet.Add(notificationDescriptor))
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


        /// <summary>
        /// Dummy internal cloning implementation for Svc implementations.
        /// </summary>
        /// <param name="source">Source object for cloning, in the dummy cloning implementation this can be actually anything</param>
        /// <param name="copyProtocol">Copy protocol</param>
        internal override void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            //No op
        }

        /// <summary>
        /// Dummy internal deletion implementation for Svc implementations.
        /// </summary>
        internal override void DeleteValues()
        {
            //No Op
        }

        /// <summary>
        /// Fires the dummy event for undefined values.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            // The third argument is true only for this undefined-value notification; the change
            // handlers above call the same method without it.
            this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is readonly.
        /// </summary>
        /// <value><c>true</c> if this instance is readonly; otherwise, <c>false</c>.</value>
        public override bool IsReadOnlyDescriptor
        {
            get { return true; }
        }
    }
}
