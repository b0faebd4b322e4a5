using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    [DataContract(IsReference = true)]
    public class AutosarReferenceSplittable : AutosarReference
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private List<IAutosarProjectFile> autosarProjectFileRefs = new List<IAutosarProjectFile>();

        internal List<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get => autosarProjectFileRefs;
        }

        public AutosarReferenceSplittable(BaseElement ownerElement, BaseElement targetElement, Guid id, IEnumerable<IAutosarProjectFile> autosarProjectFileRefs = null,
            string dest = null, uint? indexAttr = null, string blueprintValue = null, ORTargetAccessErrorKind access = ORTargetAccessErrorKind.NoError): base(ownerElement, targetElement, id, dest, indexAttr, blueprintValue, access)
        {
            if (autosarProjectFileRefs != null)
            {
                foreach (var fileRef in autosarProjectFileRefs)
                {
                    if (fileRef != null)
                    {
                        this.autosarProjectFileRefs.Add(fileRef);
                    }
                }
            }
        }

        protected AutosarReferenceSplittable(BaseElement ownerElement, String autosarPath, String dest,
            ORTargetAccessErrorKind access, String baseName, Guid id, IEnumerable<IAutosarProjectFile> autosarProjectFileRefs, uint? indexAttr = null, String blueprintValue = null) :
            base(ownerElement, autosarPath, dest, access, baseName, id, indexAttr, blueprintValue)
        {
            if (autosarProjectFileRefs != null)
            {
                foreach (var fileRef in autosarProjectFileRefs)
                {
                    if (fileRef != null)
                    {
                        this.autosarProjectFileRefs.Add(fileRef);
                    }
                }
            }
        }

        public IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // An empty list means the reference has no files of its own and inherits the owner's
            // files, so the owner must be an ARObject.
            if (AutosarProjectFileRefs.Any())
            {
                return AutosarProjectFileRefs;
            }
            else
            {
                return ((ARObject)Owner).GetAutosarProjectFileRefs();
            }
        }

        #region BaseElement overrides

        public override T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            if (copyProtocol != null && copyProtocol.Contains(this))
                return (T)copyProtocol[this];
            AutosarReferenceSplittable ar;
            // A missing or deleted target cannot be referenced by object, so the copy keeps the
            // original path, destination and base as an unresolved reference with the same access
            // kind.
            if (BaseTarget == null || BaseTarget.IsDeleted)
            {
                // Project files are never copied; a copy with an empty list falls back to its new
                // owner's files.
                ar = new AutosarReferenceSplittable((BaseElement)newOwner, OriginalArReference, TypeDestination, AccessKind, BasePackageName, Guid.NewGuid(), null, Index, BlueprintValue);
            }
            else if (copyProtocol != null && copyProtocol.Contains(BaseTarget))
            {
                // The target was copied in the same operation, so the copy points at the target's
                // copy rather than at the original target.
                ar = new AutosarReferenceSplittable((BaseElement)newOwner, (BaseElement)copyProtocol[BaseTarget], Guid.NewGuid(), null, TypeDestination, Index, BlueprintValue);
            }
            else
            {
                // The target exists but lies outside the copied set: the copy starts as
                // Unresolved from the exported path and is registered with the protocol, so it
                // can be resolved once the target is known.
                ARPathExportInformation info = AUTOSARPathHelper.GetExportInformation(this);
                ar = new AutosarReferenceSplittable((BaseElement)newOwner, info.Path, info.Dest, ORTargetAccessErrorKind.Unresolved,
                    info.Base, Guid.NewGuid(), null, info.Index, info.BlueprintValue);
                if (copyProtocol != null)
                {
                    copyProtocol.AddUnresolvedObjectReference(ar, BaseTarget);
                }
            }
            // Recording the copy lets the early return at the top hand back the same instance when
            // this reference is reached again during the same copy.
            if (copyProtocol != null)
            {
                ((IDictionary)copyProtocol)[this] = ar;
            }
            return (T)(object)ar;
        }

        #endregion

        #region Splittable stuff

        /// <summary>
        /// Creates a new AUTOSAR reference.
        /// </summary>
        /// <param name="ownerElement">The owner element of the new AUTOSAR reference.</param>
        /// <param name="targetElement">Target of the AUTOSAR reference</param>
        /// <param name="dest">Type of target in AUTOSAR path</param>
        /// <param name="index">The optional index of the array element within the encapsulating object</param>
        /// <param name="blueprintValue">Blueprint value for the reference</param>
        /// <param name="id">Optional ID</param>
        /// <param name="autosarProjectFiles">Optional AutosarProjectFiles of the reference</param>
        /// <returns>The new AUTOSAR reference created.</returns>
        public static AutosarReferenceSplittable CreateAutosarReference(BaseElement ownerElement,
                                                                        IBaseElement targetElement,
                                                                        string dest = null,
                                                                        uint? index = null,
                                                                        string blueprintValue = null,
                                                                        Guid id = default(Guid),
                                                                        IEnumerable<IAutosarProjectFile> autosarProjectFiles = null)
        {
            if (ownerElement == null)
                throw new ArgumentNullException("ownerElement");
            if (targetElement == null)
                throw new ArgumentNullException("targetElement");

            AutosarReferenceSplittable reference;

            // An empty dest skips the type check; a dest that does not fit the target gives an
            // unresolved AmbiguousDestination reference that keeps the target's path instead of
            // throwing.
            if (String.IsNullOrEmpty(dest) || AUTOSARMapper.AllActualDest(targetElement).Contains(dest))
            {
                BaseElement baseTargetElement = (BaseElement)targetElement;
                if (id == Guid.Empty)
                {
                    id = Guid.NewGuid();
                }
                reference = new AutosarReferenceSplittable(ownerElement, baseTargetElement, id, autosarProjectFiles, dest, index, blueprintValue, ORTargetAccessErrorKind.NoError);
                // Only resolved references are registered in the target dictionary and reported to
                // the target; the AmbiguousDestination branch returns before this.
                BaseElement.AddToTargetDictionary(reference);
                (targetElement as IObjectReferedObserver)?.NotifyReferenceCreated(ownerElement);
            }
            else
            {
                // The given id is passed on unchanged here, so an empty Guid stays empty on this
                // path.
                return new AutosarReferenceSplittable(ownerElement, ((IReferrable)targetElement).AUTOSARPathName, dest, ORTargetAccessErrorKind.AmbiguousDestination, null, id, autosarProjectFiles, index, blueprintValue);
            }
            return reference;
        }

        /// <summary>
        /// Creates a new AUTOSAR reference.
        /// </summary>
        /// <param name="ownerElement">The owner element of the new AUTOSAR reference</param>
        /// <param name="autosarPath">The path to target as a string, also usable for unresolvable types, as defined in dest</param>
        /// <param name="dest"> Type of target in case of ActualDest type, defined in the AUTOSAR standard</param>
        /// <param name="baseName">Define a managed base name for AUTOSAR 4.0.3 referencing</param>
        /// <param name="index">The optional index of the array element within the encapsulating object</param>
        /// <param name="blueprintValue">Blueprint value for the reference</param>
        /// <param name="neverResolve">Define if the reference shall never be resolved even if the target exists</param>
        /// <param name="forceResolve">if set to <c>true</c> resolve will not be delayed.</param>
        /// <param name="id">Optional ID</param>
        /// <param name="autosarProjectFiles">Optional AutosarProjectFiles of the reference</param>
        /// <returns>The new AUTOSAR reference.</returns>
        public static AutosarReferenceSplittable CreateAutosarReference(BaseElement ownerElement, string autosarPath, string dest, string baseName = null,
                            uint? index = null, string blueprintValue = null, bool neverResolve = false, bool forceResolve = false,
                            Guid id = default(Guid),
                            IEnumerable<IAutosarProjectFile> autosarProjectFiles = null)
        {
            if (ownerElement == null)
                throw new ArgumentNullException("ownerElement");
            if (String.IsNullOrEmpty(autosarPath))
                throw new ArgumentNullException("autosarPath");
            // dest may be empty only for references that are never resolved.
            if ((String.IsNullOrEmpty(dest)) && (!neverResolve))
                throw new ArgumentNullException("dest");
            if (!String.IsNullOrEmpty(baseName))
                BaseElement.EvaluateResultForException(ElementCheckResultHelper.IsStringAutosarIdentifier(baseName));
            // The path is limited in length and must match slash-separated identifiers: each
            // segment starts with a letter and has at most 128 characters, for example
            // "/Pkg/Comp_1".
            BaseElement.EvaluateResultForException(ElementCheckResultHelper.IsStringShorterThanSpecificLimit(autosarPath, BaseElement.DBColumnSizeNormal));
            BaseElement.EvaluateResultForException(ElementCheckResultHelper.StringConfirmsPattern(autosarPath, "/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*"));

            if (id == Guid.Empty)
            {
                id = Guid.NewGuid();
            }

            // Resolution is skipped even if a target with this path exists.
            if (neverResolve)
            {
                return new AutosarReferenceSplittable(ownerElement, autosarPath, dest, ORTargetAccessErrorKind.NeverResolve, baseName,
                    id, autosarProjectFiles, index, blueprintValue);
            }
            else
            {
                BaseElement targetElement = ResolveAUTOSARTarget(ownerElement, autosarPath, baseName, dest, out ORTargetAccessErrorKind access, forceResolve);

                // When resolution fails, the access kind it produced is kept so the reason can be
                // reported later.
                if (targetElement == null)
                {
                    return new AutosarReferenceSplittable(ownerElement, autosarPath, dest, access, baseName, id, autosarProjectFiles, index, blueprintValue);
                }

                else
                {
                    // A resolved target goes through the object overload, so the dest check,
                    // dictionary registration and notification of the target happen in one place.
                    return CreateAutosarReference(ownerElement, (IBaseElement)targetElement, dest, index, blueprintValue, id, autosarProjectFiles);
                }
            }
        }

        #endregion

        #region internal methods

        internal override AutosarReference CreateAndReplaceResolvedReference(BaseElement targetElement, IInternalReferenceDescriptor descriptor = null)
        {
            // The replacement keeps the same id and project files, so it takes the place of this
            // reference with no visible identity change.
            AutosarReferenceSplittable replacement = new AutosarReferenceSplittable(BaseOwner, targetElement, this.OrId, autosarProjectFileRefs, TypeDestination, Index, BlueprintValue, ORTargetAccessErrorKind.NoError);
            (descriptor == null ? BaseOwner.ClassInfo.GetDescriptorForReference<AutosarReferenceSplittable>(this, BaseOwner) : (IInternalReferenceDescriptor<AutosarReferenceSplittable>)descriptor).ReplaceReference(this, replacement, true);
            (targetElement as IObjectReferedObserver)?.NotifyReferenceCreated(BaseOwner);
            return replacement;
        }

        internal override AutosarReference CreateAndReplaceReference(IInternalReferenceDescriptor descriptor = null, BaseElement newOwner = null, string newPath = null, string newDest = null,
                                ORTargetAccessErrorKind newAccess = ORTargetAccessErrorKind.Unknown, string newBase = null, uint? newIndex = null, string newBlueprintValue = null,
                                IEnumerable<IAutosarProjectFile> newAutosarProjectFiles = null, bool fireEvent = true)
        {
            AutosarReferenceSplittable replacement;
            // An explicit Unresolved request forces a path-based replacement even while the
            // target still exists; this is how a retarget keeps a reference alive.
            if (this.Target == null || this.Target.IsDeleted || newAccess == ORTargetAccessErrorKind.Unresolved)
                replacement = new AutosarReferenceSplittable(newOwner == null ? this.BaseOwner : newOwner, newPath == null ? this.OriginalArReference : newPath,
                    newDest == null ? this.TypeDestination : newDest,
                    newAccess == ORTargetAccessErrorKind.Unknown ? this.AccessKind : newAccess, newBase == null ? this.BasePackageName : newBase,
                    this.OrId, newAutosarProjectFiles ?? this.AutosarProjectFileRefs, newIndex == null ? this.Index : newIndex, newBlueprintValue ?? this.BlueprintValue);
            else
                replacement = new AutosarReferenceSplittable(newOwner == null ? this.BaseOwner : newOwner, (BaseElement)this.BaseTarget, this.OrId, newAutosarProjectFiles ?? this.AutosarProjectFileRefs, newDest == null ? this.TypeDestination : newDest,
                        newIndex == null ? this.Index : newIndex, newBlueprintValue ?? this.BlueprintValue);

            (descriptor == null ? BaseOwner.ClassInfo.GetDescriptorForReference<AutosarReferenceSplittable>(this, BaseOwner) : (IInternalReferenceDescriptor<AutosarReferenceSplittable>)descriptor).ReplaceReference(this, replacement, fireEvent);
            return replacement;
        }

        protected internal override void InternalDelete()
        {
            // While a dialog is open the reference is removed from its descriptor but not marked
            // deleted.
            if (!BaseElement.IsDialogOpen())
            {
                IsDeleted = true;
            }

            // The descriptor is looked up on the owner; with no descriptor the reference is not
            // removed, but deletion is still reported.
            IInternalReferenceDescriptor<AutosarReferenceSplittable> descriptor = this.BaseOwner.ClassInfo.GetDescriptorForReference<AutosarReferenceSplittable>(this, BaseOwner);
            if (descriptor != null)
            {
                descriptor.RemoveReference(this);
                descriptor.FireUndefinedEvent();
            }

            NotifyReferenceDeleted();
        }

        internal override void TargetNotifyDeleted()
        {
            if (AutosarReference.IsKeepAliveForRetarget)
            {
                // With keep-alive enabled, a path-based replacement is put in the owner's slot
                // before this reference is deleted, so the path to the deleted target survives.
                CreateAndReplaceReference(null, null, AUTOSARPathHelper.GetAbsoluteAUTOSARPath(Target), TypeDestination ?? AUTOSARMapper.Dest(BaseTarget.GetType()), ORTargetAccessErrorKind.Unresolved);
            }

            // The owner is told of the deletion before this reference is deleted, while the
            // descriptor can still be found.
            if (IsTargetDeletionObserved)
            {
                IInternalReferenceDescriptor<AutosarReferenceSplittable> descriptor = this.BaseOwner.ClassInfo.GetDescriptorForReference<AutosarReferenceSplittable>(this, BaseOwner);
                if (descriptor != null)
                {
                    (Owner as ObjectReference.ITargetDeletionObserver).OnTargetDeletion(descriptor);
                }
            }

            // This reference is always deleted, also after a replacement was created.
            Delete();
        }

        #endregion

        #region Autosar project file specific

        /// <summary>
        /// Gets the state of this reference together with its project files.
        /// </summary>
        public SplittableObjectReferenceState SplittableReferenceState =>
            new SplittableObjectReferenceState(StatusMessage(), AccessKind == ORTargetAccessErrorKind.NoError ? BaseTarget : null, AccessKind,
                () => this.GetExportInformation(), OrId, GetAutosarProjectFileRefs, () => AUTOSARPathHelper.GetAbsoluteAUTOSARPath(this));

        /// <inheritdoc/>
        public override ObjectReferenceState ReferenceState => SplittableReferenceState;

        /// <summary>
        /// Checks the integrity of this autosar reference.
        /// </summary>
        /// <returns>True if the integrity is valid. False if the integrity is invalid.</returns>
        internal bool CheckIntegrity()
        {
            var splittableOwner = (ISplitCarrier)Owner;

            // A file listed twice makes the integrity check fail.
            if (AutosarProjectFileRefs.Count() != AutosarProjectFileRefs.Distinct().Count())
                return false;

            // An owner with a single file requires the reference to hold no files of its own, so
            // any explicit entry fails the check.
            if (splittableOwner.HasUniqueAutosarProjectFile())
                return !AutosarProjectFileRefs.Any();

            // An owner spread over several files requires the reference to name at least one file,
            // and every named file must also belong to the owner.
            if (!AutosarProjectFileRefs.Any())
                return false;

            foreach (var fileRef in AutosarProjectFileRefs)
            {
                if (!splittableOwner.BareInternalGetAutosarProjectFileRefs().Contains(fileRef))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if this AUTOSAR reference belongs to the given AUTOSAR project file.
        /// </summary>
        /// <param name="file">The AUTOSAR project file.</param>
        /// <returns>True if this reference belongs to the given AUTOSAR project file. False otherwise.</returns>
        internal bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Checks if this AUTOSAR reference has a unique AUTOSAR project file.
        /// </summary>
        /// <returns>True if the AUTOSAR reference has a unique AUTOSAR project file. False otherwise.</returns>
        internal bool HasUniqueAutosarProjectFile()
        {
            // True for zero or one own file; an empty list counts as unique even though the
            // effective files come from the owner.
            return AutosarProjectFileRefs.Count <= 1;
        }

        /// <summary>
        /// Returns the key according to which this AUTOSAR reference must be splittable.
        /// </summary>
        /// <returns>The split key, i.e. the path to this AUTOSAR reference.</returns>
        internal string SplitKey()
        {
            // If no absolute path can be built, the stored path text is used as the key instead.
            var path = AUTOSARPathHelper.GetAbsoluteAUTOSARPath(this);

            if (String.IsNullOrEmpty(path))
                return OriginalArReference;

            return path;
        }
        #endregion

        #region Messages
        private RawMessage NotFoundMessage()
        {
            return EntityFoundationMessages.AUTOSARReferenceNotFoundMessage(this.OriginalArReference);
        }

        private RawMessage NotFoundWithBaseMessage()
        {
            return EntityFoundationMessages.AUTOSARReferenceNotFoundWithBaseMessage(this.OriginalArReference, this.BasePackageName);
        }

        private RawMessage TypeDestMessage()
        {
            return EntityFoundationMessages.WrongORDestinationTypeMessage(this.OriginalArReference, this.TypeDestination);
        }

        private RawMessage AmbiguousMessage()
        {
            return EntityFoundationMessages.AUTOSARReferenceAmbiguousMessage(this.OriginalArReference);
        }
        #endregion
    }
}
