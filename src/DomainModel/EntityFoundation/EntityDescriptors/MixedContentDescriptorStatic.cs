/*
 * Type-level counterpart of the mixed content descriptor that holds no list, only a
 * collection-changed event. Notifications arriving through ICollectionChangeDescriptorStatic are
 * raised with the argument's Owner as sender. The public event applies the same BaseElement check
 * and duplicate suppression as the instance descriptor, with no dialog-specific routing.
 */
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using System;
using System.Collections.Specialized;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Static descriptor for mixed content
    /// </summary>
    public class MixedContentDescriptorStatic : BaseDescriptorStatic, IMixedContentDescriptorStatic, ICollectionChangeDescriptorStatic
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="propertyName">Name of the property in the parent structure</param>
        public MixedContentDescriptorStatic(string propertyName) : base(propertyName)
        { }

        #region /*------------------------------(Events)------------------------------*/
        private event NotifyCollectionChangedEventHandler collectionChanged;

        /// <summary>
        /// <see cref="ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs)"/>
        /// </summary>
        void ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs e)
        {
            // The sender is e.Owner rather than this descriptor, so subscribers learn which owner
            // changed.
            collectionChanged?.Invoke(e.Owner, e);
        }

        /// <summary>
        /// <see cref="INotifyCollectionChanged.CollectionChanged"/>
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add
            {
                // Handlers whose target is a BaseElement are rejected with an exception, on add as
                // well as on remove.
                BaseElement baseElement = value.Target as BaseElement;

                if (baseElement != null)
                {
                    throw new WrongTypeForCollectionChangedException(baseElement);
                }

                // A delegate that is already subscribed is skipped. Removal has no such check and,
                // as delegate removal does, takes out the last matching occurrence.
                if (collectionChanged == null || !collectionChanged.GetInvocationList().Contains(value))
                {
                    collectionChanged += value;
                }
            }
            remove
            {
                BaseElement baseElement = value.Target as BaseElement;

                if (baseElement != null)
                {
                    throw new WrongTypeForCollectionChangedException(baseElement);
                }

                collectionChanged -= value;
            }
        }

        #endregion
    }
}
