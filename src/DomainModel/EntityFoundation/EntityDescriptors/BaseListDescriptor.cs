/*
 * Provides the generic base for list-valued descriptors of an element: it owns the serialized item
 * list, and subclasses build the public list operations on protected helpers that add, remove,
 * move, replace and clear items. Each helper first checks the user transaction. While a dialog is
 * open it works on a ListDescriptorDialogContainer copy, which CommitDialog writes back or
 * RollbackDialog discards; otherwise it changes the list directly and records an inverse command
 * with the UndoRedoManager. Those nested commands call the Silent* methods, which change the list
 * without checks and register the next inverse as a redo action, so undo and redo keep
 * alternating. Items enter and leave the BaseElement dictionaries along with the list, and
 * collection-change listeners go to dialog-specific handlers while a dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// TListItemInterface is the type callers see; TListItemType is the stored type, which must be
    /// cloneable and carry an entity id. Changing List directly skips the dictionary registration
    /// and undo recording that the helpers below perform.
    /// </summary>
    [DataContract]
    public abstract class BaseListDescriptor<TListItemInterface, TListItemType> :
        BaseDescriptor,
        IListDescriptor<TListItemInterface>,
        ICollectionChangeDescriptor
        where TListItemInterface : class
        where TListItemType : class, IAmCloneableWithPrototol, IEntityId
    {
        /// <summary>
        /// Undo/redo step that puts a whole stored snapshot back as the list; clear and dialog
        /// commits use it.
        /// </summary>
        protected class SetCommand : BaseListCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                // SilentSetList stores a copy of Value, so this snapshot is never changed and the
                // command can run again.
                Descriptor.SilentSetList(Value, redoCommand);
            }

            internal SetCommand(BaseListDescriptor<TListItemInterface, TListItemType> descriptor, List<TListItemType> redoValue) :
                base(descriptor, redoValue)
            {
            }
        }
        
        /// <summary>
        /// Inverse of an add. Index is passed as 0 because SilentRemove looks the item up itself
        /// and never reads Index.
        /// </summary>
        private class RemoveCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Descriptor.SilentRemove(Value, redoCommand);
            }

            internal RemoveCommand(BaseListDescriptor<TListItemInterface, TListItemType> descriptor, TListItemType redoValue) :
                base(descriptor, redoValue, 0)
            {
            }
        }

        /// <summary>
        /// Inverse of a replace: puts Value back into the slot at Index.
        /// </summary>
        private class ReplaceCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Descriptor.SilentReplace(Value, Index, redoCommand);
            }

            internal ReplaceCommand(BaseListDescriptor<TListItemInterface, TListItemType> descriptor, TListItemType redoValue, int index) :
                base(descriptor, redoValue, index)
            {
            }
        }

        /// <summary>
        /// Inverse of a move: moves Value back to Index.
        /// </summary>
        private class MoveCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Descriptor.SilentMove(Value, Index, redoCommand);
            }

            internal MoveCommand(BaseListDescriptor<TListItemInterface, TListItemType> descriptor, TListItemType redoValue, int index) :
                base(descriptor, redoValue, index)
            {
            }
        }

        /// <summary>
        /// Inverse of a remove: inserts Value at Index, the slot it held before removal.
        /// </summary>
        private class AddCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Descriptor.SilentAdd(Value, Index, redoCommand);
            }

            internal AddCommand(BaseListDescriptor<TListItemInterface, TListItemType> decriptor, TListItemType redoValue, int index) :
                base(decriptor, redoValue, index)
            {
            }
        }

        /// <summary>
        /// Shared state for single-item commands: the descriptor to act on, the item, and a
        /// position whose meaning depends on the command (insert slot, move target or replaced
        /// slot).
        /// </summary>
        protected abstract class BaseItemCommand
        {
            protected BaseListDescriptor<TListItemInterface, TListItemType> Descriptor { get; }
            protected TListItemType Value { get; }
            protected int Index { get; }

            protected BaseItemCommand(BaseListDescriptor<TListItemInterface, TListItemType> descriptor, TListItemType redoValue, int index)
            {
                Descriptor = descriptor;
                Value = redoValue;
                Index = index;
            }
        }

        /// <summary>
        /// Shared state for whole-list commands: the descriptor and the list snapshot to restore.
        /// </summary>
        protected abstract class BaseListCommand
        {
            protected BaseListDescriptor<TListItemInterface, TListItemType> Descriptor { get; }
            protected List<TListItemType> Value  { get; }

            protected BaseListCommand(BaseListDescriptor<TListItemInterface, TListItemType> descriptor, List<TListItemType> redoValue)
            {
                Descriptor = descriptor;
                Value = redoValue;
            }
        }

        #region Data members
        /// <summary>
        /// Items stored outside dialog mode. EmitDefaultValue=false together with
        /// UninitializeForSave means an empty list is not written at all.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private List<TListItemType> list;

        #endregion

        public abstract IEnumerable<ICreationDelegate> CreateableTypes { get; }
        
        /// <summary>
        /// Optional veto for clearing, set by Initialize; CheckClear consults it only after the
        /// owner passes the writeable check.
        /// </summary>
        [TransientField]
        private Func<ElementCheckResult> checkClearDelegate;
        
        /// <summary>
        /// Optional per-item veto for removal, set by Initialize and consulted by CheckRemove.
        /// </summary>
        [TransientField]
        private Func<TListItemInterface, ElementCheckResult> checkRemoveDelegate;
        
        /// <summary>
        /// Whether this delegate was supplied is all that decides IsMixedContent.
        /// </summary>
        [TransientField]
        private Func<IMixedContentDescriptor> getMixedContentDelegate;
        
        /// <summary>
        /// Created when the first handler is added while a dialog is open; RemoveEvents drops it
        /// once it reports it is no longer needed.
        /// </summary>
        [TransientField]
        private DialogListDescriptorEvents collectionChangedDialog;

        #region List-Methods
        public abstract ElementCheckResult TryRemove(TListItemInterface item);
        public abstract ElementCheckResult TryClear();
        public abstract int IndexOf(TListItemInterface item);

        public abstract ElementCheckResult TryMove(TListItemInterface item, int toIndex);
        public abstract bool Contains(TListItemInterface item);

        public abstract int GetCount();
        public abstract IEnumerator<TListItemInterface> GetEnumerator();

        #endregion

        #region Serialize

        /// <summary>
        /// Sets an empty list to null just before serialization so that, with
        /// EmitDefaultValue=false, the member is left out; ReinitializeAfterSave restores it
        /// afterwards.
        /// </summary>
        [OnSerializing]
        private void UninitializeForSave(StreamingContext context)
        {
            if(List.Count == 0)
            {
                List = null;
            }
        }

        /// <summary>
        /// Restores an empty list after saving. Initialize also calls it, so a new descriptor, or
        /// one deserialized without the member, never has a null list.
        /// </summary>
        [OnSerialized]
        private void ReinitializeAfterSave(StreamingContext context)
        {
            if(List == null)
            {
                List = new List<TListItemType>();
            }
        }

        #endregion

        #region Initilization
        /// <summary>
        /// Runs once; later calls return at the IsInitialized check. The defaults allow 0 to 255
        /// items, the full byte range.
        /// </summary>
        public void Initialize(BaseElement owner,
            IListDescriptorStatic staticDescriptor,
            bool isVisible = false,
            byte minOccurrence = 0,
            byte maxOccurrence = 255,
            bool isOrdered = false,
            Func<IMixedContentDescriptor> mixedContent = null,
            Func<TListItemInterface, ElementCheckResult> checkRemove = null,
            Func<ElementCheckResult> checkClear = null)
        {
            if (IsInitialized)
            {
                return;
            }

            base.Initialize(owner, staticDescriptor, isVisible);

            // Called with an empty context only to make sure List is not null.
            ReinitializeAfterSave(new StreamingContext());

            MinOccurrence = minOccurrence;
            MaxOccurrence = maxOccurrence;
            IsOrdered = isOrdered;

            this.getMixedContentDelegate = mixedContent;
            this.checkClearDelegate = checkClear;
            this.checkRemoveDelegate = checkRemove;
        }
        #endregion
        #region ListDescriptorDialogContainer
        /// <summary>
        /// Working copy of the list used while a dialog is open; null outside a dialog or once
        /// disposed.
        /// </summary>
        protected ListDescriptorDialogContainer<TListItemType> Ddc { get; set; }

        /// <summary>
        /// The container is created on the first write while a dialog is open, seeded from the
        /// current List. Until then GetList reads List directly, because IsInContainerMode is false
        /// while Ddc is null.
        /// </summary>
        protected void CreateContainerIfNecessary()
        {
            if(Ddc == null && BaseElement.IsDialogOpen())
            {
                Ddc = new ListDescriptorDialogContainer<TListItemType>(this, List);
            }
        }

        /// <summary>
        /// Drops the container once it reports it is no longer needed, so a later dialog gets a new
        /// one.
        /// </summary>
        protected void DisposeContainerIfUnneeded()
        {
            if (Ddc != null && !Ddc.IsNeeded)
            {
                Ddc = null;
            }
        }

        /// <summary>
        /// All three conditions must hold for reads and writes to be sent to the container: it
        /// exists, it has not been committed, and a dialog is still open.
        /// </summary>
        protected bool IsInContainerMode
        {
            get
            {
                return Ddc != null && Ddc.IsCommitted == false && BaseElement.IsDialogOpen();
            }
        }

        #endregion
        #region IDialogDescriptor
        public void CommitDialog(IDialogContainer dc)
        {
            IList<TListItemType> committedList;
            // When Commit returns false the list is left untouched, and only the container cleanup
            // at the end runs.
            if (Ddc.Commit(dc, out committedList))
            {
                IList<TListItemType> list = GetList();
                // Except uses set semantics, so this holds every old item that no longer appears
                // anywhere in the committed list, without duplicates. It must be computed before
                // the list is overwritten.
                IList<TListItemType> removedElements = list.Except(committedList).ToList();
                // The comparison depends on order, so a pure reordering counts as a change and
                // still triggers the Reset notification.
                bool actualIsEqualToCommitted = list.SequenceEqual(committedList);

                // The whole dialog becomes one undo step: undo restores the snapshot taken here
                // and redo reapplies the committed list. ToList copies both, so the in-place
                // rewrite below does not change them.
                if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                {
                    SetCommand undoSetCommand = new SetCommand(this, list.ToList<TListItemType>());
                    SetCommand redoSetCommand = new SetCommand(this, committedList.ToList<TListItemType>());
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoSetCommand, redoSetCommand));
                }

                // The list is rewritten in place rather than replaced, so the same list instance
                // stays in use.
                list.Clear();

                foreach (TListItemType element in committedList)
                {
                    list.Add(element);
                }

                DisposeContainerIfUnneeded();

                // The Reset is queued on the dialog container as a delayed event instead of being
                // raised here, and it is skipped when the owner is deleted.
                if (!actualIsEqualToCommitted && !Owner.IsDeleted)
                {
                    dc.AddDelayedEvent(new KeyValuePair<IBaseElement, Action>(Owner, () => Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true)));
                }

                // When IsORListDescriptor or IsARListDescriptor is set, ObjectReference items
                // dropped during the dialog are deleted.
                if (IsORListDescriptor || IsARListDescriptor)
                {
                    foreach (ObjectReference objRef in removedElements.OfType<ObjectReference>())
                    {
                        objRef.Delete();
                    }
                }
            }

            // Also covers the path where Commit returned false.
            DisposeContainerIfUnneeded();
        }


        /// <summary>
        /// Discards the changes held by the container; List itself was not written by the helpers
        /// while in container mode.
        /// </summary>
        public void RollbackDialog(IDialogContainer dc)
        {
            Ddc.Cancel(dc);
            DisposeContainerIfUnneeded();
        }

        /// <summary>
        /// Closes the handlers registered for this dialog container and releases the wrapper once
        /// it holds none that are still needed.
        /// </summary>
        public void RemoveEvents(IDialogContainer dc)
        {
            if (this.collectionChangedDialog != null)
            {
                this.collectionChangedDialog.CloseDialogEvents(dc);

                if (!this.collectionChangedDialog.IsNeeded)
                {
                    this.collectionChangedDialog = null;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Virtual so derived descriptors can supply the list elsewhere; the helpers, serialization
        /// hooks and silent paths all go through this property rather than the field.
        /// </summary>
        protected virtual List<TListItemType> List
        {
            get { return this.list; }
            set { this.list = value; }
        }

        public byte MaxOccurrence { get; private set; }
        public byte MinOccurrence { get; private set; }

        /// <summary>
        /// True exactly when Initialize received a mixed-content delegate.
        /// </summary>
        public override bool IsMixedContent
        {
            get { return getMixedContentDelegate != null; }
        }

        #region internal Properties used by BaseElement

        internal IMixedContentDescriptorInternal MixedContentDescriptor
        {
            get { return GetMixedContentDescriptor(); }
        }

        public bool IsDefaultSorting { get; set; }

        public bool IsOrdered { get; private set; }

        #endregion internal Properties used by BaseElement

        #endregion

        #region List-Methods
        /// <summary>
        /// Delegates to the abstract GetCount, so the value is whatever the subclass counts.
        /// </summary>
        public int Count
        {
            get { return GetCount(); }
        }

        #region host-side-methods

        #region List

        /// <summary>
        /// Read path for the subclasses. It checks the read transaction and the owner's active
        /// state, then returns the dialog copy in container mode and the stored List otherwise.
        /// Changes made through the returned list bypass undo recording.
        /// </summary>
        protected IList<TListItemType> GetList()
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            if (IsInContainerMode)
            {
                return Ddc.GetValue();
            }
            else
            {
                return List;
            }
        }
        
        /// <summary>
        /// In container mode the item only goes into the dialog copy, with no undo entry, because
        /// CommitDialog records the whole dialog as one step. Otherwise it is appended and a
        /// RemoveCommand is recorded as its undo. Dictionary registration happens in both modes.
        /// </summary>
        protected void AddToList(TListItemType item)
        {
            UserTransactionManager.CheckWrite();
            CreateContainerIfNecessary();

            if (IsInContainerMode)
            {
                Ddc.GetValue().Add(item);
            }
            else
            {
                List.Add(item);

                if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                {
                    RemoveCommand undoRemoveCommand = new RemoveCommand(this, item);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoRemoveCommand, null));
                }
            }
            
            //Do not check for "IsDeleted" here because deleted children at init time have to be referenced in the element dictionaries   
            BaseElement.AddElementToDictionaries(item);
        }

        /// <summary>
        /// Undo/redo counterpart of AddToList. It inserts at the recorded slot without transaction
        /// checks or container handling, and records the matching RemoveCommand as redo.
        /// List.Insert throws if index exceeds Count.
        /// </summary>
        protected void SilentAdd(TListItemType item, int index, IUndoRedoCommand redoCommand)
        {
            List.Insert(index, PrepareSilentSetElement(item));
            //Do not check for "IsDeleted" here because deleted children at init time have to be referenced in the element dictionaries       
            BaseElement.AddElementToDictionaries(item);

            if (redoCommand != null)
            {
                redoCommand.AddRedoAction(new RemoveCommand(this, item));
            }
        }

        /// <summary>
        /// Hook applied to items placed by the silent paths; the base returns the item unchanged.
        /// SilentSetList ignores the return value and relies only on what the hook does.
        /// </summary>
        protected virtual TListItemType PrepareSilentSetElement(TListItemType value)
        {
            return value;
        }

        /// <summary>
        /// Returns false when the item is not present. Dictionary removal happens in both modes;
        /// undo is recorded only outside container mode.
        /// </summary>
        protected bool RemoveFromList(TListItemType item)
        {
            UserTransactionManager.CheckWrite();
            CreateContainerIfNecessary();

            if (IsInContainerMode)
            {
                if (Ddc.GetValue().Remove(item))
                {
                    BaseElement.RemoveElementFromDictionaries(item);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // The index is taken before removal so the undo AddCommand reinserts at the original
            // slot. Removing b from [a, b, c] records 1, and undo inserts b at 1, giving [a, b,
            // c].
            int index = List.IndexOf(item);
            
            if (List.Remove(item))
            {
                BaseElement.RemoveElementFromDictionaries(item);

                if (UndoRedoManager.DoTracking && UndoRedoManager.IsUndoRedoTrackingIgnored == false)
                {
                    AddCommand undoAddCommand = new AddCommand(this, item, index);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoAddCommand, null));
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Silent inverse of an add: removes without checks and records an AddCommand at the former
        /// index as redo.
        /// </summary>
        private void SilentRemove(TListItemType item, IUndoRedoCommand redoCommand)
        {
            int index = List.IndexOf(item);

            if (List.Remove(item))
            {
                BaseElement.RemoveElementFromDictionaries(item);
            }

            if (redoCommand != null)
            {
                redoCommand.AddRedoAction(new AddCommand(this, item, index));
            }
        }

        /// <summary>
        /// Returns false, without creating a container, when there is nothing to clear. Outside
        /// container mode a single SetCommand holding the full snapshot is recorded, so one undo
        /// restores every item in order.
        /// </summary>
        protected bool ClearList()
        {
            UserTransactionManager.CheckWrite();
            if (GetList().Any() == false)
            {
                return false;
            }

            CreateContainerIfNecessary();

            List<TListItemType> undoValue;
            if (IsInContainerMode)
            {
                undoValue = Ddc.GetValue().ToList();
                Ddc.GetValue().Clear();
            }
            else
            {
                undoValue = List.ToList();
                List.Clear();

                if (UndoRedoManager.DoTracking && UndoRedoManager.IsUndoRedoTrackingIgnored == false)
                {
                    SetCommand undoSetCommand = new SetCommand(this, undoValue);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoSetCommand, null));
                }
            }

            // Runs in both modes, so items cleared inside a dialog leave the dictionaries at once.
            undoValue.ForEach(BaseElement.RemoveElementFromDictionaries);
            return true;
        }

        /// <summary>
        /// Only the difference between old and new contents touches the dictionaries. For old [a,
        /// b] and new [b, c], a is removed, c is prepared and added, and b is left alone.
        /// </summary>
        private void SilentSetList(List<TListItemType> newList, IUndoRedoCommand redoCommand)
        {
            List<TListItemType> undoValue = List.ToList();
            //Remove Dictionaries from Elements that were in the old list, but not in the new list
            //Basically this should just apply in cases of undos and redos because there the future list is "new"
            foreach (TListItemType obsoleteElements in undoValue.Except(newList))
            {
                BaseElement.RemoveElementFromDictionaries(obsoleteElements);
            }

            // A copy is stored so the list held by the calling SetCommand is never changed and
            // stays valid for repeated undo and redo.
            List = newList.ToList();

            //Add Dictionaries to elements that were not in the old list, but are in the new list
            //Basically this should just apply in cases of undos and redos because there the future list is "new"
            foreach (TListItemType newElements in newList.Except(undoValue))
            {
                PrepareSilentSetElement(newElements);
                BaseElement.AddElementToDictionaries(newElements);
            }

            // The old contents become the redo snapshot, which keeps undo and redo symmetric.
            if (redoCommand != null)
            {
                redoCommand.AddRedoAction(new SetCommand(this, undoValue));
            }
        }

        /// <summary>
        /// toIndex counts positions after the item has been taken out. Outside container mode the
        /// original index is recorded, and a MoveCommand back to it restores the order.
        /// </summary>
        internal bool MoveInList(TListItemType item, int toIndex)
        {
            UserTransactionManager.CheckWrite();
            CreateContainerIfNecessary();
            int index;
            if (IsInContainerMode)
            {
                IList<TListItemType> items = Ddc.GetValue();
                return MoveInDesignatedList(items, item, toIndex);
            }
            else
            {
                // Example: moving a in [a, b, c] to 2 stores index 0. The move gives [b, c, a],
                // and undo moves a back to 0, giving [a, b, c].
                index = List.IndexOf(item);
                
                if(MoveInDesignatedList(List, item, toIndex))
                {
                    if (UndoRedoManager.DoTracking && UndoRedoManager.IsUndoRedoTrackingIgnored == false)
                    {
                        MoveCommand undoMoveCommand = new MoveCommand(this, item, index);
                        UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoMoveCommand, null));
                    }
                    return true;
                }
                return false;
            }
        } 
    
        /// <summary>
        /// Returns false for a negative index before touching the list, and also when the item is
        /// absent. Otherwise the item is removed and reinserted, and an index at or beyond the
        /// shortened count appends it.
        /// </summary>
        private bool MoveInDesignatedList(IList<TListItemType> items, TListItemType item, int toIndex)
        {
            if(toIndex < 0)
            {
                return false;
            }

            if (items.Remove(item))
            {
                if (toIndex < items.Count)
                {
                    items.Insert(toIndex, item);
                }
                else
                {
                    items.Add(item);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Silent counterpart of MoveInList; the index before the move becomes the redo target.
        /// </summary>
        private void SilentMove(TListItemType item, int toIndex, IUndoRedoCommand redoCommand)
        {
            int index = List.IndexOf(item);
            MoveInDesignatedList(List, item, toIndex);

            if (redoCommand != null)
            {
                redoCommand.AddRedoAction(new MoveCommand(this, item, index));
            }
        }

        /// <summary>
        /// Returns false unless atIndex is below Count. The displaced item leaves the dictionaries
        /// and the new one enters. Outside container mode the undo is a ReplaceCommand that puts
        /// the old item back into the same slot.
        /// </summary>
        protected bool ReplaceInList(TListItemType newItem, int atIndex)
        {
            UserTransactionManager.CheckWrite();
            CreateContainerIfNecessary();

            if (IsInContainerMode)
            {
                IList<TListItemType> items = Ddc.GetValue();
                if(atIndex < items.Count)
                {
                    TListItemType value = items[atIndex];
                    items[atIndex] = newItem;

                    BaseElement.RemoveElementFromDictionaries(value);
                    BaseElement.AddElementToDictionaries(newItem);
                    return true;
                }

                return false;
            }

            if (atIndex < List.Count)
            {
                TListItemType value = List[atIndex];
                List[atIndex] = newItem;

                BaseElement.RemoveElementFromDictionaries(value);
                BaseElement.AddElementToDictionaries(newItem);

                if (UndoRedoManager.DoTracking && UndoRedoManager.IsUndoRedoTrackingIgnored == false)
                {
                    ReplaceCommand undoReplaceCommand = new ReplaceCommand(this, value, atIndex);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoReplaceCommand, null));
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Silent counterpart of ReplaceInList; the item it displaces becomes the redo value for
        /// the same index.
        /// </summary>
        private void SilentReplace(TListItemType newItem, int atIndex, IUndoRedoCommand redoCommand)
        {
            TListItemType value = default(TListItemType);

            if (atIndex < List.Count)
            {
                value = List[atIndex];
                List[atIndex] = PrepareSilentSetElement(newItem);

                BaseElement.RemoveElementFromDictionaries(value);
                BaseElement.AddElementToDictionaries(newItem);
            }

            if (redoCommand != null)
            {
                redoCommand.AddRedoAction(new ReplaceCommand(this, value, atIndex));
            }
        }
        #endregion step-side-methods

        #region mixed content
        /// <summary>
        /// Invokes the delegate from Initialize on every call; TryAddNewGeneric checks
        /// IsMixedContent before calling it.
        /// </summary>
        internal IMixedContentDescriptorInternal GetMixedContentDescriptor()
        {
            return (IMixedContentDescriptorInternal)getMixedContentDelegate();
        }

        #endregion mixed content
        #endregion host-side-methods
        #region external-methods
        /// <summary>
        /// Shared body for typed add-new operations; item stays null when the checks fail. The
        /// order matters: the item is already in the list before it is configured, its references
        /// are resolved and the Add notification is raised, and mixed-content registration comes
        /// last.
        /// </summary>
        protected ElementCheckResult TryAddNewGeneric<TCreateType, TCreateInterface>(Func<TCreateType> create, Func<ElementCheckResult> checkAddNew, out TCreateInterface item, bool configure = false)
            where TCreateType : TListItemType
            where TCreateInterface : class, TListItemInterface
        {
            item = null;

            ElementCheckResult result = CheckAddNewGeneric(checkAddNew);
            if (!result)
            {
                return result;
            }

            // Creating, configuring and adding the item are undone as one step.
            using var step = UndoRedoManager.RecordAsOneStep();
            TCreateType tItem = create();
            item = tItem as TCreateInterface;
            AddToList(tItem);

            if (configure)
            {
                (item as BaseElement)?.ConfigureNewElement();
            }

            // Referrable items get their AUTOSAR references resolved only after they are in the
            // list.
            IReferrable referrableElement = item as IReferrable;
            if (referrableElement != null)
            {
                AutosarReference.ResolveAutosarReferences(referrableElement);
            }

            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, true);

            if (IsMixedContent)
            {
                GetMixedContentDescriptor().AddContent(item, PropertyName);
            }

            return result;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. First the owner must be
        /// writeable. Then comes the MaxOccurrence check against GetList, which during a dialog
        /// counts the dialog copy. Last is the optional caller check.
        /// </summary>
        protected ElementCheckResult CheckAddNewGeneric(Func<ElementCheckResult> checkAddNew)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            ElementCheckResult result = Owner.CheckIsWriteable();
            result = result && ElementCheckResultHelper.IsMaxOccurenceReached(GetList(), MaxOccurrence);

            if (result && checkAddNew != null)
            {
                result = checkAddNew();
            }

            return result;
        }

        #region Remove-Methods
        /// <summary>
        /// Same pattern for removal: the delegate from Initialize is consulted only when the owner
        /// is writeable.
        /// </summary>
        public ElementCheckResult CheckRemove(TListItemInterface item)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            ElementCheckResult result = Owner.CheckIsWriteable();
            if (result && checkRemoveDelegate != null)
            {
                result = checkRemoveDelegate(item);
            }

            return result;
        }

        /// <summary>
        /// Unlike TryRemove, passes the result through EvaluateResultForException and returns it as
        /// bool.
        /// </summary>
        public bool Remove(TListItemInterface item)
        {
            return (bool)BaseElement.EvaluateResultForException(TryRemove(item));
        }

        /// <summary>
        /// The non-generic entry points cast directly, so an object of another type raises
        /// InvalidCastException.
        /// </summary>
        ElementCheckResult IListDescriptor.CheckRemove(object item)
        {
            return CheckRemove((TListItemInterface)item);
        }

        ElementCheckResult IListDescriptor.TryRemove(object item)
        {
            return TryRemove((TListItemInterface)item);
        }

        bool IListDescriptor.Remove(object item)
        {
            return Remove((TListItemInterface)item);
        }

        #endregion RemoveMethods

        #region Clear-Methods

        /// <summary>
        /// checkClearDelegate is consulted only after the owner passes the writeable check.
        /// </summary>
        public ElementCheckResult CheckClear()
        {
            UserTransactionManager.CheckRead();

            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            ElementCheckResult result = Owner.CheckIsWriteable();
            if (result && checkClearDelegate != null)
            {
                result = checkClearDelegate();
            }

            return result;
        }

        public void Clear()
        {
            BaseElement.EvaluateResultForException(TryClear());
        }

        #endregion ClearMethods
        #region Move/Insert-Methods
        public int IndexOf(object item)
        {
            return IndexOf((TListItemInterface)item);
        }

        public virtual ElementCheckResult TryMove(object item, int toIndex)
        {
            return TryMove((TListItemInterface)item, toIndex);
        }
        
        #endregion
        #region Special list-methods
        /// <summary>
        /// Unlike the other object overloads, null or a value of the wrong type yields false
        /// instead of an exception.
        /// </summary>
        public bool Contains(object item)
        {
            TListItemInterface tItem = item as TListItemInterface;
            return tItem != null && Contains(tItem);
        }

        #endregion
        #region IEnumerable-Implementation

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion
        #endregion external-methodsts
        #endregion

        #region Copy and Restore
        /// <summary>
        /// Replaces this list with deep copies of the source's non-null items, skipping any copy
        /// that comes back null. Items go straight into the list returned by GetList, so nothing is
        /// recorded for undo or added to the dictionaries here.
        /// </summary>
        internal override void CloneValues(IDynamicDescriptor source, ICopyProtocol copyProtocol)
        {
            // Because the container is created first, cloning while a dialog is open is refused
            // whenever the container reports itself uncommitted.
            CreateContainerIfNecessary();
            if(IsInContainerMode)
            {
                throw new CannotPerformListOperationException(PropertyName, "CloneValues");
            }

            GetList().Clear();
            // source is cast to this same generic descriptor type, so it must share both type
            // arguments.
            foreach (TListItemType orElement in ((BaseListDescriptor<TListItemInterface, TListItemType>)source).GetList().Where(element => element != null))
            {
                TListItemType clonedElement = orElement.DeepCopyElement<TListItemType>(Owner, copyProtocol);

                if (clonedElement != null)
                {
                    GetList().Add(clonedElement);
                }
            }
        }
        #endregion

        #region Undefine/Redefine

        /// <summary>
        /// An undefined list is reported as a full Reset of the collection.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }
        #endregion

        #region ICollectionChangeDescriptor
        /// <summary>
        /// Holds handlers registered outside dialogs; the explicit add accessor below keeps each
        /// delegate at most once.
        /// </summary>
        private event NotifyCollectionChangedEventHandler CollectionChanged;

        void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            InternalNotifyCollectionChanged(e);
        }

        /// <summary>
        /// Raises with Owner as the sender. While a dialog is open only the dialog handlers run,
        /// and nothing is raised if none were registered.
        /// </summary>
        protected virtual void InternalNotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // if dialog active, use the event handlers registered for the dialog
            if (BaseElement.IsDialogOpen())
            {
                // call the currently active dialog event handler
                NotifyCollectionChangedEventHandler actualChangeEvent = this.collectionChangedDialog?.GetActualPropertyChangedEventHandler();
                actualChangeEvent?.Invoke(Owner, e);
            }
            else
            {
                CollectionChanged?.Invoke(Owner, e);
            }
        }

        /// <summary>
        /// Handlers whose target is a BaseElement are rejected on add and remove; static handlers
        /// have a null target and pass. During a dialog a handler goes to the dialog wrapper with
        /// no duplicate check; otherwise a delegate already in the invocation list is not added
        /// again.
        /// </summary>
        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add
            {
                // enforce change listeners to be on layer 2 and higher
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForCollectionChangedException((BaseElement)value.Target);
                }

                if (BaseElement.IsDialogOpen())
                {
                    if (this.collectionChangedDialog == null)
                    {
                        this.collectionChangedDialog = new DialogListDescriptorEvents(this);
                    }

                    this.collectionChangedDialog.CollectionChangedEvent += value;
                }
                else if (this.CollectionChanged == null || !this.CollectionChanged.GetInvocationList().Contains(value))
                {
                    this.CollectionChanged += value;
                }
            }

            remove
            {
                // enforce change listeners to be on layer 2 and higher even when removing event handler
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForCollectionChangedException((BaseElement)value.Target);
                }

                // While a dialog is open only the dialog wrapper is searched, so a handler added
                // outside a dialog stays subscribed.
                if (BaseElement.IsDialogOpen())
                {
                    if (this.collectionChangedDialog != null)
                    {
                        this.collectionChangedDialog.CollectionChangedEvent -= value;
                    }
                }
                else
                {
                    this.CollectionChanged -= value;
                }
            }
        }
        #endregion
    }
}
