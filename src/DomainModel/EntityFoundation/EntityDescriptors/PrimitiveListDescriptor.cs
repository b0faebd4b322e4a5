/*
 * Keeps a list of primitive values for an owning element and changes it only through
 * check-then-act methods. Each public Try* method runs its Check* method (transaction read check,
 * active owner, writeable owner, optional caller delegate) before changing the list, then notifies
 * the owner and updates mixed content. While a dialog is open, edits go to a copy held by a dialog
 * container and reach the real list only through CommitDialog. Live edits record undo commands
 * whose Silent* methods apply the inverse and register the matching redo. Collection change events
 * go to separate subscribers while a dialog is open.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Primitive list descriptor
    /// </summary>
    [DataContract]
    public class PrimitiveListDescriptor<TValueType> : BaseDescriptor, IPrimitiveListDescriptor<TValueType>, IInternalPrimitiveDescriptor, ICollectionChangeDescriptor
    {
        #region OnSerializing declaration

        /// <summary>
        /// Because EmitDefaultValue is false, a null list is not written at all, which is why the
        /// serialization hooks below null an empty list.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private List<TValueType> list;

        /// <summary>
        /// Runs before serialization. Setting an empty list to null keeps it out of the output. A
        /// list that is null after loading is recreated by Initialize.
        /// </summary>
        [OnSerializing]
        void UninitializeForSave(StreamingContext context)
        {
            if (list.Count == 0)
                list = null;
        }


        /// <summary>
        /// Runs after serialization and restores an empty list, so the descriptor keeps working
        /// after a save that nulled it.
        /// </summary>
        [OnSerialized]
        void ReinitializeAfterSave(StreamingContext context)
        {
            if (list == null)
                list = new List<TValueType>();
        }
        #endregion

        #region Initialize declaration
        /// <summary>
        /// Initializes this descriptor with the specified owner.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public void Initialize(BaseElement owner, IPrimitiveListDescriptorStatic staticDescriptor, bool isVisible = false, byte minOccurrence = 0, byte maxOccurrence = 255, bool isOrdered = false, Func<IMixedContentDescriptor> mixedContent = null, Func<TValueType, ElementCheckResult> checkAdd = null, Func<TValueType, ElementCheckResult> checkRemove = null, Func<ElementCheckResult> checkClear = null)
        {
            // Don't initialize twice, it's ok
            if (this.IsInitialized)
                return;

            // Always initialize Base
            base.Initialize(owner, staticDescriptor, isVisible);

            // A deserialized descriptor with no saved values arrives with a null list, so the list
            // is created here and not in a constructor.
            if(list == null)
                list = new List<TValueType>();

            // The delegates are marked TransientField. They are set again on every Initialize and
            // may be null, which turns that extra check or mixed content off.
            this.getMixedContentDelegate = mixedContent;
            this.MinOccurrence = minOccurrence;
            this.MaxOccurrence = maxOccurrence;
            this.IsOrdered = isOrdered;
            this.checkClearDelegate = checkClear;
            this.checkRemoveDelegate = checkRemove;
            this.checkAddDelegate = checkAdd;
        }

        #endregion

        #region Dialog
        /// <summary>
        /// Gets or sets the dialog container.
        /// </summary>
        protected ListDescriptorDialogContainer<TValueType> Ddc
        {
            get; set;
        }
        /// <summary>
        /// Creates the dialog copy lazily, on the first edit made while a dialog is open. Outside a
        /// dialog it does nothing, and edits go straight to the list.
        /// </summary>
        protected void CreateContainerIfNeccessary()
        {
            // An existing container is reused, so edits within one dialog add up on the same copy.
            if(Ddc == null && BaseElement.IsDialogOpen())
            {
                Ddc = new ListDescriptorDialogContainer<TValueType>(this, this.List);
            }
        }
        /// <summary>
        /// Drops the container once it reports it is no longer needed. The next edit in a dialog
        /// then starts from a fresh copy of the list.
        /// </summary>
        protected void DisoposeContainerIfUnneeded()
        {
            if(Ddc != null && !Ddc.IsNeeded)
            {
                Ddc = null;
            }
        }
        /// <summary>
        /// True only while a container exists, has not been committed and a dialog is still open.
        /// In that state every read and write goes to the container's copy.
        /// </summary>
        protected bool IsInContainerMode
        {
            get
            {
                return this.Ddc != null && !Ddc.IsCommitted && BaseElement.IsDialogOpen();
            }
        }

        /// <summary>
        /// Moves dialog edits into the real list. If Commit yields a new value, the old contents
        /// are recorded as one undo step, replaced in place, and a Reset notice is queued on the
        /// dialog container.
        /// </summary>
        public void CommitDialog(IDialogContainer dc)
        {
            IList<TValueType> newValue;
            if(Ddc.Commit(dc, out newValue))
            {
                // This is the list GetList returns at this point. It is changed in place rather
                // than swapped, so code holding this list object sees the new contents.
                var oldValue = this.GetList();
                // The comparison is made before the list is cleared, because afterwards both sides
                // would hold the same values.
                var equals = oldValue.SequenceEqual(newValue);

                // Undo and redo each get their own copy, so later changes to the list or to
                // newValue cannot alter the recorded states. The whole dialog edit then undoes as
                // one SetCommand.
                if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                {
                    var oldClone = oldValue.ToList();
                    var undoCommand = new SetCommand(this, oldClone);
                    var newClone = newValue.ToList();
                    var redoCommand = new SetCommand(this, newClone);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand, redoCommand));
                }

                // Clearing and refilling turns [a, b] with newValue [b] into [b] without creating
                // a new list.
                oldValue.Clear();
                foreach (var item in newValue)
                    oldValue.Add(item);

                // No notice is sent when the committed values equal the old ones in order, or when
                // the owner has been deleted in the meantime.
                if (!equals && !Owner.IsDeleted)
                {
                    // The notice is added to the dialog container as a delayed event with the
                    // owner as key, not raised at once.
                    dc.AddDelayedEvent(new KeyValuePair<IBaseElement, Action>(Owner, () => Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true)));
                }
            }
            DisoposeContainerIfUnneeded();
        }
        /// <summary>
        /// Discards the dialog copy through the container. The real list was never touched, so
        /// there is nothing to restore and no undo step.
        /// </summary>
        public void RollbackDialog(IDialogContainer dc)
        {
            Ddc.Cancel(dc);
            DisoposeContainerIfUnneeded();
        }
        /// <summary>
        /// Ends dialog-time event registrations for this dialog. The registration object is dropped
        /// when it is no longer needed, so the next dialog starts without one.
        /// </summary>
        public void RemoveEvents(IDialogContainer dc)
        {
            if(this.collectionChangedDialog != null)
            {
                this.collectionChangedDialog.CloseDialogEvents(dc);
                if(!this.collectionChangedDialog.IsNeeded)
                {
                    this.collectionChangedDialog = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets a flag indicating if the descriptor is an owned entity.
        /// </summary>
        public override bool IsOwnedEntity
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Optional per-owner checks given to Initialize. A null delegate means the matching check
        /// passes once the owner is writeable.
        /// </summary>
        [TransientField] private Func<ElementCheckResult> checkClearDelegate;
        [TransientField] private Func<TValueType, ElementCheckResult> checkRemoveDelegate;
        [TransientField] private Func<TValueType, ElementCheckResult> checkAddDelegate;
        [TransientField] private Func<IMixedContentDescriptor> getMixedContentDelegate;


        /// <summary>
        /// Use to disable sorting when AutoOrdered = false
        /// </summary>
        public bool IsDefaultSorting { get; set; }

        /// <summary>
        /// Gets value indicating, that the items in this descriptor are ordered.
        /// </summary>
        public bool IsOrdered { get; private set; }

        /// <summary>
        /// Gets the max occurrence.
        /// </summary>
        public byte MaxOccurrence { get; private set; }

        /// <summary>
        /// Gets the min occurrence.
        /// </summary>
        public byte MinOccurrence { get; private set; }

        /// <summary>
        /// Primitive values are not created through creation delegates, so this yields an empty
        /// sequence.
        /// </summary>
        IEnumerable<ICreationDelegate> IListDescriptor.CreateableTypes
        {
            get
            {
                yield break;
            }
        }

        Type IPrimitiveListDescriptor.ValueType => typeof(TValueType);

        /// <summary>
        /// Get whether this list is a primitive list or not.
        /// </summary>
        public override bool IsPrimitiveListDescriptor => true;

        /// <summary>
        /// Returns whether it contains mixed content or not.
        /// </summary>
        public override bool IsMixedContent
        {
            get
            {
                UserTransactionManager.CheckRead();

                // Mixed content is on exactly when Initialize received a mixed-content delegate.
                return this.getMixedContentDelegate != null;
            }
        }

        #region IList<TValueType> Members

        /// <summary>
        /// Gets the total number of items inside this list.
        /// </summary>
        public int Count
        {
            // Counts through GetList, so while a dialog edit is pending the count is the dialog
            // copy's, not the stored list's.
            get { return GetList().Count; }
        }

        /// <summary>
        /// Gets or sets the actual inner list this descriptor is using.
        /// </summary>
        private List<TValueType> List
        {
            get { return this.list; }
            set { this.list = value; }
        }

        [TransientField] private DialogListDescriptorEvents collectionChangedDialog;


        /// <summary>
        /// Gets the list currently in use, the dialog copy while a dialog is open.
        /// </summary>
        protected List<TValueType> GetList()
        {
            // Every read goes through the transaction read check and the active-owner check. An
            // inactive owner makes EvaluateResultForException throw instead of returning data.
            UserTransactionManager.CheckRead();
            // Ensure this descriptor is part of the data model to prevent exceptions while navigating
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            // This switch is what makes dialog edits visible to every reader (Count, Contains,
            // IndexOf, enumeration) before they are committed.
            if(this.IsInContainerMode)
                return this.Ddc.GetValue();
            else
                return this.List;
        }

        /// <summary>
        /// Adds the item to the list.
        /// </summary>
        /// <param name="item">The item.</param>
        protected void AddToList(TValueType item)
        {
            // The write check comes before the container is created, so a failed check leaves no
            // dialog copy behind.
            UserTransactionManager.CheckWrite();
            // Creating the container first means the first edit in a dialog already lands on the
            // copy.
            CreateContainerIfNeccessary();
            if(IsInContainerMode)
                this.Ddc.GetValue().Add(item);
            else
            {
                List.Add(item);
                if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                {
                    // Adding is undone by removing the value at the index it was appended at, so an
                    // equal value earlier in the list stays. Undo is recorded only for live edits,
                    // because dialog edits are recorded as a whole on commit.
                    var undoCommand = new RemoveCommand(this, item, List.Count - 1);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand));
                }
            }
        }

        /// <summary>
        /// Inverse of a recorded remove. It inserts at the recorded index without checks,
        /// notifications or container handling, then registers a RemoveCommand at that index as
        /// redo.
        /// </summary>
        private void SilentAdd(TValueType item, int index, IUndoRedoCommand redoCommand)
        {
            List.Insert(index, item);
            if (redoCommand != null)
                redoCommand.AddRedoAction(new RemoveCommand(this, item, index));
        }

        /// <summary>
        /// Removes the item from the list
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns><c>true</c> if the item was successfully removed from the
        /// list, otherwise <c>false</c>.</returns>
        protected bool RemoveFromList(TValueType item)
        {
            // Edits on the dialog copy record no undo. Only a live removal that found the value
            // records one.
            UserTransactionManager.CheckWrite();
            CreateContainerIfNeccessary();
            if(IsInContainerMode)
                return this.Ddc.GetValue().Remove(item);
            else
            {
                // The index is taken before removal, so undo can put the value back where it was.
                // List.Remove takes the first equal value, which is the same one IndexOf found.
                var index = List.IndexOf(item);
                if (List.Remove(item))
                {
                    if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                    {
                        // For [a, b, a], removing a records AddCommand(a, 0), and undo turns [b,
                        // a] back into [a, b, a].
                        var undoCommand = new AddCommand(this, item, index);
                        UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand));
                    }

                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Removes the value at the recorded index, not the first equal one, so duplicates keep
        /// their order. Redo puts it back at the same index.
        /// </summary>
        private void SilentRemove(TValueType item, int index, IUndoRedoCommand redoCommand)
        {
            List.RemoveAt(index);
            if (redoCommand != null)
                redoCommand.AddRedoAction(new AddCommand(this, item, index));
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        protected bool ClearList()
        {
            // Returns false for an empty list and changes nothing, so callers can skip
            // notifications. The emptiness test uses GetList, so in a dialog it looks at the copy.
            UserTransactionManager.CheckWrite();
            if (!GetList().Any())
                return false;
            CreateContainerIfNeccessary();
            if(IsInContainerMode)
                this.Ddc.GetValue().Clear();
            else
            {
                // A copy of the old contents is needed because the list object is cleared in place
                // right after.
                var oldList = List.ToList();
                List.Clear();
                if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                {
                    // Undoing a clear runs SilentSet with the copy, which restores the order and
                    // any duplicates.
                    var undoCommand = new SetCommand(this, oldList);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand));
                }
            }
            return true;
        }

        /// <summary>
        /// Inverse of clear and of a committed dialog edit. The descriptor's list becomes the
        /// command's list instance, and a copy of the current contents is registered as redo.
        /// </summary>
        private void SilentSet(List<TValueType> newList, IUndoRedoCommand redoCommand)
        {
            var oldList = List.ToList();
            List = newList;
            if (redoCommand != null)
                redoCommand.AddRedoAction(new SetCommand(this, oldList));
        }

        /// <summary>
        /// Takes the value out and puts it back at toIndex, counted after removal. An index at or
        /// past the new end appends. Returns false if the value is not in the list.
        /// </summary>
        protected bool MoveInList(TValueType item, int toIndex)
        {
            UserTransactionManager.CheckWrite();
            CreateContainerIfNeccessary();
            if (IsInContainerMode)
            {
                var list = Ddc.GetValue();
                if(list.Remove(item))
                {
                    // Example: [a, b, c] moving a to 5 removes a to give [b, c]. Since 5 is not
                    // below 2, a is appended: [b, c, a].
                    if (toIndex < list.Count)
                        list.Insert(toIndex, item);
                    else
                        list.Add(item);
                    return true;
                }
                return false;
            }
            else
            {
                // The old index of the first equal value is kept for undo. Moving c in [a, b, c]
                // to 0 records index 2, and undo moves c from [c, a, b] back to position 2.
                var index = List.IndexOf(item);
                if (List.Remove(item))
                {
                    if (toIndex < List.Count)
                        List.Insert(toIndex, item);
                    else
                        List.Add(item);
                    if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                    {
                        var undoCommand = new MoveCommand(this, item, index);
                        UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand));
                    }
                    return true;
                }
                else
                    return false;
            }
        }
        
        /// <summary>
        /// Inverse of a move. It moves the first equal value to toIndex the same way MoveInList
        /// does, then registers a MoveCommand back to the index the value had before.
        /// </summary>
        private void SilentMove(TValueType item, int toIndex, IUndoRedoCommand redoCommand)
        {
            var index = List.IndexOf(item);
            if (List.Remove(item))
            {
                if (toIndex < List.Count)
                    List.Insert(toIndex, item);
                else
                    List.Add(item);
            }
            if (redoCommand != null)
                redoCommand.AddRedoAction(new MoveCommand(this, item, index));
        }

        /// <summary>
        /// Overwrites the value at atIndex. An index at or past the end returns false and changes
        /// nothing, in the dialog copy and the live list alike.
        /// </summary>
        protected bool ReplaceInList(TValueType newItem, int atIndex)
        {
            UserTransactionManager.CheckWrite();
            CreateContainerIfNeccessary();
            if (IsInContainerMode)
            {
                var list = Ddc.GetValue();
                // The check uses the dialog copy's own count, which can differ from the stored
                // list while a dialog edit is pending.
                if (atIndex < list.Count)
                {
                    list[atIndex] = newItem;
                    return true;
                }
                return false;
            }
            else
            {
                if (atIndex < List.Count)
                {
                    // The overwritten value is kept so that undo can write it back at the same
                    // index.
                    var oldItem = List[atIndex];
                    List[atIndex] = newItem;
                    if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                    {
                        var undoCommand = new ReplaceCommand(this, oldItem, atIndex);
                        UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand));
                    }
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Inverse of a replace. It writes the value back and registers the value it overwrote as
        /// redo, so undo and redo swap the two values at that index.
        /// </summary>
        private void SilentReplace(TValueType newItem, int atIndex, IUndoRedoCommand redoCommand)
        {
            // If the index is past the end, nothing is written and the redo command holds the
            // type's default value.
            TValueType oldItem = default(TValueType);
            if (atIndex < List.Count)
            {
                oldItem = List[atIndex];
                List[atIndex] = newItem;
            }
            if (redoCommand != null)
                redoCommand.AddRedoAction(new ReplaceCommand(this, oldItem, atIndex));
        }

        /// <summary>
        /// Calls the mixed-content delegate and casts its result to the internal interface. Callers
        /// check IsMixedContent first, because the delegate is null when mixed content is off.
        /// </summary>
        internal IMixedContentDescriptorInternal GetMixedContentDescriptor()
        {
            UserTransactionManager.CheckRead();
            return (IMixedContentDescriptorInternal)this.getMixedContentDelegate();
        }

        /// <summary>
        /// Checks run in order and each runs only while the result still passes: writeable owner,
        /// max occurrence against GetList, the enum value named "undefined", then the caller's
        /// delegate. The first failure is returned.
        /// </summary>
        public ElementCheckResult CheckAdd(TValueType item)
        {
            UserTransactionManager.CheckRead();

            // Ensure this descriptor is part of the data model to prevent exceptions while navigating
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            // ElementCheckResult is used as a boolean here, and &= keeps the first failure.
            var result = Owner.CheckIsWriteable();

            if(result)
                result &= ElementCheckResultHelper.IsMaxOccurenceReached(GetList(), MaxOccurrence);

            // For enum types, a value whose name is "undefined" is refused with a list-operation
            // failure, before the caller's delegate is asked.
            if(result && typeof(TValueType).IsEnum && item.ToString().Equals("undefined"))
            {
                result = new ElementCheckResult(() => EntityFoundationMessages.CannotPerformListOperationMessage(PropertyName, nameof(Add), item.ToString() ), () => new CannotPerformListOperationException(PropertyName, nameof(Add), item.ToString()));
            }

            // The caller's delegate replaces the result rather than combining with it, which is
            // safe only because it runs when everything before has passed.
            if(result && checkAddDelegate != null)
            {
                result = checkAddDelegate(item);
            }
            return result;
        }

        /// <summary>
        /// A failed check returns the failing result without touching the list. On success the
        /// value is added, an Add notice carrying the value is sent, and mixed content is updated
        /// in that order.
        /// </summary>
        public virtual ElementCheckResult TryAdd(TValueType item)
        {
            var result = CheckAdd(item);

            if (!result)
                return result;

            // In a dialog this adds to the copy, but the Add notice and the mixed-content update
            // still happen right away.
            AddToList(item);
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, true);
            // Mixed content gets the value under this descriptor's PropertyName so it can keep its
            // own ordering of content.
            if (IsMixedContent)
                GetMixedContentDescriptor().AddContent(item, PropertyName);

            return result;
        }
                
        public void Add(TValueType item)
        {
            BaseElement.EvaluateResultForException(this.TryAdd(item));
        }

        /// <summary>
        /// Same pattern as CheckAdd without an occurrence check. The caller's delegate decides
        /// last, and only for a writeable owner.
        /// </summary>
        public ElementCheckResult CheckRemove(TValueType item)
        {
            UserTransactionManager.CheckRead();

            // Ensure this descriptor is part of the data model to prevent exceptions while navigating
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            var result = Owner.CheckIsWriteable();

            if(result && checkRemoveDelegate != null)
            {
                result = checkRemoveDelegate(item);
            }
            return result;
        }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The check result. A value that is not in the list is left alone and the
        /// passing check result is returned, as in the other list descriptors.</returns>
        public virtual ElementCheckResult TryRemove(TValueType item)
        {
            var result = CheckRemove(item);
            if (!result)
                return result;

            // Nothing is notified and mixed content is not touched unless a value was removed.
            if (!RemoveFromList(item))
                return result;
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item, true);
            if(IsMixedContent)
                GetMixedContentDescriptor().RemoveContent(item, PropertyName);
            return result;
        }

        public bool Remove(TValueType item)
        {
            // A failed check throws. Otherwise the result tells whether the value was in the list,
            // as in CalculatedListDescriptor, because TryRemove passes for a missing value too.
            var contained = Contains(item);
            BaseElement.EvaluateResultForException(TryRemove(item));
            return contained;
        }

        /// <summary>
        /// Checks a clear the same way removal is checked, with the optional clear delegate taking
        /// no value.
        /// </summary>
        public ElementCheckResult CheckClear()
        {
            UserTransactionManager.CheckRead();
            // Ensure this descriptor is part of the data model to prevent exceptions while navigating
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            var result = Owner.CheckIsWriteable();

            if(result && checkClearDelegate != null)
            {
                result = checkClearDelegate();
            }
            return result;
        }

        /// <summary>
        /// Remove all items from this dataset.
        /// </summary>
        public virtual ElementCheckResult TryClear()
        {
            // A passing result is returned unchanged even when the list was already empty. No
            // notice is sent and mixed content is left alone then.
            var result = CheckClear();

            if (!result)
                return result;

            // ClearList is false only for an empty list, so a Reset notice goes out only when
            // values were actually removed.
            if (!ClearList())
                return result;
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
            if (this.IsMixedContent)
                this.GetMixedContentDescriptor().ClearContent(this.PropertyName);
            return result;
        }

        public void Clear()
        {
            BaseElement.EvaluateResultForException(this.TryClear());
        }

        /// <summary>
        /// Unlike the other Try* methods, this one has no caller delegate and no separate Check
        /// method. Only writeability, default sorting and a negative index are checked.
        /// </summary>
        public virtual ElementCheckResult TryMove(TValueType item, int toIndex)
        {
            UserTransactionManager.CheckRead();
            // Ensure this descriptor is part of the data model to prevent exceptions while navigating
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            var result = Owner.CheckIsWriteable();

            if (!result)
                return result;

            // Move is not allowed if
            // - the default sorting is enabled
            // - the given index is less than 0
            if (IsDefaultSorting || toIndex < 0)
            {
                // A failed move is returned as a result rather than thrown, and names the value
                // being moved.
                return new ElementCheckResult(() => EntityFoundationMessages.CannotPerformListOperationMessage(PropertyName, "Move", item.ToString()), () => new CannotPerformListOperationException(PropertyName, "Move", item.ToString()));
            }

            // The bool from MoveInList is not used: the result stays passing and a Reset notice
            // follows whatever MoveInList did.
            MoveInList(item, toIndex);
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);

            return result;
        }

        /// <summary>
        /// Replaces without the transaction write check or writeability check made by the Try*
        /// methods. Only the active-owner check runs, and an index past the end returns false.
        /// </summary>
        internal virtual bool Replace(TValueType newItem, int atIndex)
        {
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());
            
            if (atIndex >= GetList().Count)
                return false;

            // The old value is read before it is overwritten, because mixed content needs both
            // values to swap its entry.
            var oldItem = GetList()[atIndex];
            
            ReplaceInList(newItem, atIndex);

            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
            if (this.IsMixedContent)
                this.GetMixedContentDescriptor().ReplaceContent(oldItem, newItem, this.PropertyName);

            return true;
        }

        /// <summary>
        /// Uses the default equality of TValueType over the list GetList returns.
        /// </summary>
        public bool Contains(TValueType item)
        {
            return GetList().Contains(item);
        }

        public int IndexOf(TValueType item)
        {
            return GetList().IndexOf(item);
        }
        #endregion

        /// <summary>
        /// The object overloads cast directly, so a value of another type throws instead of giving
        /// false as Contains(object) does.
        /// </summary>
        public ElementCheckResult CheckRemove(object item) => this.CheckRemove((TValueType)item);

        public ElementCheckResult TryRemove(object item)=> this.TryRemove((TValueType)item);

        public int IndexOf(object item)=> this.IndexOf((TValueType)item);

        public ElementCheckResult TryMove(object item, int toIndex)=> this.TryMove((TValueType)item, toIndex);

        public bool Remove(object item)=> this.Remove((TValueType)item);

        public bool Contains(object item)
        {
            // A value of another type, or null, is not in the list, so this returns false instead
            // of failing the cast.
            if (!(item is TValueType))
                return false;

            var valueItem = (TValueType)item;

            return Contains(valueItem);
        }

        #region IEnumerable<TEntityType> Members

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A <see cref="T:System.Collections.Generic.IEnumerator`1"></see> that can be used to iterate through the collection.</returns>
        public IEnumerator<TValueType> GetEnumerator()
        {
            // The enumerator runs over the list GetList returned at this moment, so in a dialog it
            // walks the dialog copy.
            return GetList().Cast<TValueType>().GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IEnumerator"></see> object that can be used to iterate through the collection.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region IListDescriptor<TValueType> Members

        ElementCheckResult IPrimitiveListDescriptor.CheckAdd(object item)=> this.CheckAdd((TValueType)item);

        ElementCheckResult IPrimitiveListDescriptor.TryAdd(object item)=> this.TryAdd((TValueType)item);

        void IPrimitiveListDescriptor.Add(object item)=> this.Add((TValueType)item);
        #endregion

        #region BaseEntity methods

        /// <summary>
        /// Copies values from another descriptor of the same TValueType. ICloneable values are
        /// cloned, values that are ICloneableEntity are left out, and all others are shared. No
        /// undo is recorded and no notice is sent.
        /// </summary>
        internal override void CloneValues(IDynamicDescriptor source, ICopyProtocol copyProtocol)
        {
            CreateContainerIfNeccessary();
            // Copying into a pending dialog copy is refused with an exception.
            if (IsInContainerMode)
                throw new CannotPerformListOperationException(PropertyName, nameof(CloneValues), null);
            // GetList().Clear() empties the list directly, without ClearList's undo step.
            GetList().Clear();
            foreach (TValueType value in ((PrimitiveListDescriptor<TValueType>)source).GetList())
            {
                // Values that are ICloneableEntity are skipped entirely, so they are neither
                // cloned nor shared.
                if (!(value is ICloneableEntity))
                {
                    ICloneable clonable = value as ICloneable;

                    if (clonable != null)
                    {
                        GetList().Add((TValueType)clonable.Clone());
                    }
                    else
                    {
                        GetList().Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// Goes through ClearList, so deletion of the values is recorded for undo when tracking is
        /// on.
        /// </summary>
        internal override void DeleteValues()
        {
            ClearList();
        }

        /// <summary>
        /// Sends a Reset notice for the whole list without changing it.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }
        #endregion

        #region IDescriptorCollectionChanged

        /// <summary>
        /// Holds subscribers added while no dialog was open. Dialog-time subscribers live in
        /// collectionChangedDialog instead.
        /// </summary>
        private event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Delivers a change to exactly one set of subscribers: the dialog set while a dialog is
        /// open, otherwise the normal event. The owner is the sender.
        /// </summary>
        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // no undo/redo handling here
            if(BaseElement.IsDialogOpen())
            {
                // If no one subscribed during the dialog, the change is not delivered at all, even
                // if normal subscribers exist.
                var handler = collectionChangedDialog?.GetActualPropertyChangedEventHandler();
                if(handler != null)
                    handler(Owner, e);

                return;
            }

            CollectionChanged?.Invoke(Owner, e);
        }

        /// <summary>
        /// Subscriptions are split by dialog state. Handlers whose target is a BaseElement are
        /// refused with an exception on both add and remove.
        /// </summary>
        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForCollectionChangedException(value.Target as BaseElement);
                }

                // The dialog-time registration object is created on the first dialog subscription
                // and released again in RemoveEvents.
                if(BaseElement.IsDialogOpen())
                {
                    if(collectionChangedDialog == null)
                    {
                        collectionChangedDialog = new DialogListDescriptorEvents(this);
                    }
                    collectionChangedDialog.CollectionChangedEvent += value;
                }
                else
                {
                    // Outside a dialog, a handler already in the invocation list is not added
                    // again, so subscribing twice still means one call per change.
                    if((this.CollectionChanged == null)
                        || (!this.CollectionChanged.GetInvocationList().Contains(value)))
                        this.CollectionChanged += value;
                }
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForCollectionChangedException(value.Target as BaseElement);
                }

                // Removal follows the current dialog state. A handler added outside a dialog and
                // removed during one stays subscribed.
                if(BaseElement.IsDialogOpen())
                {
                    if(collectionChangedDialog != null)
                        collectionChangedDialog.CollectionChangedEvent -= value;
                }else
                    this.CollectionChanged -= value;
            }
        }
        #endregion
        #region class commands
        /// <summary>
        /// Shared state of the single-value undo commands: the descriptor, the value and the index
        /// the inverse operation uses.
        /// </summary>
        abstract class BaseItemCommand
        {
            protected PrimitiveListDescriptor<TValueType> Decriptor { get; }
            protected TValueType Value { get; }
            protected int Index { get; }

            protected BaseItemCommand(PrimitiveListDescriptor<TValueType> decriptor, TValueType redoValue, int index)
            {
                Decriptor = decriptor;
                Value = redoValue;
                Index = index;
            }
        }        
        

        /// <summary>
        /// Shared state of the whole-list undo command: the descriptor and the list that becomes
        /// its contents.
        /// </summary>
        abstract class BaseListCommand
        {
            protected PrimitiveListDescriptor<TValueType> Decriptor { get; }
            protected List<TValueType> Value { get; }

            protected BaseListCommand(PrimitiveListDescriptor<TValueType> decriptor, List<TValueType> redoValue)
            {
                Decriptor = decriptor;
                Value = redoValue;
            }
        }

        /// <summary>
        /// Puts a whole list in place through SilentSet. It is used to undo a clear and for both
        /// sides of a committed dialog edit.
        /// </summary>
        class SetCommand : BaseListCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                // The command's list instance becomes the descriptor's list, and a copy of the
                // replaced contents is registered as redo.
                Decriptor.SilentSet(Value, redoCommand);
            }

            internal SetCommand(PrimitiveListDescriptor<TValueType> decriptor, List<TValueType> redoValue) : base(decriptor, redoValue)
            {
            }
        }
        /// <summary>
        /// Undoes an add by removing at the recorded index, and registers an AddCommand for the
        /// same index as redo.
        /// </summary>
        class RemoveCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Decriptor.SilentRemove(Value, Index, redoCommand);
            }

            /// <summary>
            /// Index is the position of the value to remove, where it was added.
            /// </summary>
            internal RemoveCommand(PrimitiveListDescriptor<TValueType> decriptor, TValueType redoValue, int index) : base(decriptor, redoValue, index)
            {
            }
        }
        /// <summary>
        /// Writes the recorded value back at the recorded index. Each run registers the value it
        /// replaced, so undo and redo alternate.
        /// </summary>
        class ReplaceCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Decriptor.SilentReplace(Value, Index, redoCommand);
            }

            internal ReplaceCommand(PrimitiveListDescriptor<TValueType> decriptor, TValueType redoValue, int index) : base(decriptor, redoValue, index)
            {
            }
        }
        /// <summary>
        /// Moves the value to the recorded index. Each run registers a move back to the index the
        /// value had before.
        /// </summary>
        class MoveCommand : BaseItemCommand, IUndoOrRedoCommand
        {

            public void Run(IUndoRedoCommand redoCommand)
            {
                Decriptor.SilentMove(Value, Index, redoCommand);
            }

            internal MoveCommand(PrimitiveListDescriptor<TValueType> decriptor, TValueType redoValue, int index) : base(decriptor, redoValue, index)
            {
            }
        }
        /// <summary>
        /// Undoes a remove by inserting the value at its old index, and registers a RemoveCommand
        /// for that index as redo.
        /// </summary>
        class AddCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Decriptor.SilentAdd(Value, Index, redoCommand);
            }

            internal AddCommand(PrimitiveListDescriptor<TValueType> decriptor, TValueType redoValue, int index) : base(decriptor, redoValue, index)
            {
            }
        }
        #endregion
    }
}
