/*
 * Keeps an ordered list of MixedContentElement wrappers for an owner element, each wrapper holding
 * one piece of content (an element, a reference, a string or a value) tagged with the attribute
 * name it came from. Internal add, remove, replace and clear calls change the list and then report
 * the change through Owner.NotifyCollectionChanged. The ICollectionChangeDescriptor entry point
 * passes notifications to subscribers, or to dialog-scoped handlers while a dialog is open.
 * Replacing content records an undo command holding the old content and its index; running that
 * command repeats the replacement silently and queues the reverse swap for redo. Clearing the
 * whole list through TryClear also clears every owner descriptor flagged as mixed content.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Descriptor for mixed content
    /// </summary>
    [DataContract]
    public class MixedContentDescriptor : BaseListDescriptor<IMixedContentElement, MixedContentElement>, IMixedContentDescriptor, IMixedContentDescriptorInternal, ICollectionChangeDescriptor
    {
        /// <summary>
        /// List with the content of the property
        /// </summary>
        protected override List<MixedContentElement> List { get => mixedList; set => mixedList = value; }

        /// <summary>
        /// Reference to all contents of the mixed content collection-
        /// </summary>
        public IEnumerable<object> Content
        {
            get
            {
                // Each wrapper is projected lazily to its Content, which prefers BaseElement, then
                // the reference, then the string, then the value. A wrapped reference therefore
                // comes back as the reference object, not as its state.
                return GetList().Select(item => item.Content);
            }
        }

        /// <summary>
        /// References to all wrapped contents of the mixed content collection.
        /// </summary>
        public IEnumerable<IMixedContentElement> MixedContentElements
        {
            get
            {
                return GetList();
            }
        }

        /// <summary>
        /// Indicates this descriptor is a mixed content descriptor. Always true.
        /// </summary>
        public override bool IsMixedContentDescriptor
        {
            get { return true; }
        }

        /// <summary>
        /// Indicates that this descriptor is not for an owned entity.
        /// </summary>
        public override bool IsOwnedEntity
        {
            get { return false; }
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptorInternal.AddContent(object, string)"/>
        /// </summary>
        void IMixedContentDescriptorInternal.AddContent(object content, string propertyName)
        {
            // The wrapper constructor rejects null content. Its Content setter throws
            // ArgumentException for an ObjectReferenceState or for any type other than string,
            // ValueType, BaseElement or AutosarReference, so such input fails before the list
            // changes.
            MixedContentElement newMixedContentElement = new(Owner, content, propertyName);
            AddToList(newMixedContentElement);

            // For an ObjectReference the notification carries its ReferenceState rather than the
            // reference object itself. Any other content is passed on unchanged.
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, content is ObjectReference objectReference ? objectReference.ReferenceState : content);
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptorInternal.RemoveContent(object, string)"/>
        /// </summary>
        void IMixedContentDescriptorInternal.RemoveContent(object content, string propertyName)
        {
            // The lookup only considers wrappers whose ArAttribute equals propertyName, or all
            // wrappers when propertyName is null or empty. When nothing matches, the call returns
            // without changing the list or raising a notification.
            if (GetMixedContentElementForObject(content, propertyName) is not MixedContentElement mixedContentElement)
            {
                return;
            }

            RemoveFromList(mixedContentElement);

            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, content is ObjectReference objectReference ? objectReference.ReferenceState : content);
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptorInternal.ReplaceContent(object, object, string)"/>
        /// </summary>
        void IMixedContentDescriptorInternal.ReplaceContent(object oldContent, object newContent, string propertyName)
        {
            // This uses the same lookup as removal, so only the first matching wrapper is replaced
            // and unmatched oldContent is ignored.
            if (GetMixedContentElementForObject(oldContent, propertyName) is not MixedContentElement mixedContentElement)
            {
                return;
            }

            // Unlike add and remove, this path raises no collection-changed notification.
            ReplaceContent(mixedContentElement, newContent);
        }

        /// <summary>
        /// Replaces the content of a mixed content element.
        /// </summary>
        /// <param name="item">Element with the content to replace.</param>
        /// <param name="newContent">The new content.</param>
        protected void ReplaceContent(MixedContentElement item, object newContent)
        {
            // The old content is captured before it is overwritten so that the undo command can
            // put it back.
            object oldContent = item.Content;
            item.Content = newContent;

            // An undo command is recorded only outside container mode, while tracking is on and
            // not ignored. In every other case the replacement leaves nothing to undo.
            if (!IsInContainerMode && UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
            {
                // Remember the index where the item was before replacing.
                int ownIndex = GetList().IndexOf(item);
                
                // Add undo command
                UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(new ReplaceContentCommand(this, oldContent, ownIndex), null));
            }
        }

        /// <summary>
        /// This undo/redo step puts a stored content back into the wrapper at a stored list index.
        /// Because it keeps the index rather than the wrapper, the list must be in the same order
        /// when the step runs as when it was recorded.
        /// </summary>
        private class ReplaceContentCommand : IUndoOrRedoCommand
        {
            private MixedContentDescriptor Descriptor { get; }
            private object Content { get; }
            private int Index { get; }

            public void Run(IUndoRedoCommand redoCommand)
            {
                // Each run swaps the content back and, through SilentReplaceContent, queues the
                // opposite swap on redoCommand, so undo and redo alternate. Example: A is replaced
                // by B at index 2, which records (A, 2). Undo puts A back at index 2 and queues
                // (B, 2) for redo.
                Descriptor.SilentReplaceContent(Content, Index, redoCommand);
            }

            internal ReplaceContentCommand(MixedContentDescriptor descriptor, object content, int index)
            {
                Descriptor = descriptor;
                Content = content;
                Index = index;
            }
        }

        /// <summary>
        /// Replaces the content of a mixed content element silently, i.e., no notification is issued.
        /// Puts an optional ReplaceContentCommand command at the end of the redo command.
        /// </summary>
        /// <param name="newContent">New content of the mixed content element at index position.</param>
        /// <param name="index">Index position of the mixed content element in the mixed content list.</param>
        /// <param name="redoCommand">The redo command of the command which originally called this method or null.</param>
        private void SilentReplaceContent(object newContent, int index, IUndoRedoCommand redoCommand)
        {
            // The list is indexed directly; an index at or beyond the current count makes List<T>
            // throw ArgumentOutOfRangeException.
            MixedContentElement item = GetList()[index];

            object oldContent = item.Content;
            item.Content = newContent;

            // With a null redoCommand the swap is final and nothing is queued.
            if (redoCommand != null)
            {
                redoCommand.AddRedoAction(new ReplaceContentCommand(this, oldContent, index));
            }
        }

        /// <summary>
        /// <see cref="IListDescriptor.TryMove(object, int)"/>
        /// </summary>
        public override ElementCheckResult TryMove(object item, int toIndex)
        {
            // The object is resolved to its wrapper without an attribute filter, so the first
            // wrapper holding matching content is the one moved.
            return TryMove(GetMixedContentElementForObject(item), toIndex);
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptor.TryMove(IMixedContentElement, int)"/>
        /// </summary>
        public override ElementCheckResult TryMove(IMixedContentElement item, int toIndex)
        {
            // Read access is checked, and the activity check is passed to
            // EvaluateResultForException. A non-writeable owner, by contrast, is returned to the
            // caller as a failing result.
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            ElementCheckResult result = Owner.CheckIsWriteable();

            if (!result)
            {
                return result;
            }

            // With default sorting or a negative index a move is not valid
            if (IsDefaultSorting || toIndex < 0)
            {
                // The failing result holds lambdas for the message and the exception, so each is
                // built only if a caller asks for it; nothing is thrown here.
                return new ElementCheckResult(() => EntityFoundationMessages.CannotPerformListOperationMessage(PropertyName, "Move", item.ToString()),
                                               () => new CannotPerformListOperationException(PropertyName, "Move", item.ToString()));
            }

            // The cast requires the item to be a MixedContentElement. A Reset, not a Move action,
            // is raised, and only when MoveInList returns true.
            if (MoveInList((MixedContentElement)item, toIndex))
            {
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);
            }

            return result;
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptorInternal.GetPropertyNameForContent(object)"/>
        /// </summary>
        public string GetPropertyNameForContent(object content)
        {
            // This returns the attribute of the first wrapper matching the content across all
            // attributes, or an empty string when no wrapper matches.
            IMixedContentElement mixedContentElement = GetMixedContentElementForObject(content);

            if (mixedContentElement == null)
            {
                return string.Empty;
            }

            return mixedContentElement.ArAttribute;
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptor.GetMixedContentElementForObject(object, string)"/>
        /// </summary>
        public IMixedContentElement GetMixedContentElementForObject(object content, string propertyName = null)
        {
            // An already wrapped element is returned unchanged, even if it does not match
            // propertyName or is not in this list.
            if (content is IMixedContentElement mixedContentElement)
            {
                return mixedContentElement;
            }

            // With a propertyName, the candidates are copied into a filtered list first; otherwise
            // the whole list is searched.
            IList<MixedContentElement> mixedContentElements =
                string.IsNullOrEmpty(propertyName) ?
                GetList() :
                [.. GetList().Where(element => element.ArAttribute.Equals(propertyName))];

            // Reference states match a wrapped reference by OrId, value types and strings match by
            // equality, and references and elements match by identity. In each case the first
            // match wins.
            if (content is ObjectReferenceState referenceState)
            {
                return mixedContentElements.FirstOrDefault(item => item.OrElement != null && item.OrElement.OrId.Equals(referenceState.OrId));
            }
            else if (content is ValueType valueType)
            {
                // object.Equals compares the boxed values, so an int 5 matches a wrapped int 5 but
                // not a wrapped long 5.
                return mixedContentElements.FirstOrDefault(item => object.Equals(item.ValueElement, valueType));
            }
            else if (content is ObjectReference objectReference)
            {
                return mixedContentElements.FirstOrDefault(item => item.OrElement == objectReference);
            }
            else if (content is BaseElement baseElement)
            {
                return mixedContentElements.FirstOrDefault(item => item.BaseElement == baseElement);
            }
            else if (content is string stringContent)
            {
                return mixedContentElements.FirstOrDefault(item => object.Equals(item.StringElement, stringContent));
            }

            // Content of any other type, including null, finds no wrapper.
            return null;
        }

        /// <inheritdoc cref="IMixedContentDescriptorInternal.ClearContent(string)"/>
        void IMixedContentDescriptorInternal.ClearContent(string propertyName)
        {
            // The matches are copied first so that removing them does not change the sequence
            // being iterated.
            List<MixedContentElement> toBeCleared = [.. GetList().Where(item => item.ArAttribute.Equals(propertyName))];

            if (toBeCleared.Any())
            {
                // The write check and container creation happen only when some wrapper matches.
                // The Reset below is raised in both cases.
                UserTransactionManager.CheckWrite();
                CreateContainerIfNecessary();

                // RemoveFromList doesn't issue any notification.
                foreach (MixedContentElement dEl in toBeCleared)
                {
                    RemoveFromList(dEl);
                }
            }

            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// <see cref="IMixedContentDescriptorInternal.FireUndefinedEvent"/>
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            // An undefined property is reported as a Reset of the whole list.
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// <see cref="IListDescriptor.TryClear"/>
        /// </summary>
        public override ElementCheckResult TryClear()
        {
            // An inactive owner throws. A non-writeable owner returns a failing result and leaves
            // the list untouched.
            ElementCheckResult result = CheckWrite();

            if (result && GetList().Any())
            {
                ClearList();
                // The source descriptors are emptied after the mixed list. When the list was
                // already empty, nothing is cleared and no Reset is raised.
                ClearSourceLists();
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset);
            }

            return result;
        }

        /// <summary>
        /// Clears the lists that were the source for this mixed content list.
        /// Since the content of the mixed content list has been removed, this cannot
        /// be done more select. Also the lists are simply not accessible.
        /// </summary>
        private void ClearSourceLists()
        {
            // Every owner descriptor flagged IsMixedContent is selected, and the cast requires
            // each one to be a list descriptor. MixedStringContentDescriptor reports
            // IsMixedContent as false, so string-content descriptors are left out.
            IEnumerable<IListDescriptor> sourceListDescriptors = Owner.Descriptors.Where(descriptor => descriptor.IsMixedContent).Cast<IListDescriptor>();

            foreach (IListDescriptor descriptor in sourceListDescriptors)
            {
                descriptor.Clear();
            }
        }

        /// <summary>
        /// Checks whether the owner is active and may be written.
        /// </summary>
        internal ElementCheckResult CheckWrite()
        {
            // The checks run in this order: transaction write access, then activity (passed to
            // EvaluateResultForException), then writeability, which is returned as the result.
            UserTransactionManager.CheckWrite();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            return Owner.CheckIsWriteable();
        }

        /// <summary>
        /// <see cref="IEnumerable{T}.GetEnumerator"/>
        /// </summary>
        public override IEnumerator<IMixedContentElement> GetEnumerator()
        {
            return GetList().GetEnumerator();
        }

        #region Collection Changed

        /// <summary>
        /// These are the subscribers used while no dialog is open. Handlers registered during a
        /// dialog are stored in collectionChangedDialog instead.
        /// </summary>
        private event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Notifies listeners that the collection has changed.
        /// </summary>
        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The dialog state is read at notify time, so handlers added outside a dialog are not
            // called while one is open, and the reverse also holds.
            if (BaseElement.IsDialogOpen())
            {
                // Nothing is raised if no handler was registered during a dialog.
                collectionChangedDialog?.GetActualPropertyChangedEventHandler()?.Invoke(Owner, e);
            }
            else
            {
                CollectionChanged?.Invoke(Owner, e);
            }
        }

        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add
            {
                // A handler whose target is a BaseElement is refused with an exception, on add as
                // well as on remove.
                BaseElement baseElement = value.Target as BaseElement;

                if (baseElement != null)
                {
                    throw new WrongTypeForCollectionChangedException(baseElement);
                }

                if (BaseElement.IsDialogOpen())
                {
                    // The dialog event holder is created on the first subscription during a dialog
                    // and kept afterwards.
                    collectionChangedDialog ??= new DialogListDescriptorEvents(this);
                    collectionChangedDialog.CollectionChangedEvent += value;
                }
                else
                {
                    // A handler already in the invocation list is not added again, so repeated
                    // subscription still runs it once. The dialog path has no such check.
                    if (CollectionChanged == null || !CollectionChanged.GetInvocationList().Contains(value))
                    {
                        CollectionChanged += value;
                    }
                }
            }

            remove
            {
                BaseElement baseElement = value.Target as BaseElement;

                if (baseElement != null)
                {
                    throw new WrongTypeForCollectionChangedException(baseElement);
                }

                if (BaseElement.IsDialogOpen())
                {
                    if (collectionChangedDialog != null)
                    {
                        collectionChangedDialog.CollectionChangedEvent -= value;
                    }
                }
                else
                {
                    // Removal goes to the store chosen by the current dialog state, so a handler
                    // added under the other state stays registered.
                    CollectionChanged -= value;
                }
            }
        }

        /// <summary>
        /// Dialog descriptor event
        /// </summary>
        [TransientField]
        private DialogListDescriptorEvents collectionChangedDialog;
        #endregion

        /// <summary>
        /// <see cref="IListDescriptor.CreateableTypes"/>
        /// </summary>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // One creation entry is offered per mixed-content child descriptor. Primitive
                // lists supply their value type and AR lists supply no type. Other list
                // descriptors produce one entry per type they can create, each wrapped with that
                // descriptor's property name. Descriptors of any other kind add nothing.
                IEnumerable<IBaseDescriptor> childDescriptors = Owner.Descriptors.Where(item => item.IsMixedContent);

                foreach (IBaseDescriptor descriptor in childDescriptors)
                {
                    if (descriptor.IsPrimitiveListDescriptor)
                    {
                        yield return new CreationDelegateMixedContent(((IPrimitiveListDescriptor)descriptor).ValueType, null, null, descriptor.PropertyName, descriptor);
                    }
                    else if (descriptor.IsARListDescriptor)
                    {
                        yield return new CreationDelegateMixedContent(null, null, null, descriptor.PropertyName, descriptor);
                    }
                    else if (descriptor.IsListDescriptor)
                    {
                        foreach (ICreationDelegate creationDelegate in ((IListDescriptor)descriptor).CreateableTypes)
                        {
                            yield return new CreationDelegateMixedContent(creationDelegate, descriptor.PropertyName, descriptor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// <see cref="IListDescriptor.Contains(IMixedContentElement)"/>
        /// </summary>
        public override bool Contains(IMixedContentElement item)
        {
            return GetList().Contains(item as MixedContentElement);
        }

        /// <summary>
        /// <see cref="IListDescriptor.GetCount"/>
        /// </summary>
        public override int GetCount()
        {
            return GetList().Count;
        }

        /// <summary>
        /// <see cref="IListDescriptor.IndexOf(IMixedContentElement)"/>
        /// </summary>
        public override int IndexOf(IMixedContentElement item)
        {
            return GetList().IndexOf(item as MixedContentElement);
        }

        /// <summary>
        /// <see cref="IBaseDescriptor.DeleteValues"/>
        /// </summary>
        internal override void DeleteValues()
        {
            // The list is emptied without the write check, source clearing and Reset that TryClear
            // performs.
            ClearList();
        }

        /// <summary>
        /// <see cref="IListDescriptor.TryRemove(IMixedContentElement)"/>
        /// </summary>
        public override ElementCheckResult TryRemove(IMixedContentElement item)
        {
            // A Remove is raised only when CheckRemove passes and RemoveFromList succeeds. Here
            // the notified item is the wrapper itself, whereas RemoveContent notifies its content.
            ElementCheckResult result = CheckRemove(item);

            if (result && RemoveFromList(item as MixedContentElement))
            {
                Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item);
            }

            return result;
        }

        /// <summary>
        /// The field is serialized through the data contract and omitted when null; the List
        /// property reads and writes it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private List<MixedContentElement> mixedList;
    }
}
