using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Implementation of an autosar object reference.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AutosarReference : ObjectReference
    {
        /// <summary>
        /// Counter rather than a flag so KeepAliveForRetarget scopes can nest; each
        /// KeepAliveMonitor adds one and its Dispose removes one. Plain static field with no
        /// locking, so it is shared by every reference in the process.
        /// </summary>
        private static int isKeepAliveForRetarget = 0;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private string originalArReference = null;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private string basePackageName = null;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private string typeDestination = null;

        /// <summary>
        /// Do not use; used for serialization.
        /// </summary>
        #pragma warning disable 414
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private uint? index = null;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private string blueprintValue = null;
        #pragma warning restore 414

        /// <summary>
        /// Set by ResolveAllInProgressMonitor; while true, a further full resolve
        /// (ResolveAutosarReferences(null)) returns at once instead of starting again.
        /// </summary>
        private static bool isResolveAllInProgress = false;
        /// <summary>
        /// Nesting counter for DelayTargetResolve scopes; resolving is delayed while it is above
        /// zero, and the last TargetResolveMonitor to be disposed starts a full resolve.
        /// </summary>
        private static int isTargetResolveDelayed = 0;

        /// <summary>
        /// Informs the caller about the current state of the keep alive flag.
        /// </summary>
        public static bool IsKeepAliveForRetarget
        {
            get { return isKeepAliveForRetarget != 0; }
        }

        /// <summary>
        /// A target entity. This will always return
        /// null for autosar invalid references
        /// </summary>
        /// <value>
        /// The target. Returns null for autosar invalid references or when the target is deleted.
        /// </value>
        public new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable Target
        {
            get
            {
                // Null when the base target is not an IReferrable, including every unresolved
                // path-only reference created with a null target.
                return BaseTarget as torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable;
            }    
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarReference"/> class.
        /// </summary>
        /// <param name="ownerElement">The owner element.</param>
        /// <param name="targetElement">The target element.</param>
        /// <param name="id">The id.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="indexAttr">The AUTOSAR index attribute.</param>
        /// <param name="blueprintValue">The blueprint value.</param>
        /// <param name="access">The access.</param>
        public AutosarReference(BaseElement ownerElement, BaseElement targetElement, Guid id, string dest = null, uint? indexAttr = null, string blueprintValue = null, ORTargetAccessErrorKind access = ORTargetAccessErrorKind.NoError)
            : base(ownerElement, targetElement, id, access)
        {
            typeDestination = dest;
            originalArReference = null;
            basePackageName = null;
            index = indexAttr;
            this.blueprintValue = blueprintValue;
        }

        protected AutosarReference(BaseElement ownerElement, string autosarPath, string dest, ORTargetAccessErrorKind access, string baseName, Guid id, uint? indexAttr = null, string blueprintValue = null)
            : base(ownerElement, null, id, access)
        {
            this.originalArReference = autosarPath;
            this.typeDestination = dest;
            this.basePackageName = baseName;
            this.index = indexAttr;
            this.blueprintValue = blueprintValue;
        }

        /// <summary>
        /// Creates a resolved autosar reference to the given target element.
        /// </summary>
        /// <param name="ownerElement">The owner element.</param>
        /// <param name="targetElement">The target element.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="index">The AUTOSAR index attribute.</param>
        /// <param name="blueprintValue">The blueprint value.</param>
        /// <param name="id">The id. A new one is generated if empty.</param>
        /// <returns>The new reference.</returns>
        public static AutosarReference CreateAutosarReference(BaseElement ownerElement, IBaseElement targetElement, string dest = null, uint? index = null, string blueprintValue = null, Guid id = default(Guid))
        {
            if (ownerElement == null)
                throw new ArgumentNullException("ownerElement");
            if (targetElement == null)
                throw new ArgumentNullException("targetElement");

            // A target whose actual destinations do not include dest is not linked. The result
            // keeps only its AUTOSAR path, marked AmbiguousDestination, and it is neither
            // registered in the target dictionary nor reported to the target.
            if (!string.IsNullOrEmpty(dest) && !AUTOSARMapper.AllActualDest(targetElement).Contains(dest))
                return new AutosarReference(ownerElement, ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)targetElement).AUTOSARPathName, dest,
                    ORTargetAccessErrorKind.AmbiguousDestination, null, id, index, blueprintValue);

            // The id is filled in only on the resolved branch; the AmbiguousDestination reference
            // above keeps the id exactly as passed, even when it is Guid.Empty.
            BaseElement target = (BaseElement)targetElement;
            if (id == Guid.Empty)
                id = Guid.NewGuid();

            AutosarReference reference = new AutosarReference(ownerElement, target, id, dest, index, blueprintValue, ORTargetAccessErrorKind.NoError);
            // Registered so the target can find and notify this reference, for example through
            // TargetNotifyDeleted when the target is removed.
            BaseElement.AddToTargetDictionary(reference);
            (targetElement as IObjectReferedObserver)?.NotifyReferenceCreated(ownerElement);

            return reference;
        }

        /// <summary>
        /// Creates an autosar reference from an autosar path and tries to resolve it.
        /// </summary>
        /// <param name="ownerElement">The owner element.</param>
        /// <param name="autosarPath">The autosar path.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="baseName">The base name. This can be null</param>
        /// <param name="index">The AUTOSAR index attribute.</param>
        /// <param name="blueprintValue">The blueprint value.</param>
        /// <param name="neverResolve">if set to <c>true</c> the reference will never be resolved.</param>
        /// <param name="forceResolve">if set to <c>true</c> resolve will not be delayed.</param>
        /// <param name="id">The id. A new one is generated if empty.</param>
        /// <returns>The new reference.</returns>
        public static AutosarReference CreateAutosarReference(BaseElement ownerElement, string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null, bool neverResolve = false, bool forceResolve = false, Guid id = default(Guid))
        {
            if (ownerElement == null)
                throw new ArgumentNullException("ownerElement");
            if (string.IsNullOrEmpty(autosarPath))
                throw new ArgumentNullException("autosarPath");
            // dest is required only when the path is going to be resolved; a NeverResolve
            // reference may be stored without one.
            if (string.IsNullOrEmpty(dest) && !neverResolve)
                throw new ArgumentNullException("dest");

            if (!string.IsNullOrEmpty(baseName))
                BaseElement.EvaluateResultForException(ElementCheckResultHelper.IsStringAutosarIdentifier(baseName));

            // Path checks run before anything else: at most 4000 characters, and one or more
            // segments separated by '/', each a letter followed by up to 127 letters, digits or
            // underscores, with an optional leading '/'. For example "/Pkg/Swc_1" passes and
            // "Pkg//X" fails.
            BaseElement.EvaluateResultForException(ElementCheckResultHelper.IsStringShorterThanSpecificLimit(autosarPath, BaseElement.DBColumnSizeNormal));
            BaseElement.EvaluateResultForException(ElementCheckResultHelper.StringConfirmsPattern(autosarPath, "/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*"));

            if (id == Guid.Empty)
                id = Guid.NewGuid();

            // NeverResolve references skip lookup entirely. Later passes leave them alone unless
            // forceResolve is set, and ResolveAutosarReferences filters them out.
            if (neverResolve)
                return new AutosarReference(ownerElement, autosarPath, dest, ORTargetAccessErrorKind.NeverResolve, baseName, id, index, blueprintValue);

            ORTargetAccessErrorKind access;
            // While resolving is delayed and forceResolve is false, this returns null with access
            // Unresolved, so the reference is stored unresolved and is picked up by the full
            // resolve that runs when the last delay monitor is disposed.
            BaseElement target = ResolveAUTOSARTarget(ownerElement, autosarPath, baseName, dest, out access, forceResolve);
            if (target == null)
                return new AutosarReference(ownerElement, autosarPath, dest, access, baseName, id, index, blueprintValue);

            // Passes through the resolved-target overload so the destination check,
            // target-dictionary registration and observer notification happen in one place.
            return CreateAutosarReference(ownerElement, (IBaseElement)target, dest, index, blueprintValue, id);
        }

        /// <summary>
        /// Creates the and replace resolved reference.
        /// </summary>
        /// <param name="targetElement">The target element.</param>
        /// <param name="descriptor">The descriptor to be used.</param>
        /// <returns>
        /// A new instance of the reference.
        /// </returns>
        internal virtual AutosarReference CreateAndReplaceResolvedReference(BaseElement targetElement, IInternalReferenceDescriptor descriptor = null)
        {
            // The replacement keeps OrId, so it has the same identity as the reference it
            // supersedes; only the target changes from a path to an element.
            AutosarReference replacement = new AutosarReference(this.BaseOwner, targetElement, this.OrId, this.TypeDestination, this.Index, this.BlueprintValue);

            if (descriptor == null)
                BaseOwner.ClassInfo.GetDescriptorForReference(this, BaseOwner).ReplaceReference(this, replacement, true);
            else
                ((IInternalReferenceDescriptor<AutosarReference>)descriptor).ReplaceReference(this, replacement, true);

            (targetElement as IObjectReferedObserver)?.NotifyReferenceCreated(BaseOwner);

            return replacement;
        }

        /// <summary>
        /// Does nothing when resolving is delayed (unless forced), when the reference is null, when
        /// it already has a target, or when it is NeverResolve (unless forced).
        /// </summary>
        internal static void ResolveAUTOSARTarget(AutosarReference unresolvedRef, IInternalReferenceDescriptor<AutosarReference> descriptor, bool forceResolve = false)
        {
            if ((IsTargetResolveDelayed && !forceResolve) || unresolvedRef == null || unresolvedRef.Target != null || 
                (!forceResolve && unresolvedRef.AccessKind == ORTargetAccessErrorKind.NeverResolve))
                return;

            ORTargetAccessErrorKind access;
            BaseElement target = ResolveAUTOSARTarget(unresolvedRef.BaseOwner, unresolvedRef.OriginalArReference,
                unresolvedRef.BasePackageName, unresolvedRef.TypeDestination, out access, forceResolve);
            // An unresolved reference is replaced only if its access state actually changes. This
            // avoids creating a new object and firing an event when nothing changed.
            if (target != null)
                unresolvedRef.CreateAndReplaceResolvedReference(target, descriptor);
            else if (access != unresolvedRef.AccessKind)
                unresolvedRef.CreateAndReplaceReference(descriptor, null, null, null, access, null, null, null, null, true);
        }

        /// <summary>
        /// Resolves the aUTOSAR target.
        /// </summary>
        /// <param name="ownerElement">The owner element.</param>
        /// <param name="autosarPath">The autosar path.</param>
        /// <param name="baseName">The base name. This can be null</param>
        /// <param name="dest">The dest.</param>
        /// <param name="access">The access.</param>
        /// <param name="forceResolve">if set to <c>true</c> resolve will not be delayed.</param>
        /// <returns>
        /// The referenced <see cref="BaseElement"/>. This can be null if not found, ambiguous or destination mismatch.
        /// </returns>
        public static BaseElement ResolveAUTOSARTarget(BaseElement ownerElement,
            string autosarPath, string baseName, string dest, out ORTargetAccessErrorKind access, bool forceResolve = false)
        {
            // Lets callers honour delayed resolving without checking the flag themselves;
            // forceResolve bypasses the delay.
            if (IsTargetResolveDelayed && !forceResolve)
            {
                access = ORTargetAccessErrorKind.Unresolved;
                return null;
            }

            var foundTargets = AUTOSARPathHelper.FindTarget(ownerElement, autosarPath, baseName);
            // Copies the finder result into a list only when it is not already an IList, since the
            // result is enumerated more than once further down.
            return DetermineTargetFromResult(ownerElement, dest, out access,
                (foundTargets as IList<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>) ??
                foundTargets.ToList());
        }
        /// <summary>
        /// Matches each reference by its absolute AUTOSAR path against one lookup of candidate
        /// targets built for the whole project. References that change state are swapped inside the
        /// set, so callers can read the new references afterwards.
        /// </summary>
        private static void ResolveORefsByPathMatching(IProject project, HashSet<AutosarReference> unresolvedORefs)
        {
            if (unresolvedORefs.Count == 0)
            {
                return;
            }
            // Built once per call, keyed by absolute path using '/' as separator, so each
            // reference costs one dictionary lookup instead of a tree search.
            var possibleRefs = project.GetPossibleTargetsToResolveOref('/');
            // Iterates over a snapshot because the set is changed inside the loop.
            foreach (var oRef in unresolvedORefs.ToList())
            {
                if (!oRef.IsDeleted)
                {
                    var absPath = AUTOSARPathHelper.GetAbsoluteAUTOSARPath(oRef);
                    IList<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable> candidates = null;
                    if(!string.IsNullOrEmpty(absPath) && possibleRefs.TryGetValue(absPath, out candidates))
                    {
                        ORTargetAccessErrorKind access;
                        var resolvedTarget = DetermineTargetFromResult(oRef.BaseOwner, oRef.TypeDestination, out access, candidates.ToList());
                        // Nothing is replaced when the access state is unchanged.
                        if (access != oRef.AccessKind)
                        {
                            AutosarReference newRef = null;
                            switch (access)
                            {
                                case ORTargetAccessErrorKind.NoError:
                                    newRef = oRef.CreateAndReplaceResolvedReference(resolvedTarget);
                                    break;
                                case ORTargetAccessErrorKind.Unresolved:
                                case ORTargetAccessErrorKind.AmbiguousDestination:
                                case ORTargetAccessErrorKind.Ambiguous:
                                case ORTargetAccessErrorKind.NeverResolve:
                                default:
                                    // Every outcome other than NoError keeps the path and records
                                    // only the new access state.
                                    newRef = oRef.CreateAndReplaceReference(null, null, null, null, access, null, null, null, null, true);
                                    break;
                            }
                            // The old reference has been replaced on its owner, so the set now
                            // carries the replacement; callers that filter by AccessKind then see
                            // the current state.
                            unresolvedORefs.Remove(oRef);
                            unresolvedORefs.Add(newRef);
                        }
                    }
                }
            }
        }

        private static BaseElement DetermineTargetFromResult(BaseElement ownerElement, string dest,
            out ORTargetAccessErrorKind access, IList<AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable> targets)
        {
            var objInstance = ownerElement as AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject;

            access = ORTargetAccessErrorKind.Unresolved;
            // The result stays Unresolved when there are no candidates or when the owner is not an
            // IARObject.
            if (targets.Any() && objInstance != null)
            {
                var rootAutosar = objInstance.RootAutosar;

                // Compare the current match against destination type
                var matchingFiltered = targets.Where(i => i.RootAutosar == rootAutosar && torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject.AreAutosarRootsSuitable(rootAutosar, i));
                if (matchingFiltered.Any())
                {
                    // Two or more local matches give Ambiguous. A single match whose actual
                    // destinations lack dest gives AmbiguousDestination. In both cases the
                    // external matches below are still checked and can overwrite access.
                    if (matchingFiltered.Count() > 1)
                        access = ORTargetAccessErrorKind.Ambiguous;
                    else if (!AUTOSARMapper.AllActualDest(matchingFiltered.First()).Contains(dest) )
                        access = ORTargetAccessErrorKind.AmbiguousDestination;
                    else
                    {
                        access = ORTargetAccessErrorKind.NoError;
                        return (BaseElement)matchingFiltered.Single();
                    }
                }

                // External matches
                var nonMatchingFiltered = targets.Where(i => i.RootAutosar != rootAutosar && torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject.AreAutosarRootsSuitable(rootAutosar, i));
                if (nonMatchingFiltered.Any())
                {
                    if (nonMatchingFiltered.Count() > 1)
                        access = ORTargetAccessErrorKind.Ambiguous;
                    else if (!AUTOSARMapper.AllActualDest(nonMatchingFiltered.First()).Contains(dest) )
                        access = ORTargetAccessErrorKind.Unresolved;
                    else
                    {
                        access = ORTargetAccessErrorKind.NoError;
                        return (BaseElement)nonMatchingFiltered.Single();
                    }
                }
            }

            return null;
        }
        public static void ResolveAutosarReferences(IBaseElement changedElement)
        {
            // Skipped while resolving is delayed or a dialog is open, and a full pass (null
            // element) does not start while another full pass is running.
            if (IsTargetResolveDelayed || (changedElement == null && IsResolveAllInProgress) || BaseElement.IsDialogOpen())
                return;
            IProject project = changedElement?.GetProject() ?? BaseElement.GetActualProject();
            if (project == null)
                return;
            // Only a full pass (changedElement null) sets the in-progress flag. Dispose always
            // clears it, which also clears a flag set by an outer full pass.
            using (new ResolveAllInProgressMonitor(changedElement == null))
            {
                HashSet<AutosarReference> filteredORefs = null;
                AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable changedItem = changedElement as AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable;
                AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable identifiableRef = changedElement as AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable;
                AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage arPackage = changedElement as AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage;
                AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferenceBase referenceBase = changedElement as AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferenceBase;

                // resolve ors with relative path!
                if (arPackage != null)
                {
                    // Candidates are unresolved references whose path text contains the package's
                    // short name. Every Ambiguous reference is also retried, because a new element
                    // can change how many targets match.
                    var affectedORefs = new HashSet<AutosarReference>(project.QueryElements<AutosarReference>().
                        Where(oRef => oRef.AccessKind != ORTargetAccessErrorKind.NoError &&
                        oRef.AccessKind != ORTargetAccessErrorKind.NeverResolve && (oRef.OriginalArReference.Contains(arPackage.ShortName.Value) || oRef.AccessKind == ORTargetAccessErrorKind.Ambiguous)));
                    ResolveORefsByPathMatching(project, affectedORefs);
                    var refBases = new HashSet<AutosarReference>();
                    // Once references have resolved, owners that are IReferenceBase can make
                    // relative paths resolvable. Collects references that name that base, or have
                    // no base and a path without a leading '/'. The direct pass above has already
                    // resolved the package references, so the final pass works only on refBases.
                    foreach (var refBase in affectedORefs.Where(item => item.AccessKind == ORTargetAccessErrorKind.NoError && !(item.AccessKind == ORTargetAccessErrorKind.NeverResolve)).Select(item => item.Owner).OfType<AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferenceBase>())
                    {
                        refBases.UnionWith(project.QueryElements<AutosarReference>().
                            Where(oRef => oRef.AccessKind != ORTargetAccessErrorKind.NoError && !(oRef.AccessKind == ORTargetAccessErrorKind.NeverResolve) && ((!string.IsNullOrEmpty(oRef.BasePackageName) && oRef.BasePackageName.Equals(refBase.ShortLabel.Value)) || (string.IsNullOrEmpty(oRef.BasePackageName) && !oRef.OriginalArReference.StartsWith("/")))));
                    }
                    filteredORefs = refBases;
                }
                else if (identifiableRef != null)
                {
                    filteredORefs = new HashSet<AutosarReference>(project.QueryElements<AutosarReference>().
                        Where(oRef => oRef.AccessKind != ORTargetAccessErrorKind.NoError&& oRef.AccessKind != ORTargetAccessErrorKind.NeverResolve && (oRef.OriginalArReference.Contains(identifiableRef.ShortName.Value) || oRef.AccessKind == ORTargetAccessErrorKind.Ambiguous)));
                }
                else if (changedItem != null)
                {
                    // For a plain referrable, only paths that end with its short name are
                    // considered.
                    filteredORefs = new HashSet<AutosarReference>(project.QueryElements<AutosarReference>().
                        Where(oRef => oRef.AccessKind != ORTargetAccessErrorKind.NoError && oRef.AccessKind != ORTargetAccessErrorKind.NeverResolve && (oRef.OriginalArReference.EndsWith(changedItem.ShortName.Value) || oRef.AccessKind == ORTargetAccessErrorKind.Ambiguous)));
                }
                else if (referenceBase != null)
                {
                    filteredORefs = new HashSet<AutosarReference>(project.QueryElements<AutosarReference>().Where(oRef =>
                        oRef.AccessKind != ORTargetAccessErrorKind.NoError &&
                        oRef.AccessKind != ORTargetAccessErrorKind.NeverResolve &&
                        ((!string.IsNullOrEmpty(oRef.BasePackageName) && oRef.BasePackageName.Equals(referenceBase.ShortLabel.Value))
                        || (string.IsNullOrEmpty(oRef.BasePackageName) && !oRef.OriginalArReference.StartsWith("/")))));
                }
                else if (changedElement == null)
                {
                    // A null element means a full pass: every reference that is not resolved and
                    // not NeverResolve.
                    filteredORefs = new HashSet<AutosarReference>(project.QueryElements<AutosarReference>().Where(oRef => oRef.AccessKind != ORTargetAccessErrorKind.NoError && !(oRef.AccessKind == ORTargetAccessErrorKind.NeverResolve)));
                }

                // Reached when the changed element matches none of the handled kinds; nothing is
                // resolved.
                if (filteredORefs == null)
                    return;

                ResolveORefsByPathMatching(project, filteredORefs);
                return;
            }
        }

        /// <summary>
        /// Delays the target resolving. All unresolved AUTOSAR references will not be resolved
        /// in this time.
        /// </summary>
        /// <returns>A monitor object. When disposed the resolving takes place,
        /// if no other reference exist.</returns>
        public static AUTOSAR.AutosarTopLevelStructure.ITargetResolveMonitor DelayTargetResolve()
        {
            return new TargetResolveMonitor();
        }

        /// <summary>
        /// Informs the caller about the resolving state.
        /// </summary>
        public static bool IsTargetResolveDelayed
        {
            get
            {
                return isTargetResolveDelayed != 0;
            }
        }

        /// <summary>
        /// Validation result for a path, dest and optional base, without throwing: empty path and
        /// empty dest each produce their own message, but both use ArPathEmptyException. The base
        /// is checked before the path syntax.
        /// </summary>
        internal static ElementCheckResult CheckAUTOSARPath(string autosarPath, string dest, string baseName)
        {
            if (string.IsNullOrEmpty(autosarPath))
                return new ElementCheckResult(() => EntityFoundationMessages.ArPathEmptyMessage(), () => (Exception)new ArPathEmptyException());

            if (string.IsNullOrEmpty(dest))
                return new ElementCheckResult(() => EntityFoundationMessages.ArPathDestinationEmptyMessage(), () => (Exception)new ArPathEmptyException());

            if (!string.IsNullOrEmpty(baseName))
            {
                var check = ElementCheckResultHelper.IsStringAutosarIdentifier(baseName);
                if (!check)
                    return check;
            }

            return ElementCheckResultHelper.CheckAUTOSARPath(autosarPath);
        }

        internal override void TargetNotifyDeleted()
        {
            // During a keep-alive scope the reference is turned back into a path-based Unresolved
            // reference built from the deleted target's absolute path, so a later resolve can
            // retarget it.
            // A reference made from an element has no stored DEST, so it takes the target's, else
            // it could never resolve again.
            if (IsKeepAliveForRetarget)
                this.CreateAndReplaceReference(null, null, AUTOSARPathHelper.GetAbsoluteAUTOSARPath(Target), this.TypeDestination ?? AUTOSARMapper.Dest(BaseTarget.GetType()),
                    ORTargetAccessErrorKind.Unresolved, null, null, null, null, true);

            // The owner learns about the deletion through the descriptor of this reference. This
            // only happens when a descriptor is found for it.
            if (IsTargetDeletionObserved)
            {
                IInternalReferenceDescriptor<AutosarReference> descriptor = BaseOwner.ClassInfo.GetDescriptorForReference(this, BaseOwner);
                if (descriptor != null)
                    ((ITargetDeletionObserver)Owner).OnTargetDeletion(descriptor);
            }

            // Always reached, so this instance is deleted even when a replacement was made above.
            Delete();
        }

        /// <summary>
        /// Enables the keep alive monitor. If this is enabled, a delete operation on a target element
        /// will not delete the unresolved reference. Instead the reference will be converted to an
        /// autosar unresolved reference by reconstructing the autosar path from the deleted
        /// target element.
        /// </summary>
        /// <returns>The monitor object. As soon this is disposed the keep alive is switched off.</returns>
        public static KeepAliveMonitor KeepAliveForRetarget()
        {
            return new KeepAliveMonitor();
        }

        /// <summary>
        /// Keep alive monitor for retargeting
        /// </summary>
        public class KeepAliveMonitor : IDisposable
        {
            internal KeepAliveMonitor()
            {
                isKeepAliveForRetarget++;
            }

            public void Dispose()
            {
                // A Dispose without a matching creation throws instead of letting the counter go
                // below zero.
                if (isKeepAliveForRetarget > 0)
                    isKeepAliveForRetarget--;
                else
                    throw new InterfaceLayer.Exceptions.KeepAliveForRetargetException();
            }
        }

        /// <summary>
        /// Creates the and replace reference.
        /// </summary>
        /// <param name="descriptor">The descriptor. Typically passed as a concretized root descriptor. Can be null if there is no need to</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="newPath">The new path.</param>
        /// <param name="newDest">The new dest.</param>
        /// <param name="newAccess">The new access.</param>
        /// <param name="newBase">The new base.</param>
        /// <param name="newIndex">The new index.</param>
        /// <param name="newBlueprintValue">The new blueprint value.</param>
        /// <param name="newAutosarProjectFiles">The new autosar project files.</param>
        /// <param name="fireEvent">if set to <c>true</c> [fire event].</param>
        /// <returns></returns>
        internal virtual AutosarReference CreateAndReplaceReference(IInternalReferenceDescriptor descriptor = null, BaseElement newOwner = null,
            string newPath = null, string newDest = null, ORTargetAccessErrorKind newAccess = ORTargetAccessErrorKind.Unknown,
            string newBase = null, uint? newIndex = null, string newBlueprintValue = null, IEnumerable<IAutosarProjectFile> newAutosarProjectFiles = null, bool fireEvent = true)
        {
            AutosarReference replacement;

            // Falls back to a path-based reference when there is no live target or when Unresolved
            // is requested explicitly. Passing Unknown keeps the current AccessKind.
            if (this.Target == null || ((IBaseElement)this.Target).IsDeleted || newAccess == ORTargetAccessErrorKind.Unresolved)
            {
                replacement = new AutosarReference(newOwner ?? this.BaseOwner,
                    newPath ?? this.OriginalArReference,
                    newDest ?? this.TypeDestination,
                    newAccess == ORTargetAccessErrorKind.Unknown ? this.AccessKind : newAccess,
                    newBase ?? this.BasePackageName, this.OrId, newIndex ?? this.Index, newBlueprintValue ?? this.BlueprintValue);
            }
            else
            {

                // A live target is kept as it is. In this branch newPath, newBase and newAccess
                // are ignored.
                replacement = new AutosarReference(newOwner ?? BaseOwner, (BaseElement)this.BaseTarget, this.OrId, newDest ?? this.TypeDestination, newIndex ?? this.Index, newBlueprintValue ?? this.BlueprintValue);
            }

            if (descriptor == null)
                BaseOwner.ClassInfo.GetDescriptorForReference(this, BaseOwner).ReplaceReference(this, replacement, fireEvent);
            else
                ((IInternalReferenceDescriptor<AutosarReference>)descriptor).ReplaceReference(this, replacement, fireEvent);

            return replacement;
        }

        /// <summary>
        /// Forceds the resolve for deep copy.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        internal static void ForcedResolveForDeepCopy(DeepCopyProtocol protocol)
        {
            // Each pending reference is resolved to the element recorded in the protocol, even if
            // that element lies outside the copied set. The keys are snapshotted because the
            // dictionary is rewritten inside the loop.
            foreach (var item in protocol.UnresolvedObjectReferences.Keys.ToList())
            {
                var target = (BaseElement)protocol.UnresolvedObjectReferences[item];
                var replacement = item.CreateAndReplaceResolvedReference(target);
                protocol.UnresolvedObjectReferences.Remove(item);
                protocol.UnresolvedObjectReferences.Add(replacement, target);
            }
        }

        /// <summary>
        /// Updates for deep copy.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        public override void UpdateForDeepCopy(DeepCopyProtocol protocol)
        {
            // An unresolved copy has no Target, so the original target is looked up in the
            // protocol's pending map. Nothing is done unless that target was copied too.
            IBaseElement target = this.Target ?? (protocol.UnresolvedObjectReferences.Keys.Contains(this) ? protocol.UnresolvedObjectReferences[this] : null);
            if (target == null || !(protocol.Contains(target)))
                return;

            // Points the reference at the copy of the target and re-keys the pending entry to the
            // replacement. The original target is kept as the value.
            AutosarReference replacement = this.CreateAndReplaceResolvedReference((BaseElement)protocol[target]);
            protocol.UnresolvedObjectReferences.Remove(this);
            protocol.UnresolvedObjectReferences.Add(replacement, target);

            return;
        }

        /// <summary>
        /// Copies the autosar reference in to the concrete project. In most cases the copy of the original object in the same project.
        /// </summary>
        /// <typeparam name="T">Generic type of object.</typeparam>
        /// <param name="newOwner">The new owner of the copy.</param>
        /// <param name="copyProtocol">The copy protocol to memorize references and avoid multiple copies of the same object.</param>
        /// <returns>The copy of the object.</returns>
        public override T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns the existing copy, so a reference reached twice is copied only once.
            if (copyProtocol != null && copyProtocol.Contains(this))
                return (T)copyProtocol[this];

            AutosarReference copy;
            // A reference without a live target is copied as a path only, with its access state
            // unchanged.
            if (this.BaseTarget == null || this.BaseTarget.IsDeleted)
                copy = new AutosarReference((BaseElement)newOwner, this.OriginalArReference, this.TypeDestination, this.AccessKind, this.BasePackageName, Guid.NewGuid(), this.Index, this.BlueprintValue);
            // This reference can already be resolved by creation or by use of common copy protocol
            else if (copyProtocol != null && copyProtocol.Contains(this.BaseTarget))
                copy = new AutosarReference((BaseElement)newOwner, (BaseElement)copyProtocol[this.BaseTarget], Guid.NewGuid(), this.TypeDestination, this.Index, this.BlueprintValue);
            else
            {
                // When the target has not been copied yet, the copy is built from the export path
                // as Unresolved and recorded as pending. UpdateForDeepCopy or
                // ForcedResolveForDeepCopy later links it.
                ARPathExportInformation exportInformation = this.GetExportInformation();
                copy = new AutosarReference((BaseElement)newOwner, exportInformation.Path, exportInformation.Dest, ORTargetAccessErrorKind.Unresolved, exportInformation.Base, Guid.NewGuid(), exportInformation.Index, exportInformation.BlueprintValue);
                if (copyProtocol != null)
                    copyProtocol.AddUnresolvedObjectReference(copy, this.BaseTarget);
            }

            // Recorded after construction so later lookups for this reference return this copy.
            if (copyProtocol != null)
                ((System.Collections.IDictionary)copyProtocol)[this] = copy;

            return (T)(object)copy;
        }

        public string OriginalArReference { get { return this.originalArReference; } }
        internal string BasePackageName { get { return this.basePackageName; } }
        internal string TypeDestination { get { return this.typeDestination; } }
        internal uint? Index { get { return this.index; } }
        internal string BlueprintValue { get { return this.blueprintValue; } }


        private static bool IsResolveAllInProgress
        {
            get
            {
                return isResolveAllInProgress;
            }
        }

        /// <summary>
        /// Monitor for delayed target resolving. Will resolve all unresolved references as soon it is disposed.
        /// </summary>
        public class TargetResolveMonitor : AUTOSAR.AutosarTopLevelStructure.ITargetResolveMonitor, IDisposable
        {
            internal TargetResolveMonitor()
            {
                isTargetResolveDelayed++;
            }

            public void Dispose()
            {
                if (isTargetResolveDelayed > 0)
                    isTargetResolveDelayed--;
                else
                    throw new InterfaceLayer.Exceptions.DelayTargetResolveException();

                // This should resolve ALL autosar targets
                if (isTargetResolveDelayed == 0)
                    ResolveAutosarReferences(null);
            }
        }

        /// <summary>
        /// Monitor to mark autosar references as under resolving.
        /// </summary>
        private class ResolveAllInProgressMonitor : IDisposable
        {
            internal ResolveAllInProgressMonitor(bool forAll)
            {
                isResolveAllInProgress = forAll;
            }

            public void Dispose()
            {
                isResolveAllInProgress = false;
            }
        }

        /// <summary>
        /// Deletes the autosar reference.
        /// </summary>
        protected internal override void InternalDelete()
        {
            // The deleted flag is not set while a dialog is open, but the reference is still
            // removed from its descriptor.
            if (!BaseElement.IsDialogOpen())
                IsDeleted = true;
                
            // use the concretized RootDescritor! Dangerous otherwie!
            IInternalReferenceDescriptor<AutosarReference> descriptor = BaseOwner.ClassInfo.GetDescriptorForReference(this, BaseOwner);
            if (descriptor != null)
            {
                descriptor.RemoveReference(this);
                descriptor.FireUndefinedEvent();
            }

            NotifyReferenceDeleted();
        }

        /// <summary>
        /// Gets the state of this reference: the target if resolved, the message that tells why it is
        /// not, and the path to write.
        /// </summary>
        public override ObjectReferenceState ReferenceState =>
            new ObjectReferenceState(StatusMessage(), AccessKind == ORTargetAccessErrorKind.NoError ? BaseTarget : null, AccessKind,
                () => this.GetExportInformation(), OrId, () => AUTOSARPathHelper.GetAbsoluteAUTOSARPath(this));

        /// <summary>
        /// Selects the message that tells the access state; null for a resolved or never resolved reference.
        /// </summary>
        private protected Func<RawMessage> StatusMessage()
        {
            switch (AccessKind)
            {
                case ORTargetAccessErrorKind.Unresolved:
                    return string.IsNullOrEmpty(BasePackageName) ? GetNotFoundMessage : GetNotFoundWithBaseMessage;
                case ORTargetAccessErrorKind.Ambiguous:
                    return GetAmbiguousMessage;
                case ORTargetAccessErrorKind.AmbiguousDestination:
                    return GetWrongDestinationTypeMessage;
                default:
                    return null;
            }
        }

        private RawMessage GetNotFoundMessage()
        {
            return EntityFoundationMessages.AUTOSARReferenceNotFoundMessage(OriginalArReference);
        }

        private RawMessage GetNotFoundWithBaseMessage()
        {
            return EntityFoundationMessages.AUTOSARReferenceNotFoundWithBaseMessage(OriginalArReference, BasePackageName);
        }

        private RawMessage GetWrongDestinationTypeMessage()
        {
            return EntityFoundationMessages.WrongORDestinationTypeMessage(OriginalArReference, TypeDestination);
        }

        private RawMessage GetAmbiguousMessage()
        {
            return EntityFoundationMessages.AUTOSARReferenceAmbiguousMessage(OriginalArReference);
        }
    }
}
