/*
 * Wraps one reference field of an owning element and manages the set of AUTOSAR project files that
 * field is split across. The public Move, MoveToThis and AddSplit methods each read the field
 * through GetField(), require that it is a live AutosarReferenceSplittable whose OrId matches the
 * given state, and hand the work to Splittables. Their Check counterparts run CheckClear first and
 * add the matching Splittables test only if that passes. The BareInternal methods change the file
 * set directly by rebuilding the reference through CreateAndReplaceReference. The two Create
 * overrides decide which project files a newly built reference starts with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    // Zwischenklasse mit Splittable-Fähigkeit. Wird für autosar:Define-, Set-, MRI-, BR- und ServiceProperty-Descriptoren benötigt um von ARPropertyDescriptoren als Target erben zu können.
    [DataContract]
    public class ARSplittablePropertyDescriptor<TPropertyInterface> : ARPropertyDescriptor<TPropertyInterface>, IARSplittablePropertyDescriptor<TPropertyInterface> where TPropertyInterface : class, IReferrable
    {
        #region Verwaltung der Splittables

        #region Properties

        /// <summary>
        /// Null when the owner does not implement ISplitCarrier, so the unique-file branch in
        /// BareInternalMoveToAutosarProjectFile is then skipped.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Die SplittableReferenceStates aller Splittables. IMPORTANT: Es müssen nicht alle autosarProjectFileRefs dieser Referenz in IAutosarProjectFiles enthalten sein, die in der Datenbank vorhanden sind.
        /// </summary>
        public IEnumerable<SplittableObjectReferenceState> SplittableAutosarReferences
        {
            get
            {
                // Yields at most one state and none when the field is missing, deleted or not
                // splittable. Because this getter is an iterator, the field is read when the
                // sequence is enumerated, not when the property is accessed.
                var splittable = GetField() as AutosarReferenceSplittable;

                if (splittable != null && !splittable.IsDeleted)
                    yield return splittable.SplittableReferenceState;
            }
        }

        #endregion

        #region public-Methoden

        public void MoveToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            var field = GetField() as AutosarReferenceSplittable;

            // Throws InvalidOperationException when the field is gone or deleted, or when refState
            // belongs to a different reference (its OrId differs).
            if (field != null && !field.IsDeleted && field.OrId == refState.OrId)
            {
                // The field is passed by ref, so Splittables can replace the local reference. A
                // change notification is raised only when the call reports a change.
                if (Splittables.MoveToAutosarProjectFile(ref field, this, source, target))
                    InternalNotifyPropertyChanged();
            }
            else
                throw new InvalidOperationException();
        }

        public ElementCheckResult CheckMoveToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field != null && !field.IsDeleted)
            {
                // A failing CheckClear is returned as it is, and Splittables is not asked.
                // Otherwise both results are combined with &.
                var check = CheckClear();
                return !check ? check : check & Splittables.CanMoveToAutosarProjectFile(field, source, target);
            }
            else
                return new ElementCheckResult(() => EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile3(), () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile3()));;
        }

        public void MoveToThisAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field != null && !field.IsDeleted && field.OrId == refState.OrId)
            {
                // Unlike MoveToAutosarProjectFile, this passes no source file and the field is not
                // passed by ref.
                if (Splittables.MoveToThisAutosarProjectFileOnly(field, this, target))
                    InternalNotifyPropertyChanged();
            }
            else
                throw new InvalidOperationException();
        }

        public ElementCheckResult CheckMoveToThisAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field != null && !field.IsDeleted)
            {
                var check = CheckClear();
                // Same short-circuit as in CheckMoveToAutosarProjectFile: CheckClear decides
                // first, then the move-to-this-file test.
                return !check ? check : check & Splittables.CanMoveToThisAutosarProjectFileOnly(field, target);
            }
            else
                return new ElementCheckResult(() => EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile3(), () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile3()));;
        }
        
        public void AddSplitToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field != null && !field.IsDeleted && field.OrId == refState.OrId)
            {
                // Raises the change notification only when Splittables reports that the split was
                // added.
                if (Splittables.AddSplitToAutosarProjectFile(field, this, target))
                    InternalNotifyPropertyChanged();
            }
            else
                throw new InvalidOperationException();
        }

        public ElementCheckResult CheckAddSplitToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field != null && !field.IsDeleted)
            {
                var check = CheckClear();
                // Combines CheckClear with CanAddSplitToAutosarProjectFile only when CheckClear
                // passes.
                return !check ? check : check & Splittables.CanAddSplitToAutosarProjectFile(field, target);
            }
            else
                return new ElementCheckResult(() => EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile3(), () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile3()));;
        }
        #endregion

        #endregion

        #region IInternalARSplittablePropertyDescriptor-interne Methoden

        public bool BareInternalCheckIntegrity()
        {
            var field = GetField() as AutosarReferenceSplittable;

            // A missing or deleted field counts as intact, so only a live splittable field is
            // checked.
            return field == null || field.IsDeleted || field.CheckIntegrity();
        }

        public void BareInternalMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target, bool pureUnsplit)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field == null || field.IsDeleted)
                return;

            // When the owner carrier has exactly one project file, an unsplit is done no matter
            // whether source is in the field's set.
            if (pureUnsplit && OwnerSplitCarrier != null && OwnerSplitCarrier.HasUniqueAutosarProjectFile())
            {
                // set setting to empty autosar project file set, this leads to a reference with current dest
                field.CreateAndReplaceReference(this, null, null, null,
                    ORTargetAccessErrorKind.Unknown,
                    null, null, null, Enumerable.Empty<IAutosarProjectFile>(), true);
                return;
            }
            // Nothing to move if the field is not in the source file.
            if (!field.AutosarProjectFileRefs.Contains(source))
                return;
            if (pureUnsplit)
            {
                // Unsplit only removes the source file. For example, refs {A,B} with source A
                // become {B}.
                field.CreateAndReplaceReference(this, null, null, null,
                    ORTargetAccessErrorKind.Unknown,
                    null, null, null, field.AutosarProjectFileRefs.Where(r => r != source), true);
            }
            else
            {
                // A move swaps source for target. For example, refs {A,B} with source A and target
                // C become {B,C}.
                field.CreateAndReplaceReference(this, null, null, null,
                    ORTargetAccessErrorKind.Unknown,
                    null, null, null,
                    field.AutosarProjectFileRefs.Where(r => r != source).Append(target), true);
            }
        }

        public void BareInternalAddToAutosarProjectFile(IAutosarProjectFile target, Guid excludeRef)
        {
            var field = GetField() as AutosarReferenceSplittable;

            // The reference whose OrId equals excludeRef is left alone, as is a missing or deleted
            // field.
            if (field == null || field.IsDeleted || field.OrId == excludeRef)
                return;
            // Adding is idempotent: a file already in the set causes no rebuild. For example, {A}
            // plus B gives {A,B}, while {A} plus A leaves it unchanged.
            if (!field.AutosarProjectFileRefs.Contains(target))
            {
                field.CreateAndReplaceReference(this, null, null, null,
                    ORTargetAccessErrorKind.Unknown,
                    null, null, null,
                    field.AutosarProjectFileRefs.Append(target), false);
            }
        }

        public void BareInternalFireUndefinedChange()
        {
            FireUndefinedEvent();
        }

        public SplittableObjectReferenceState BareInternalGetBySplitKey(string absolutePath)
        {
            var field = GetField() as AutosarReferenceSplittable;

            // An empty or null path never matches and yields SplittableObjectReferenceState.Empty.
            if (field == null || field.IsDeleted || string.IsNullOrEmpty(absolutePath))
                return SplittableObjectReferenceState.Empty;
            return field.SplitKey() == absolutePath ? field.SplittableReferenceState : SplittableObjectReferenceState.Empty;
        }

        public void BareInternalUpdateAndAddSplit(SplittableObjectReferenceState state, string autosarPath, string dest, string baseName, uint? index, string blueprintValue, IAutosarProjectFile autosarProjectFile)
        {
            // Set runs first. AddSplitToAutosarProjectFile then throws InvalidOperationException
            // unless the field afterwards is live and its OrId equals state.OrId.
            Set(autosarPath, dest, baseName, index, blueprintValue);
            AddSplitToAutosarProjectFile(state, autosarProjectFile);
        }

        public void BareInternalDeleteIfOnlyIn(IAutosarProjectFile autosarProjectFile)
        {
            var field = GetField() as AutosarReferenceSplittable;

            if (field == null || field.IsDeleted)
                return;
            // Files the field does not belong to are ignored.
            if (field.BelongsToAutosarProjectFile(autosarProjectFile))
            {
                // If this is the field's only file, the whole value is cleared instead of leaving
                // an empty file set.
                if (field.HasUniqueAutosarProjectFile())
                {
                    Clear(); // split in der aufrufenden Methode wieder aufheben
                    return;
                }
                // Otherwise only that file is dropped. For example, {A,B} with A removed becomes
                // {B}.
                field.CreateAndReplaceReference(this, null, null, null,
                    ORTargetAccessErrorKind.Unknown,
                    null, null, null, field.AutosarProjectFileRefs.Where(r => r != autosarProjectFile), true);
            }
        }
        #endregion

        protected internal override AutosarReference CreateUnresolvedReference(BaseElement owner, string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null, IEnumerable<IAutosarProjectFile> autosarProjectFiles = null)
        {
            var field = GetField() as AutosarReferenceSplittable;

            // With no live field, the new reference gets a single file from
            // PrepareAutosarProjectFileForReference. Its OrId falls back to Guid.Empty only when
            // there is no field at all.
            if (field == null || field.IsDeleted)
                return AutosarReferenceSplittable.CreateAutosarReference(Owner, autosarPath, dest, baseName, index, blueprintValue, NeverResolve, false, GetField()?.OrId ?? Guid.Empty,
                    new IAutosarProjectFile[] { Splittables.PrepareAutosarProjectFileForReference(owner as ISplitCarrier) });
            // An existing live field passes its current project files and OrId on to the new
            // reference, so resetting the value keeps the split.
            return AutosarReferenceSplittable.CreateAutosarReference(Owner, autosarPath, dest, baseName, index, blueprintValue, NeverResolve, false, GetField()?.OrId ?? Guid.Empty,
                field.AutosarProjectFileRefs);
        }

        protected internal override AutosarReference CreateResolvedReference(BaseElement owner, IBaseElement target, string dest = null, uint? index = null,
            string blueprintValue = null, IEnumerable<IAutosarProjectFile> autosarProjectFiles = null)
        {
            // A resolved reference always starts in the single file picked by
            // PrepareAutosarProjectFileForReference, keeping the current field's OrId if there is
            // one.
            return AutosarReferenceSplittable.CreateAutosarReference(owner, target, dest, index, blueprintValue, GetField()?.OrId ?? Guid.Empty,
                new IAutosarProjectFile[] { Splittables.PrepareAutosarProjectFileForReference(owner as ISplitCarrier) });
        }
    }
}
