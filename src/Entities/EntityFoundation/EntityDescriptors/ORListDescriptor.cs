/*
 * Keeps a list of object references for one property of an owner element, and exposes it as a list
 * of the referenced items. Each reference is either resolved to a target or holds only a textual
 * path. Enumeration, Count and Contains(item) see only resolved references, while the path-based
 * members and AUTOSARReferences also cover unresolved ones. Every mutation first checks that the
 * owner is writeable, then changes the underlying list. It then notifies the owner and keeps the
 * mixed-content descriptor in step, when one is used. References that are taken out are deleted
 * afterwards.
 */
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    public class ORListDescriptor<TListItemInterface> : BaseListDescriptor<TListItemInterface, ObjectReference>, IORListDescriptor<TListItemInterface>, IListDescriptor<TListItemInterface>, IBaseDescriptor, IEnumerable, IEnumerable<TListItemInterface>, INotifyCollectionChanged, IORListDescriptor, IListDescriptor, IInternalORefDescriptor where TListItemInterface : class, IReferrable
    {
        /// <summary>
        /// Collects custom add checks. Each call to AddCheckAdd is ANDed onto the checks already
        /// registered.
        /// </summary>
        public class Checks : BaseListDescriptor<TListItemInterface, ObjectReference>.BaseChecks
        {
            private Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> checkAddMethod;

            public void AddCheckAdd(Expression<Func<BaseElement, TListItemInterface, ElementCheckResult>> customCheckAddMethod)
            {
                checkAddMethod = ExpressionHelper.CombineWithParam(checkAddMethod, customCheckAddMethod);
            }

            /// <summary>
            /// This getter compiles the combined expression on every read. The constructor reads it
            /// once and caches the delegate in checkAdd, so checks added after construction do not
            /// affect an existing descriptor.
            /// </summary>
            internal Func<BaseElement, TListItemInterface, ElementCheckResult> CheckAddMethod
            {
                get
                {
                    if (checkAddMethod != null)
                    {
                        return checkAddMethod.Compile();
                    }
                    return null;
                }
            }
        }

        private readonly Func<BaseElement, TListItemInterface, ElementCheckResult> checkAdd;

        /// <summary>
        /// This returns an empty sequence, because the list only refers to items and never creates
        /// them.
        /// </summary>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                yield break;
            }
        }

        public IEnumerable<string> PossibleDests => AUTOSARMapper.GetORAttributeDests(base.Owner.GetType(), base.PropertyName);

        Type IORListDescriptor.ORefType => typeof(TListItemInterface);

        /// <summary>
        /// Unresolved references are stored but not counted. For example, with 3 entries of which
        /// one is unresolvable, Count is 2.
        /// </summary>
        public override int Count => List.Count(delegate (ObjectReference item)
        {
            return item.AccessKind == ORTargetAccessErrorKind.None;
        });

        public override bool IsORListDescriptor => true;

        public ORListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<ObjectReference>> orListGetter, Checks checks, bool isVisible = false, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, byte minOccurrence = 0, byte maxOccurrence = byte.MaxValue)
            : base(propertyName, owner, orListGetter, checks, isVisible, mixedContent, minOccurrence, maxOccurrence)
        {
            checkAdd = checks.CheckAddMethod;
        }

        /// <summary>
        /// The non-generic interface members cast to TListItemInterface, so an item of another type
        /// throws InvalidCastException before any check runs.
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
        /// This overload hands the TryAdd result to EvaluateResultForException instead of returning
        /// it.
        /// </summary>
        public void Add(TListItemInterface item)
        {
            BaseElement.EvaluateResultForException(TryAdd(item));
        }

        /// <summary>
        /// The item is wrapped in a new ObjectReference owned by Owner and appended at the end. The
        /// owner is notified before the mixed-content descriptor records the reference. Nothing
        /// changes when the check fails.
        /// </summary>
        public ElementCheckResult TryAdd(TListItemInterface item)
        {
            ElementCheckResult elementCheckResult = CheckAdd(item);
            if (elementCheckResult)
            {
                ObjectReference objectReference = new ObjectReference(base.Owner, item);
                List.Add(objectReference);
                base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, valueChanged: true);
                if (base.IsMixedContent)
                {
                    MixedContentDescriptor.AddContent(objectReference, base.PropertyName);
                }
            }
            return elementCheckResult;
        }

        /// <summary>
        /// Writeability is checked first. The custom check runs only when that passes and one was
        /// registered.
        /// </summary>
        public ElementCheckResult CheckAdd(TListItemInterface item)
        {
            ElementCheckResult elementCheckResult = base.Owner.CheckIsWriteable();
            if (elementCheckResult && checkAdd != null)
            {
                elementCheckResult = checkAdd(base.Owner, item);
            }
            return elementCheckResult;
        }

        /// <summary>
        /// Only resolved references are searched, and the first one whose target equals item is
        /// removed. If none matches, the successful check result is still returned, with nothing
        /// changed.
        /// </summary>
        public override ElementCheckResult TryRemove(TListItemInterface item)
        {
            ElementCheckResult elementCheckResult = CheckRemove(item);
            if (elementCheckResult)
            {
                ObjectReference objectReference = (from element in List
                                                   where element.AccessKind == ORTargetAccessErrorKind.None
                                                   select element).FirstOrDefault((ObjectReference element) => element.Target.Equals(item));
                if (objectReference != null && List.Remove(objectReference))
                {
                    base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item, valueChanged: true);
                    if (base.IsMixedContent)
                    {
                        MixedContentDescriptor.RemoveContent(objectReference, base.PropertyName);
                    }
                    // Delete is called only after the reference has left the list and the
                    // notifications are done.
                    objectReference.Delete();
                }
            }
            return elementCheckResult;
        }

        /// <summary>
        /// Only writeability is checked here, not CheckRemove. The returned result is the
        /// writeability result, even when no move happens.
        /// </summary>
        public override ElementCheckResult TryMove(TListItemInterface item, int toIndex)
        {
            ElementCheckResult elementCheckResult = base.Owner.CheckIsWriteable();
            if (elementCheckResult)
            {
                ObjectReference objectReference = (from element in List
                                                   where element.AccessKind == ORTargetAccessErrorKind.None
                                                   select element).FirstOrDefault((ObjectReference element) => element.Target.Equals(item));
                // The bound check runs before removal. For example, moving within 3 entries to
                // index 2 passes, because 2 < 3. After removal the count is 2, so the next test
                // fails and the entry is appended at the end. Moves are ignored under default
                // sorting or when toIndex >= Count.
                if (!base.IsDefaultSorting && objectReference != null && toIndex < List.Count && List.Remove(objectReference))
                {
                    if (toIndex < List.Count)
                    {
                        List.Insert(toIndex, objectReference);
                    }
                    else
                    {
                        List.Add(objectReference);
                    }
                    // A Reset is raised instead of a Move, so listeners rebuild their view of the
                    // whole list.
                    base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, valueChanged: true);
                    return elementCheckResult;
                }
            }
            return elementCheckResult;
        }

        public override bool Contains(object item)
        {
            return Contains((TListItemInterface)item);
        }

        public override bool Contains(TListItemInterface element)
        {
            return (from item in List
                    where item.AccessKind == ORTargetAccessErrorKind.None
                    select item.Target).Contains(element);
        }

        /// <summary>
        /// Unresolved references are skipped, so the number of enumerated items matches Count.
        /// </summary>
        public override IEnumerator<TListItemInterface> GetEnumerator()
        {
            return (from item in List
                    where item.AccessKind == ORTargetAccessErrorKind.None
                    select item.Target).Cast<TListItemInterface>().GetEnumerator();
        }

        /// <summary>
        /// Unlike the enumerator, this returns every non-null reference, including unresolved ones.
        /// </summary>
        public IEnumerable<ObjectReference> GetORefChildren()
        {
            return List.Where((ObjectReference item) => item != null);
        }

        bool IInternalORefDescriptor.ContainsORef(ObjectReference oref)
        {
            return List.Contains(oref);
        }

        /// <summary>
        /// The reference is only taken out of the list and out of the mixed content. No
        /// collection-changed notification is raised and Delete is not called, unlike TryRemove.
        /// </summary>
        bool IInternalORefDescriptor.RemoveORef(ObjectReference oref)
        {
            if (List.Remove(oref))
            {
                if (base.IsMixedContent)
                {
                    MixedContentDescriptor.RemoveContent(oref, base.PropertyName);
                }
                return true;
            }
            return false;
        }

        public override bool IsOwnedEntity => false;

        /// <summary>
        /// This overload adds a reference by path for a target that may not be resolvable yet. A
        /// failed check goes to EvaluateResultForException.
        /// </summary>
        public void Add(string autosarPath, string dest, string baseName = null)
        {
            BaseElement.EvaluateResultForException(TryAdd(autosarPath, dest, baseName));
        }

        /// <summary>
        /// Only unresolvable entries are compared, so a path whose reference is already resolved
        /// returns false. Without baseName, the path alone decides. With baseName, the path and the
        /// base package name must both match.
        /// </summary>
        public bool Contains(string autosarPath, string dest, string baseName = null)
        {
            if (string.IsNullOrEmpty(baseName))
            {
                return List.Any((ObjectReference item) => (item.AccessKind == ORTargetAccessErrorKind.UnresolvableReference || item.AccessKind == ORTargetAccessErrorKind.UnresolvableTarget) && item.OriginalArReference.Equals(autosarPath));
            }
            return List.Any(delegate (ObjectReference item)
            {
                if (item.AccessKind == ORTargetAccessErrorKind.UnresolvableReference || item.AccessKind == ORTargetAccessErrorKind.UnresolvableTarget)
                {
                    if (autosarPath.Equals(item.OriginalArReference))
                    {
                        return baseName.Equals(item.BasePackageName);
                    }
                    return false;
                }
                return false;
            });
        }

        /// <summary>
        /// The added reference is built from the path, so the notification carries no item.
        /// </summary>
        public ElementCheckResult TryAdd(string autosarPath, string dest, string baseName = null)
        {
            ElementCheckResult elementCheckResult = CheckAdd(autosarPath, dest, baseName);
            if (elementCheckResult)
            {
                ObjectReference item = new ObjectReference(base.Owner, autosarPath, dest, baseName);
                List.Add(item);
                base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, null, valueChanged: true);
                if (base.IsMixedContent)
                {
                    MixedContentDescriptor.AddContent(item, base.PropertyName);
                }
            }
            return elementCheckResult;
        }

        /// <summary>
        /// This covers every entry, resolved or not, in list order.
        /// </summary>
        public IEnumerable<ObjectReferenceState> AUTOSARReferences => List.Select((ObjectReference objectReference) => objectReference.ReferenceState);

        /// <summary>
        /// A target that resolves is removed through TryRemove(item), with its checks and its
        /// result.
        /// </summary>
        public ElementCheckResult TryRemove(ObjectReferenceState state)
        {
            TListItemInterface target = state.GetTarget<TListItemInterface>();
            if (target != null)
            {
                return TryRemove(target);
            }
            ElementCheckResult elementCheckResult = base.Owner.CheckIsWriteable();
            if (!elementCheckResult)
            {
                return elementCheckResult;
            }
            ARPathExportInformation info = state.ExportInformation;
            // Otherwise the first entry whose original path matches is removed; this path checks
            // only writeability and then returns Empty.
            ObjectReference objectReference = List.FirstOrDefault((ObjectReference item) => !string.IsNullOrEmpty(item.OriginalArReference) && item.OriginalArReference.Equals(info.Path));
            if (objectReference != null && List.Remove(objectReference))
            {
                base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, null, valueChanged: true);
                if (base.IsMixedContent)
                {
                    MixedContentDescriptor.RemoveContent(objectReference, base.PropertyName);
                }
                objectReference.Delete();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The references are copied before Clear so each one can still be deleted after the list
        /// is empty and Reset has been raised.
        /// </summary>
        public override ElementCheckResult TryClear()
        {
            ElementCheckResult elementCheckResult = CheckClear();
            if (elementCheckResult)
            {
                ObjectReference[] references = List.ToArray();
                List.Clear();
                base.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, valueChanged: true);
                if (base.IsMixedContent)
                {
                    MixedContentDescriptor.ClearContent(base.PropertyName);
                }
                foreach (ObjectReference objectReference in references)
                {
                    objectReference.Delete();
                }
            }
            return elementCheckResult;
        }

        /// <summary>
        /// The loop ends only if Delete takes each reference out of List. Otherwise First would
        /// return the same entry again.
        /// </summary>
        internal override void DeleteValues()
        {
            while (List.Any())
            {
                List.First().Delete();
            }
        }
    }
}
