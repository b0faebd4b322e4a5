/*
 * Manages a list of references whose entries can be split across several AUTOSAR project files.
 * New references are built as AutosarReferenceSplittable, starting in the project file prepared
 * from the owning split carrier. The public move and add methods find an entry by its OrId, hand
 * it to the Splittables helpers, and fire an undefined-change event only when the helper returns
 * true. Each of these has a Check counterpart that asks the helper only after CheckClear passes.
 * The BareInternal methods change an entry's project-file set by replacing it through
 * CreateAndReplaceReference.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    [DataContract]
    public class ARSplittableListDescriptor<TListItemInterface> : ARListDescriptor<TListItemInterface>, IARSplittableListDescriptor<TListItemInterface>
        where TListItemInterface : class, IReferrable
    {
        /// <summary>
        /// Builds an unresolved splittable reference whose only project file is the one Splittables
        /// prepares for owner. The owner argument is cast to ISplitCarrier, so the cast throws if
        /// the owner is not a split carrier.
        /// </summary>
        protected internal override AutosarReference CreateUnresolvedReference(BaseElement owner,
            string autosarPath,
            string dest,
            string baseName = null,
            uint? index = null,
            string blueprintValue = null)
        {
            return AutosarReferenceSplittable.CreateAutosarReference(Owner,
                autosarPath, dest, baseName, index, blueprintValue, NeverResolve, false, default,
                new IAutosarProjectFile[] { Splittables.PrepareAutosarProjectFileForReference((ISplitCarrier)owner) });
        }

        /// <summary>
        /// Resolved counterpart of CreateUnresolvedReference: the new reference also starts out in
        /// exactly one project file, prepared from owner cast to ISplitCarrier.
        /// </summary>
        protected internal override AutosarReference CreateResolvedReference(BaseElement owner,
            IBaseElement target, string dest = null, uint? index = null, string blueprintValue = null)
        {
            return AutosarReferenceSplittable.CreateAutosarReference(owner,
                target, dest, index, blueprintValue, default,
                new IAutosarProjectFile[] { Splittables.PrepareAutosarProjectFileForReference((ISplitCarrier)owner) });
        }

        /// <summary>
        /// Always throws, whatever the item or target descriptor.
        /// </summary>
        public override void MoveTo(TListItemInterface item, IListDescriptor<TListItemInterface> target)
        {
            throw new CannotPerformListOperationException(PropertyName, "MoveTo", item.ToString());
        }
        
        /// <summary>
        /// A plain cast: a null Owner gives null, and an owner that is not ISplitCarrier throws
        /// InvalidCastException.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => (ISplitCarrier)Owner;
        
        /// <summary>
        /// Lazy projection, rebuilt on each enumeration, and it throws if any entry is not an
        /// AutosarReferenceSplittable.
        /// </summary>
        public IEnumerable<SplittableObjectReferenceState> SplittableAutosarReferences =>
            GetList().Select(oRef => ((AutosarReferenceSplittable)oRef).SplittableReferenceState);

        public void MoveToAutosarProjectFile(SplittableObjectReferenceState refState,
                                             IAutosarProjectFile source,
                                             IAutosarProjectFile target)
        {
            // FirstOrDefault gives null when no entry has the OrId, and that null is still passed
            // to the helper, which takes the variable by ref.
            AutosarReferenceSplittable arList = (AutosarReferenceSplittable)GetList().FirstOrDefault(oRef => oRef.OrId.Equals(refState.OrId));
            if (Splittables.MoveToAutosarProjectFile(ref arList, this, source, target))
            {
                FireUndefinedEvent();
            }

        }

        public ElementCheckResult CheckMoveToAutosarProjectFile (SplittableObjectReferenceState refState,
                                          IAutosarProjectFile source,
                                          IAutosarProjectFile target)
        {
            // The helper is asked only when CheckClear succeeds. Otherwise the CheckClear failure
            // is returned unchanged; on success &= merges in the helper's verdict.
            var res = CheckClear();
            if (res)
            {
                res &= Splittables.CanMoveToAutosarProjectFile(
                    (AutosarReferenceSplittable)GetList().FirstOrDefault(oRef => oRef.OrId.Equals(refState.OrId)),
                    source, target);
            }
            return res;
        }

        public void MoveToThisAutosarProjectFile(SplittableObjectReferenceState refState,
                                                 IAutosarProjectFile target)
        {
            AutosarReferenceSplittable arList = (AutosarReferenceSplittable)GetList().FirstOrDefault(oRef => oRef.OrId.Equals(refState.OrId));
            // Unlike the move above, the entry is passed by value, and the event fires only on a
            // true result.
            if (Splittables.MoveToThisAutosarProjectFileOnly(arList, this, target))
            {
                FireUndefinedEvent();
            }
        }
        public ElementCheckResult CheckMoveToThisAutosarProjectFile (SplittableObjectReferenceState refState,
                                                   IAutosarProjectFile target)
        {
            var res = CheckClear();

            if (res)
            {
                res &= Splittables.CanMoveToThisAutosarProjectFileOnly(
                    (AutosarReferenceSplittable)GetList().FirstOrDefault(oRef => oRef.OrId.Equals(refState.OrId)),
                    target);
            }
            return res;
        }

        public void AddSplitToAutosarProjectFile(SplittableObjectReferenceState refState,
                                                 IAutosarProjectFile target)
        {
            AutosarReferenceSplittable arList = (AutosarReferenceSplittable)GetList().FirstOrDefault(oRef => oRef.OrId.Equals(refState.OrId));
            // A split adds the target file to the entry; the event fires only when the helper
            // returns true.
            if (Splittables.AddSplitToAutosarProjectFile(arList, this, target))
            {
                FireUndefinedEvent();
            }
        }
        public ElementCheckResult CheckAddSplitToAutosarProjectFile (SplittableObjectReferenceState refState,
                                                   IAutosarProjectFile target)
        {
            var res = CheckClear();

            if (res)
            {
                res &= Splittables.CanAddSplitToAutosarProjectFile(
                    (AutosarReferenceSplittable)GetList().FirstOrDefault(oRef => oRef.OrId.Equals(refState.OrId)),
                    target);
            }
            return res;
        }

        

        // USE WITH CARE: the methods implemented below delegate directly access to the contained references
        // and call internal methods (which do not perform error handling or check permissions).
        // All methods must ensure correct ownership and permissions themselves.
        public bool BareInternalCheckIntegrity()
        {
            // Stops at the first entry that fails its own integrity check. An empty list returns
            // true.
            foreach (AutosarReference oRef in GetList())
            {
                if (! ((AutosarReferenceSplittable)oRef).CheckIntegrity())
                {
                    return false;
                }
            }
            return true;
        }

        public void BareInternalMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target, bool pureUnsplit)
        {
            // Shortcut case: the owner has a unique project file, so all references are unsplit.
            if (pureUnsplit && OwnerSplitCarrier != null && OwnerSplitCarrier.HasUniqueAutosarProjectFile())
            {
                // In this branch source and target are ignored: every entry is replaced with an
                // empty project-file set.
                foreach (AutosarReference oRef in GetList().ToArray())
                {
                    oRef.CreateAndReplaceReference(this, null, null, null,
                        newAutosarProjectFiles: Enumerable.Empty<IAutosarProjectFile>());
                }
            }
            else
            {
                // Iterates over a snapshot because CreateAndReplaceReference swaps entries in the
                // live list. For an entry in {A, B} with source A and target C, a pure unsplit
                // leaves {B} and a move leaves {B, C}. Entries not in source are left as they are.
                foreach (AutosarReferenceSplittable oRef in GetList().ToArray())
                {
                    if (oRef.AutosarProjectFileRefs.Contains(source))
                    {
                        if (pureUnsplit)
                        {
                            oRef.CreateAndReplaceReference(this, null, null, null,
                                newAutosarProjectFiles: oRef.AutosarProjectFileRefs.Where(r => r != source));
                        }
                        else
                        {
                            oRef.CreateAndReplaceReference(this, null, null, null,
                                newAutosarProjectFiles: oRef.AutosarProjectFileRefs.Where(r => r != source).Append(target));
                        }
                    }
                }
            }
        }

        public void BareInternalAddToAutosarProjectFile(IAutosarProjectFile target, System.Guid excludeRef)
        {
            // Snapshot for the same reason as above. An entry in {A} with target B becomes {A, B}.
            // Entries already in B, and the entry whose OrId equals excludeRef, are skipped.
            foreach (AutosarReferenceSplittable oRef in GetList().ToArray())
            {
                if (!oRef.AutosarProjectFileRefs.Contains(target) && oRef.OrId != excludeRef)
                {
                    oRef.CreateAndReplaceReference(this, null, null, null,
                        newAutosarProjectFiles: oRef.AutosarProjectFileRefs.Append(target));
                }
            }
        }

        /// <summary>
        /// The bare methods do not raise change events themselves, so callers use this to signal
        /// once after a batch of them.
        /// </summary>
        public void BareInternalFireUndefinedChange()
        {
            FireUndefinedEvent();
        }

        /// <summary>
        /// First throws if no entry has state.OrId. The entry is replaced with the new path data
        /// before the public AddSplitToAutosarProjectFile looks an entry up again by the same OrId
        /// and adds the file.
        /// </summary>
        public void BareInternalUpdateAndAddSplit(SplittableObjectReferenceState state,
            string autosarPath, string dest, string baseName, uint? index, string blueprintValue,
            IAutosarProjectFile autosarProjectFile)
        {
            ((AutosarReferenceSplittable)GetList().First(oRef => oRef.OrId.Equals(state.OrId))).
                CreateAndReplaceReference(this, Owner, autosarPath,
                    dest, ORTargetAccessErrorKind.Unknown,
                    baseName, index, blueprintValue, null, true);
            AddSplitToAutosarProjectFile(state, autosarProjectFile);
        }

        public void BareInternalDeleteIfOnlyIn(IAutosarProjectFile autosarProjectFile)
        {
            // OfType skips entries that are not splittable instead of throwing on a cast. The
            // snapshot allows removal and replacement while looping.
            foreach (AutosarReferenceSplittable sOref in GetList().OfType<AutosarReferenceSplittable>().ToArray())
            {
                if (sOref.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    // An entry found only in this file is removed from the list entirely. An entry
                    // shared with others, such as {A, B} when deleting A, keeps {B}.
                    if (sOref.HasUniqueAutosarProjectFile())
                    {
                        TryRemove(sOref.ReferenceState);
                    }
                    else
                    {
                        sOref.CreateAndReplaceReference(this, null, null, null, newAutosarProjectFiles:
                            sOref.AutosarProjectFileRefs.Where(r => r != autosarProjectFile));

                    }
                }
            }
        }

        public SplittableObjectReferenceState BareInternalGetBySplitKey(string key)
        {
            // A null or empty key returns Empty without scanning the list.
            if (string.IsNullOrEmpty(key))
            {
                return SplittableObjectReferenceState.Empty;
            }
            // The first entry whose SplitKey equals the key wins. If none matches, Empty is
            // returned.
            foreach (AutosarReference oRef in GetList())
            {
                if (((AutosarReferenceSplittable)oRef).SplitKey() == key)
                {
                    return ((AutosarReferenceSplittable)oRef).SplittableReferenceState;
                }
            }

            return SplittableObjectReferenceState.Empty;
        }
    }
}
