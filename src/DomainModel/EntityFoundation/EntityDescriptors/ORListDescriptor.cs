/*
 * Keeps a list of ObjectReference entries on an owner element and exposes it as a typed list of
 * the elements they point at. Adding wraps the target in a new reference, appends it, raises a
 * collection-changed notification on the owner and, for mixed-content lists, mirrors the change
 * into the mixed-content descriptor. Removing, clearing and moving run those steps in reverse and
 * call Delete on dropped references only after notifying. Enumeration, Contains, IndexOf and
 * GetCount see only references whose AccessKind is NoError, so unresolved references stay stored
 * but hidden. Paths such as CheckAdd, TryRemove(state) and TryMove first run the read check, an
 * active-owner check that throws, and a writeability check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A non-owning list: IsOwnedEntity is false and CreateableTypes yields nothing, so items are
    /// referenced, never created here.
    /// </summary>
    [DataContract]
    public class ORListDescriptor<TListItemInterface> :
        BaseListDescriptor<TListItemInterface, ObjectReference>,
        IORListDescriptor<TListItemInterface>,
        IInternalReferenceDescriptor<ObjectReference>
        where TListItemInterface : class, IBaseElement
    {
        #region public methods

        /// <summary>
        /// Optional extra rule that CheckAdd runs last, only after the owner is writeable and the
        /// size check passes; null means no extra rule.
        /// </summary>
        [TransientField]
        private Func<TListItemInterface, ElementCheckResult> checkAddDelegate;

        public void Initialize(
            BaseElement owner,
            IListDescriptorStatic staticDescriptor,
            bool isVisible = false,
            Func<TListItemInterface, ElementCheckResult> checkAdd = null,
            Func<TListItemInterface, ElementCheckResult> checkRemove = null,
            Func<ElementCheckResult> checkClear = null)
        {
            // Repeat calls return at once, so the checkAdd given on the first call stays in force.
            if (IsInitialized)
            {
                return;
            }
            // The base receives checkRemove and checkClear directly, while checkAdd is kept
            // locally for CheckAdd.
            Initialize(owner, staticDescriptor, isVisible, 0, 255, false, null, checkRemove, checkClear);
            checkAddDelegate = checkAdd;
        }

        public override bool IsOwnedEntity
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the enumerator this does not filter by AccessKind, so unresolved references
        /// appear too.
        /// </summary>
        public IEnumerable<ObjectReferenceState> AUTOSARReferences
        {
            get => GetList().Select(oRef => oRef.ReferenceState);
        }

        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Allowed targets are looked up from the owner's runtime type and this list's property
        /// name.
        /// </summary>
        public IEnumerable<string> PossibleDests
        {
            get
            {
                UserTransactionManager.CheckRead();
                return AUTOSARMapper.GetORAttributeDests(Owner.GetType(), NotificationDescriptor.PropertyName);
            }
        }

        Type IORListDescriptor.ORefType
        {
            get
            {
                return typeof(TListItemInterface);
            }
        }

        public override bool IsORListDescriptor
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Non-generic bridge; the cast throws InvalidCastException for a non-null object of
        /// another type.
        /// </summary>
        void IORListDescriptor.Add(object item)
        {
            Add((TListItemInterface)item);
        }

        ElementCheckResult IORListDescriptor.CheckAdd(object item)
        {
            return CheckAdd((TListItemInterface)item);
        }

        ElementCheckResult IORListDescriptor.TryAdd(object item)
        {
            return TryAdd((TListItemInterface)item);
        }

        /// <summary>
        /// Turns a failing TryAdd result into an exception.
        /// </summary>
        public void Add(TListItemInterface item)
        {
            BaseElement.EvaluateResultForException(TryAdd(item));
        }

        public ElementCheckResult TryAdd(TListItemInterface item)
        {
            var result = CheckAdd(item);
            if (!result)
            {
                return result;
            }
            // A fresh reference is made on each call with no duplicate test here, so adding the
            // same item twice stores two references unless a check rejects it.
            var oRef = ObjectReference.CreateObjectReference(
                Owner, item, ORTargetAccessErrorKind.NoError);
            AddToList(oRef);
            Owner.NotifyCollectionChanged(
                this, System.Collections.Specialized.NotifyCollectionChangedAction.Add, oRef.ReferenceState, true);
            if (IsMixedContent)
            {
                GetMixedContentDescriptor().AddContent(oRef, PropertyName);
            }
            return result;
        }

        /// <summary>
        /// Only the first element is checked, so writeability and the size limit are tested once
        /// against the list as it stood before the batch, and the checkAdd delegate sees only that
        /// element (null for empty input).
        /// </summary>
        public void Add(IEnumerable<TListItemInterface> items)
        {
            // Materialised once so the input is not enumerated twice.
            var elements = items as IList<TListItemInterface> ?? items.ToList();
            BaseElement.EvaluateResultForException(CheckAdd(elements.FirstOrDefault()));
            foreach (var element in elements)
            {
                var oRef = ObjectReference.CreateObjectReference(
                    Owner, element, ORTargetAccessErrorKind.NoError);
                AddToList(oRef);
                if (IsMixedContent)
                {
                    GetMixedContentDescriptor().AddContent(oRef, PropertyName);
                }
            }
            Owner.NotifyCollectionChanged(this,
                // "Reset" a little bit hacky, but "Add" would require an "TListItemInterface" reference
                System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// The &amp;&amp; on ElementCheckResult keeps the first failing result, so later checks run
        /// only while all earlier ones pass.
        /// </summary>
        public ElementCheckResult CheckAdd(TListItemInterface item)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            var result = Owner.CheckIsWriteable();
            result = result && ElementCheckResultHelper.IsMaxOccurenceReached((System.Collections.ICollection)GetList(), (int)MaxOccurrence);
            if (result && checkAddDelegate != null)
            {
                result = checkAddDelegate(item);
            }
            return result;
        }

        /// <summary>
        /// Clears IsDeleted before the base stores the value, so a reference deleted earlier and
        /// set back silently reads as live again.
        /// </summary>
        protected override ObjectReference PrepareSilentSetElement(ObjectReference value)
        {
            if (value != null)
            {
                value.IsDeleted = false;
            }
            return base.PrepareSilentSetElement(value);
        }

        /// <summary>
        /// Finds the first resolvable reference whose target equals item; if the item is listed
        /// twice only that one goes, and an item not found still returns the passing check result.
        /// </summary>
        public override ElementCheckResult TryRemove(TListItemInterface item)
        {
            var result = CheckRemove(item);
            if (!result)
            {
                return result;
            }
            var oRef = GetRelatedORef(item);
            if (oRef != null && RemoveFromList(oRef))
            {
                Owner.NotifyCollectionChanged(
                    this, System.Collections.Specialized.NotifyCollectionChangedAction.Remove, oRef.ReferenceState, true);
                if (IsMixedContent)
                {
                    GetMixedContentDescriptor().RemoveContent(oRef, PropertyName);
                }
                // Delete comes after the notification and mixed-content update, so listeners still
                // see a live reference.
                oRef.Delete();
            }
            return result;
        }

        /// <summary>
        /// As with batch Add, only the first element goes through CheckRemove; unresolved
        /// references never match and stay stored.
        /// </summary>
        public void Remove(IEnumerable<TListItemInterface> items)
        {
            var elements = items as IList<TListItemInterface> ?? items.ToList();
            BaseElement.EvaluateResultForException(CheckRemove(elements.FirstOrDefault()));
            var oRefs = GetRelatedORefs(elements);
            foreach (var oRef in oRefs)
            {
                RemoveFromList(oRef);
                if (IsMixedContent)
                {
                    GetMixedContentDescriptor().RemoveContent(oRef, PropertyName);
                }
            }
            Owner.NotifyCollectionChanged(this,
                System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
            // References are deleted only after the single Reset notification for the batch.
            foreach (var oRef in oRefs)
            {
                oRef.Delete();
            }
        }

        /// <summary>
        /// Matches by OrId, so unlike the item overload it can drop unresolved references; on
        /// success it returns ElementCheckResult.Empty rather than the writeability result.
        /// </summary>
        public ElementCheckResult TryRemove(ObjectReferenceState state)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            var result = Owner.CheckIsWriteable();
            if (!result)
            {
                return result;
            }
            var oRef = GetRelatedORef(state);
            if (oRef != null && RemoveFromList(oRef))
            {
                Owner.NotifyCollectionChanged(
                    this,
                    System.Collections.Specialized.NotifyCollectionChangedAction.Remove,
                    state,
                    true);
                if (IsMixedContent)
                {
                    MixedContentDescriptor.RemoveContent(oRef, PropertyName);
                }
                oRef.Delete();
            }
            return ElementCheckResult.Empty;
        }

        private ObjectReference GetRelatedORef(ObjectReferenceState state)
        {
            UserTransactionManager.CheckRead();
            // Compares OrId only; AccessKind is not considered.
            return GetList()
                .FirstOrDefault<ObjectReference>(oRef => oRef.OrId.Equals(state.OrId));
        }

        private ObjectReference GetRelatedORef(TListItemInterface item)
        {
            UserTransactionManager.CheckRead();
            // Only resolvable references are compared, since BaseTarget of others is not used for
            // matching.
            return GetList()
                .FirstOrDefault<ObjectReference>(oRef => oRef.AccessKind == ORTargetAccessErrorKind.NoError && oRef.BaseTarget.Equals(item));
        }

        private IList<ObjectReference> GetRelatedORefs(IEnumerable<TListItemInterface> items)
        {
            UserTransactionManager.CheckRead();
            var elements = items as IList<TListItemInterface> ?? items.ToList();
            // Contains on the element list is a linear scan per reference, so cost grows with list
            // size times batch size.
            return GetList().Where(oRef =>
                oRef.AccessKind == ORTargetAccessErrorKind.NoError && elements.Contains(oRef.BaseTarget)).ToList();
        }

        public override ElementCheckResult TryClear()
        {
            var result = CheckClear();
            if (!result)
            {
                return result;
            }
            // Snapshot taken before ClearList empties the stored list, so the old references can
            // still be deleted afterwards.
            var listToBeDeleted = GetList().ToList();
            // If the base clear reports nothing removed, the passing result is returned with no
            // notification or deletion.
            if (!ClearList())
            {
                return result;
            }
            Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
            if (IsMixedContent)
            {
                GetMixedContentDescriptor().ClearContent(PropertyName);
            }
            foreach (var e in listToBeDeleted)
            {
                e.Delete();
            }
            return result;
        }

        public override ElementCheckResult TryMove(TListItemInterface item, int toIndex)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            var result = Owner.CheckIsWriteable();
            if (!result)
            {
                return result;
            }
            // Lists sorted by default cannot be reordered by hand, and negative targets are
            // refused; the message and exception are built lazily through the delegates.
            if (IsDefaultSorting || toIndex < 0)
            {
                return new ElementCheckResult(() => EntityFoundationMessages.CannotPerformListOperationMessage(PropertyName, "Move", item.ToString()), () => new CannotPerformListOperationException(PropertyName, "Move", item.ToString()));
            }
            var oRef = GetRelatedORef(item);
            // Reset rather than Move is raised, and only when the base actually moved the entry.
            if (oRef != null && MoveInList(oRef, toIndex))
            {
                Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
            }
            return result;
        }

        /// <summary>
        /// The target must be an ORListDescriptor of the same item type or the cast throws; an item
        /// not found in this list returns without checks or changes.
        /// </summary>
        public void MoveTo(TListItemInterface item, IListDescriptor<TListItemInterface> target)
        {
            var targetDescriptor = (ORListDescriptor<TListItemInterface>)target;
            var oRef = GetRelatedORef(item);
            if (oRef == null)
            {
                return;
            }
            // Both the source remove check and the target add check run before anything is
            // changed, so a refusal leaves both lists as they were.
            BaseElement.EvaluateResultForException(CheckRemove(item));
            BaseElement.EvaluateResultForException(targetDescriptor.CheckAddNewGeneric(null));
            RemoveFromList(oRef);
            Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Remove, item);
            if (IsMixedContent)
            {
                GetMixedContentDescriptor().RemoveContent(oRef, PropertyName);
            }
            // A new reference owned by the target's owner is created, keeping the old AccessKind,
            // only when the target does not already hold the item; otherwise the item just leaves
            // this list.
            if (!targetDescriptor.GetList().Contains(oRef) && !targetDescriptor.Contains(item))
            {
                var newORef = ObjectReference.CreateObjectReference(
                    targetDescriptor.Owner, item, oRef.AccessKind);
                targetDescriptor.AddToList(newORef);
                // The notification is raised on this list's owner, with the target descriptor as
                // the changed collection.
                Owner.NotifyCollectionChanged(
                    target, System.Collections.Specialized.NotifyCollectionChangedAction.Add, item);
                if (targetDescriptor.IsMixedContent)
                {
                    targetDescriptor.GetMixedContentDescriptor().AddContent(item, targetDescriptor.PropertyName);
                }
            }
        }

        public void MoveTo(IEnumerable<TListItemInterface> items, IListDescriptor<TListItemInterface> target)
        {
            var targetDescriptor = (ORListDescriptor<TListItemInterface>)target;
            // Only resolvable references to the given items are moved; none found returns quietly.
            var oRefs = GetRelatedORefs(items);
            if (oRefs.Count == 0)
            {
                return;
            }
            // Checks run once, on the first found reference's target and on the target's generic
            // add rule.
            BaseElement.EvaluateResultForException(CheckRemove((TListItemInterface)oRefs.First().BaseTarget));
            BaseElement.EvaluateResultForException(targetDescriptor.CheckAddNewGeneric(null));
            foreach (var oRef in oRefs)
            {
                var element = (TListItemInterface)oRef.BaseTarget;
                RemoveFromList(oRef);
                if (IsMixedContent)
                {
                    GetMixedContentDescriptor().RemoveContent(oRef, PropertyName);
                }
                // The test is against this exact reference object, not the item, so a target that
                // already references the item through its own reference gains a second one.
                if (!targetDescriptor.GetList().Contains(oRef))
                {
                    var newORef = ObjectReference.CreateObjectReference(
                        targetDescriptor.Owner, element, oRef.AccessKind);
                    targetDescriptor.AddToList(newORef);
                    if (targetDescriptor.IsMixedContent)
                    {
                        targetDescriptor.GetMixedContentDescriptor().AddContent(element, targetDescriptor.PropertyName);
                    }
                }
            }
            // Both Reset notifications go through this list's owner, one per descriptor.
            Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
            Owner.NotifyCollectionChanged(target, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// Counts resolvable references only, so it can be lower than the stored list length.
        /// </summary>
        public override int GetCount()
        {
            return GetList().Count(item => item.AccessKind == ORTargetAccessErrorKind.NoError);
        }

        /// <summary>
        /// Clears without notifications or mixed-content updates; a null or empty list returns at
        /// once.
        /// </summary>
        internal override void DeleteValues()
        {
            var list = GetList();
            if (list == null || list.Count <= 0)
            {
                return;
            }
            var valueList = list.ToList();
            ClearList();
            foreach (var item in valueList)
            {
                item.Delete();
            }
        }

        #endregion

        #region IInternalReferenceDescriptor

        /// <summary>
        /// Nulls are skipped, but unresolved references are included.
        /// </summary>
        IEnumerable<ObjectReference> IInternalReferenceDescriptor.GetReferenceChildren()
        {
            return GetList().Where<ObjectReference>(item => item != null);
        }

        bool IInternalReferenceDescriptor<ObjectReference>.ContainsReference(ObjectReference oref)
        {
            return GetList().Contains(oref);
        }

        /// <summary>
        /// Only the active check runs; there is no writeability check, no notification and no
        /// Delete, leaving the reference's lifetime to the caller.
        /// </summary>
        bool IInternalReferenceDescriptor<ObjectReference>.RemoveReference(ObjectReference oref)
        {
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            if (RemoveFromList(oref))
            {
                if (IsMixedContent)
                {
                    MixedContentDescriptor.RemoveContent(oref, PropertyName);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The new reference takes the old one's position; an absent old reference gives false with
        /// no change.
        /// </summary>
        bool IInternalReferenceDescriptor<ObjectReference>.ReplaceReference(ObjectReference oldRef, ObjectReference newRef, bool doNotify)
        {
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());
            var index = GetList().IndexOf(oldRef);
            if (index == -1)
            {
                return false;
            }
            ReplaceInList(newRef, index);
            if (doNotify)
            {
                FireUndefinedEvent();
            }
            return true;
        }

        #endregion

        #region IEnumerable<IBaseElement> implementation

        public override bool Contains(TListItemInterface element)
        {
            // Resolvable targets only, so an item reachable only through an unresolved reference
            // reports false.
            return GetList().Where((item) => item.AccessKind == ORTargetAccessErrorKind.NoError).Select((item) => (item.BaseTarget)).Contains(element);
        }

        public override IEnumerator<TListItemInterface> GetEnumerator()
        {
            // Yields targets in stored order, skipping unresolved entries.
            return GetList().Where((item) => item.AccessKind == ORTargetAccessErrorKind.NoError).Select((item) => (item.BaseTarget)).Cast<TListItemInterface>().GetEnumerator();
        }

        /// <summary>
        /// The index counts only resolvable entries: with stored [A ok, B unresolved, C ok],
        /// IndexOf(C) is 1, not 2; a missing item makes FirstOrDefault give null and IndexOf return
        /// -1.
        /// </summary>
        public override int IndexOf(TListItemInterface item)
        {
            var actList = GetList().Where((element) => element.AccessKind == ORTargetAccessErrorKind.NoError).ToList();
            return actList.IndexOf(actList.FirstOrDefault((element) => element.BaseTarget.Equals(item)));
        }

        #endregion
    }
}
