/*
 * Exposes an owner element's ordered list of mixed content, where each entry wraps a value,
 * string, object reference or element together with the property name it was added under. The list
 * itself is not stored here: every access calls the supplied getter with Owner, so all members act
 * on the owner's live list. Additions, removals and clears go through the internal interface. It
 * edits the list, raises collection-changed notifications on the owner and hands removed entries
 * to BaseElement.Pool for deletion. Subscribers receive those notifications through a private
 * event whose accessors turn away handlers bound to BaseElement instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.Exceptions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds a list of MixedContentElement entities.
    /// </summary>
    public class MixedContentDescriptor : BaseDescriptor, IMixedContentDescriptor, IMixedContentDescriptorInternal, ICollectionChangeDescriptor
    {
        #region private fields
        /// <summary>
        /// Called anew on every access, so the descriptor sees the owner's current list rather than
        /// a copy taken at construction.
        /// </summary>
        readonly Func<BaseElement, IList<MixedContentElement>> getMixedList;
        #endregion

        #region internal properties
        internal IList<MixedContentElement> Content
        {
            get
            {
                return getMixedList(Owner);
            }
        }
        #endregion

        #region public properties
        public IEnumerable<IMixedContentElement> MixedContentElements
        {
            get
            {
                return getMixedList(Owner);
            }
        }
        /// <summary>
        /// Set to false by the constructor; IsOwnedEntity reports whatever this holds.
        /// </summary>
        public bool IncludesOwnedEntities { get; set; }
        public override bool IsOwnedEntity
        {
            get
            {
                return IncludesOwnedEntities;
            }
        }
        public override bool IsMixedContentDescriptor
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region constructor
        public MixedContentDescriptor(string propertyName, BaseElement owner,
            Func<BaseElement, IList<MixedContentElement>> mixedListGetter, bool isVisible = false)
            : base(propertyName, owner, isVisible)
        {
            DoAssert.IfArgumentNull<Func<BaseElement, IList<MixedContentElement>>>(mixedListGetter, "owner");
            DoAssert.IfArgumentNull<Func<BaseElement, IList<MixedContentElement>>>(mixedListGetter, "mixedListGetter");

            IncludesOwnedEntities = false;
            this.getMixedList = mixedListGetter;
        }
        #endregion

        /// <summary>
        /// Matches by the runtime type of content: value types and strings by Equals, object
        /// references and elements by ==. For example, with a boxed int 5, the first entry whose
        /// ValueElement equals 5 supplies its ArAttribute. First throws InvalidOperationException
        /// when no entry matches. Null or any other type returns string.Empty.
        /// </summary>
        public string GetPropertyNameForContent(object content)
        {
            string value = string.Empty;

            ValueType vt = content as ValueType;

            if (vt != null)
            {
                // Boxed value types are compared by value equality, so an equal value in a
                // different box matches.
                value = Content.First(item => Equals(item.ValueElement, vt)).ArAttribute;
            }
            else
            {
                ObjectReference or = content as ObjectReference;
                if (or != null)
                {
                    value = Content.First(item => item.OrElement == or).ArAttribute;
                }
                else
                {
                    BaseElement be = content as BaseElement;
                    if (be != null)
                    {
                        value = Content.First(item => item.BaseElement == be).ArAttribute;
                    }
                    else
                    {
                        string s = content as string;
                        if (s != null)
                        {
                            value = Content.First(item => Equals(item.StringElement, s)).ArAttribute;
                        }
                    }
                }
            }
            return value;
        }

        #region internal overridden members in order to implement cloning mechanism
        /// <summary>
        /// Replaces this list with new entries bound to this Owner that share each source entry's
        /// content and property name, without raising a collection notification. The cast throws
        /// InvalidCastException if source is another descriptor type.
        /// </summary>
        internal override void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            this.Content.Clear();

            MixedContentDescriptor sourceDescriptor = (MixedContentDescriptor)source;
            foreach (MixedContentElement item in sourceDescriptor.Content)
            {
                MixedContentElement element = new MixedContentElement(Owner, item.Content, item.ArAttribute);
                Content.Add(element);
            }
        }
        #endregion

        #region internal implementation
        void IMixedContentDescriptorInternal.AddContent(object content, string propertyName)
        {
            MixedContentElement elem = new MixedContentElement(Owner, content, propertyName);

            Content.Add(elem);
            // For an ObjectReference the notification carries its ReferenceState instead of the
            // reference itself; other content is passed as is.
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, (content is ObjectReference ? ((ObjectReference)content).ReferenceState : content), true);
        }

        void IMixedContentDescriptorInternal.RemoveContent(object content, string propertyName)
        {
            MixedContentElement acmr = null;

            // Only value types are matched on propertyName as well. For references, elements and
            // strings, the first entry with that content is removed whatever name it was added
            // under.
            if (content is ValueType)
            {
                acmr = Content.FirstOrDefault(item => item.ArAttribute.Equals(propertyName) && item.ValueElement.Equals(content));
            }
            else if (content is ObjectReference)
            {
                acmr = Content.FirstOrDefault(item => item.OrElement == (ObjectReference)content);
            }
            else if (content is BaseElement)
            {
                acmr = Content.FirstOrDefault(item => item.BaseElement == (BaseElement)content);
            }
            else if (content is string)
            {
                acmr = Content.FirstOrDefault(item => Equals(item.StringElement, content));
            }

            // Unmatched content, including types none of the branches handle, is ignored without a
            // notification.
            if (acmr == null)
            {
                return;
            }

            Content.Remove(acmr);

            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, (content is ObjectReference ? ((ObjectReference)content).ReferenceState : content), true);

            // The entry is marked for deletion only after it has left the list and the Remove
            // notification has gone out.
            BaseElement.Pool.MarkForDeletion(acmr);
        }

        void IMixedContentDescriptorInternal.ClearContent(string propertyName)
        {
            // ToList takes a snapshot, so removing from Content below does not disturb an
            // enumeration still running over it.
            List<MixedContentElement> contents = Content.Where(item => item.ArAttribute.Equals(propertyName)).ToList();

            foreach (MixedContentElement element in contents)
            {
                Content.Remove(element);
                BaseElement.Pool.MarkForDeletion(element);
            }

            // The Reset notification is raised even when no entry had this property name.
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }
        #endregion

        #region internal overridden members
        /// <summary>
        /// Removes entries from the front until the list is empty and passes each one to the pool,
        /// without raising any notification.
        /// </summary>
        internal override void DeleteValues()
        {
            while (Content.Count > 0)
            {
                IMixedContentElement element = Content.First();
                Content.RemoveAt(0);
                BaseElement.Pool.MarkForDeletion(element);
            }
        }

        internal override void FireUndefinedEvent()
        {
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }
        #endregion

        #region public interface implementation
        /// <summary>
        /// Unlike ClearContent and DeleteValues, this empties every entry regardless of property
        /// name and does not pass the entries to the pool.
        /// </summary>
        public void Clear()
        {
            Content.Clear();
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }

        /// <summary>
        /// Enumerates each entry's wrapped content, not the entries themselves, lazily over the
        /// live list.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            return Content.Select(item => item.Content).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion

        #region INotifyCollectionChanged interface implementation

        private event NotifyCollectionChangedEventHandler collectionChanged;

        /// <summary>
        /// Raises the event with Owner as the sender, not this descriptor.
        /// </summary>
        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (collectionChanged != null)
            {
                collectionChanged(Owner, e);
            }
        }

        event NotifyCollectionChangedEventHandler System.Collections.Specialized.INotifyCollectionChanged.CollectionChanged
        {
            add
            {
                // A handler whose target instance is a BaseElement is rejected with
                // WrongTypeForCollectionChangedException. Static handlers have a null target and
                // pass.
                BaseElement target = value.Target as BaseElement;
                if (target != null)
                {
                    throw new WrongTypeForCollectionChangedException(target);
                }
                collectionChanged += value;
            }
            remove
            {
                BaseElement target = value.Target as BaseElement;
                if (target != null)
                {
                    throw new WrongTypeForCollectionChangedException(target);
                }
                collectionChanged -= value;
            }
        }
        #endregion

        #region creatable list descriptor implementation

        /// <summary>
        /// Lazily gathers, in descriptor order, the creatable types of each owner descriptor that
        /// is a creatable list marked as mixed content. Because evaluation happens on enumeration,
        /// the result reflects the descriptors at that time.
        /// </summary>
        public IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                IEnumerable<ICreateableListDescriptor> lists = Owner.Descriptors.OfType<ICreateableListDescriptor>();

                foreach (ICreateableListDescriptor listDescriptor in
                         from item in lists where item.IsMixedContent select item)
                {
                    foreach (ICreationDelegate delegt in listDescriptor.CreateableTypes)
                    {
                        yield return delegt;
                    }
                }
            }
        }
        #endregion

    }
}
