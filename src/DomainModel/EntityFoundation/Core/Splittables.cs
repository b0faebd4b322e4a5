using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;

#nullable enable

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Tools class; provides helper code for working with splittable element.
    /// </summary>
    public class Splittables
    {
        /// <summary>
        /// Determines whether multiple <see cref="IAutosarProjectFile"/> 
        /// are avalaible.
        /// </summary>
        /// <param name="autosarProjectFiles"></param>
        /// <returns></returns>
        public static bool HasUniqueAutosarProjectFile(IORListDescriptor<IAutosarProjectFile> autosarProjectFiles)
        {
            // Zero files also counts as unique, because the test is Count <= 1 and not Count == 1.
            return autosarProjectFiles.Count <= 1;
        }

        #region Move to AutosarProjectFile

        private static void MoveActiveAndMainSplitWithChildren(ISplitCarrier carrier,
            IAutosarProjectFile source, IAutosarProjectFile target)
        {
            if (carrier.ActiveSplitCarrierRef.Value == source)
            {
                carrier.ActiveSplitCarrierRef.Set(target);
            }

            if (carrier.MainSplitCarrierRef.Value == source)
            {
                carrier.MainSplitCarrierRef.Set(target);
            }

            foreach (ISplitCarrier child in carrier.GetSplittables().OfType<ISplitCarrier>())
            {
                MoveActiveAndMainSplitWithChildren(child, source, target);
            }
        }

        private static void MoveWithChildren(ISplittable split, IAutosarProjectFile source,
            IAutosarProjectFile target, bool pureUnsplit,
            List<IARSplittableDescriptor> delayedEvents, bool fireEventForChild)
        {
            // In a pure unsplit where the owner has a single file, the child inherits that file
            // from its owner. So an explicit target entry is dropped rather than kept next to the
            // inherited one.
            if (pureUnsplit && split.OwnerSplitCarrier is not null
                && split.OwnerSplitCarrier.HasUniqueAutosarProjectFile())
            {
                split.BareInternalRemoveAutosarProjectFileRef(target);
            }

            // A child with no explicit source entry keeps its assignment, and its subtree is not
            // visited. Its descendants then follow it through inheritance rather than being moved
            // one by one.
            if (!split.BareInternalGetAutosarProjectFileRefs().Contains(source))
            {
                return;
            }

            split.BareInternalRemoveAutosarProjectFileRef(source);
            // The target is stored explicitly in a normal move. In a pure unsplit it is stored
            // only when the owner still spans several files and the entry is not there yet. That
            // avoids a duplicate entry and an explicit entry under a single-file owner.
            if (!pureUnsplit ||
                (split.OwnerSplitCarrier is not null
                && !split.OwnerSplitCarrier.HasUniqueAutosarProjectFile()
                && !split.BareInternalGetAutosarProjectFileRefs().Contains(target)))
            {
                split.BareInternalSetAutosarProjectFileRef(target);
            }

            if (split is ISplitCarrier carrier)
            {
                foreach (ISplittable child in carrier.GetSplittables())
                {
                    // Needed to work on unsplit
                    bool fireNewSplit = fireEventForChild && !child.BelongsToAutosarProjectFile(target);

                    // Only direct children of the moved carrier get their own Add event. Deeper
                    // levels pass false, so one move raises one event per top-level child and not
                    // one per descendant.
                    MoveWithChildren(child, source, target, pureUnsplit, delayedEvents, fireEventForChild: false);

                    if (fireNewSplit)
                    {
                        target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, child);
                    }
                }
                // Reference descriptors are moved only after all children, and their events are
                // only collected here. The caller fires them once the file assignment of the whole
                // subtree is final.
                MoveSplittableReferences(carrier, source, target, pureUnsplit, delayedEvents);
            }
        }

        private static void MoveSplittableReferences(ISplitCarrier carrier,
            IAutosarProjectFile source, IAutosarProjectFile target,
            bool pureUnsplit, List<IARSplittableDescriptor> delayedEvents)
        {
            foreach (IARSplittableDescriptor splittableReferenceDescriptor in
                carrier.GetSplittableReferenceDescriptors())
            {
                splittableReferenceDescriptor.BareInternalMoveToAutosarProjectFile(source, target, pureUnsplit);
                delayedEvents.Add(splittableReferenceDescriptor);
            }
        }

        /// <summary>
        /// Moves a <see cref="ISplitCarrier"/> with all children from 
        /// the source to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object with all 
        /// its children to a specified project file.
        /// All <see cref="ISplittable.IsActive "/> flags are set to false,
        /// usually the AUTOSAR Import takes care for the existence of a
        /// valid split.
        /// </remarks>
        /// <param name="carrier">The <see cref="ISplitCarrier"/> object.</param>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/>.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>
        public static void MoveToAutosarProjectFile(ISplitCarrier carrier,
            IAutosarProjectFile source, IAutosarProjectFile target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");
            if (source == target)
            {
                return;
            }
            if (!carrier.IsSplitable)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                     EntityFoundationMessages.SplitableInNonSplitRole,
                     () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole())));
            }

            if (!carrier.BelongsToAutosarProjectFile(source))
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                        () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(carrier, source),
                        () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(carrier, source))));
            }


            // No explicit entries means the carrier inherits its file from its owner. This must be
            // read before the move changes the list, because after a move such a carrier needs an
            // explicit target entry (see below).
            bool keepNullAssignment = !carrier.BareInternalGetAutosarProjectFileRefs().Any();
            // When the carrier already belongs to the target as well, the move is a pure unsplit:
            // the source entry is dropped and nothing new is added.
            bool alreadyInTarget = carrier.BelongsToAutosarProjectFile(target);
            List<IARSplittableDescriptor> delayedEvents = new List<IARSplittableDescriptor>();

            // The last argument gives the same value as alreadyInTarget. The check is repeated
            // here instead of reusing the stored flag.
            MoveWithChildren(carrier, source, target, alreadyInTarget, delayedEvents, carrier.BelongsToAutosarProjectFile(target));

            // A carrier that only inherited its file gets the target pinned explicitly. Without
            // this it would keep following its owner and would not end up in the target.
            if (keepNullAssignment && !alreadyInTarget)
            {
                carrier.BareInternalSetAutosarProjectFileRef(target);
            }

            // Active and main markers are moved only after the file entries, so they never point
            // at a file the carrier no longer belongs to.
            MoveActiveAndMainSplitWithChildren(carrier, source, target);

            // Remove on the source always fires before any Add on the target, so listeners never
            // see the carrier in both files at once.
            source.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, carrier);
            if (alreadyInTarget)
            {
                // In a pure unsplit the target already lists the carrier, so no Add is fired; only
                // the delayed reference events are raised.
                FireReferenceEvents(delayedEvents);

                if (carrier.HasUniqueAutosarProjectFile())
                {
                    // UniqueAutosarProjectFileAssignment is still true at this moment,
                    // so we must delay the event firing.
                    ((ReadOnlyPropertyDescriptor<bool>)(object)carrier.UniqueAutosarProjectFileAssignment).FireUndefinedEvent();
                }
                return;
            }

            // When the owner is not yet in the target, adding the owner raises the Add events for
            // this subtree. So no separate Add is fired for the carrier on that branch.
            if (carrier.OwnerSplitCarrier != null && !carrier.OwnerSplitCarrier.BelongsToAutosarProjectFile(target))
            {
                // No Result: Target is writable and this operation is only about the  
                // data structure, do not affect the repository by expensive checks 
                // that have side effects with each call.
                AddSplitToAutosarProjectFile(carrier.OwnerSplitCarrier, target, excludeChild: carrier);
                FireReferenceEvents(delayedEvents);
            }
            else
            {
                // The owner already belongs to the target, so only the carrier itself is
                // announced.
                target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, carrier);
                FireReferenceEvents(delayedEvents);
            }
        }

        /// <summary>
        /// Moves a <see cref="ISplitCarrier"/> with all children from 
        /// the source to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object with all 
        /// its children to a specified project file.
        /// All <see cref="ISplittable.IsActive "/> flags are set to false,
        /// usually the AUTOSAR Import takes care for the existence of a
        /// valid split.
        /// </remarks>
        /// <param name="carrier">The <see cref="ISplitCarrier"/> object.</param>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/>.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>
        public static ElementCheckResult CanMoveToAutosarProjectFile(
            ISplitCarrier carrier, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");

            if (!carrier.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }
            // The root check comes before the source/target equality test, so a target under
            // another AUTOSAR root is reported as that error even when it equals the source.
            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(carrier, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot, 
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }
            if (source == target)
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile1(carrier),
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile1(carrier)));
            }
            if (!carrier.BelongsToAutosarProjectFile(source))
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(carrier, source),
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(carrier, source)));
            }

            // All structural checks passed; the result now depends only on whether the carrier may
            // be written.
            return carrier.CheckIsWriteable();
        }

        /// <summary>
        /// Walks the Owner chain upward until an IAutosar is found. Each owner on the way must be
        /// an IARObject, and the walk has no other exit.
        /// </summary>
        static IAutosar GetAutosarRoot(IARObject element)
        {
            while (true) 
            {
                if (element is IAutosar autosar) return autosar;
                element = (IARObject)element.Owner;
            }
        }

        /// <summary>
        /// The parameter is named source, but every caller passes the target file. The file's owner
        /// must be the same AUTOSAR root as the element's.
        /// </summary>
        static bool CheckAutosarProjectFileHasSuitableAutosarRoot(ISplittable split, IAutosarProjectFile source)
        {
            return GetAutosarRoot(split) == source.Owner;
        }

        /// <summary>
        /// Moves a <see cref="ISplitCarrier"/> with all children from 
        /// the source to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object to the specified project file.
        /// </remarks>
        /// <param name="split">The <see cref="ISplittable"/> object.</param>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/>.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>
        public static ElementCheckResult CanMoveToAutosarProjectFile(ISplit split, IAutosarProjectFile source,
            IAutosarProjectFile target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");

            if (!split.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }

            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(split, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }
            if (source == target)
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile1(split),
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile1(split)));
            }
            // A plain split has exactly one file, so it is compared directly instead of using
            // BelongsToAutosarProjectFile.
            if (split.GetAutosarProjectFile() != source)
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(split, source),
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(split, source)));
            }

            return split.CheckIsWriteable();
        }

        /// <summary>
        /// Moves a <see cref="AutosarReferenceSplittable"/> with all children from 
        /// the source to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="AutosarReferenceSplittable"/> object to the specified project file.
        /// </remarks>
        /// <param name="split">The <see cref="ISplittable"/> object.</param>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/>.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static ElementCheckResult CanMoveToAutosarProjectFile(AutosarReferenceSplittable split,
            IAutosarProjectFile source, IAutosarProjectFile target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");

            // A reference splittable is always owned by a split carrier; its splittability and
            // root are taken from that carrier.
            ISplitCarrier carrier = (ISplitCarrier)split.Owner;

            if (!carrier.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }

            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(carrier, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }

            if (source == target)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile1,
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile1()));
            }
            if (!split.BelongsToAutosarProjectFile(source))
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile2(AUTOSARPathHelper.GetAbsoluteAUTOSARPath((AutosarReference)split), source),
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile2(AUTOSARPathHelper.GetAbsoluteAUTOSARPath((AutosarReference)split), source)));
            }

            // Unlike the carrier overloads, no write check is made for references.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Moves a <see cref="AutosarReferenceSplittable"/> with all children from 
        /// the source to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="AutosarReferenceSplittable"/> object to the specified project file.
        /// This method should be preferred when the relative path containing <paramref name="descriptor"/> is used,
        /// since it won't switch to an absolute path after the move.
        /// </remarks>
        /// <param name="r">The <see cref="AutosarReferenceSplittable"/> object.</param>
        /// <param name="descriptor">The <see cref="IARSplittableDescriptor"/> of the reference to move.</param>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/>.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static bool MoveToAutosarProjectFile(ref AutosarReferenceSplittable r, IARSplittableDescriptor descriptor,
            IAutosarProjectFile source, IAutosarProjectFile target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");

            if (!((ISplitCarrier)r.Owner).IsSplitable)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                     EntityFoundationMessages.SplitableInNonSplitRole,
                     () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole())));
            }

            if (source == target)
            {
                return false;
            }
            if (!r.BelongsToAutosarProjectFile(source))
            {
                // A ref parameter cannot be captured by a lambda in C#, so the reference is copied
                // into a local for the deferred message factories.
                AutosarReferenceSplittable tmp = r;
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                        () => EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile(AUTOSARPathHelper.GetAbsoluteAUTOSARPath((AutosarReference)tmp), source),
                        () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile(AUTOSARPathHelper.GetAbsoluteAUTOSARPath((AutosarReference)tmp), source))));
            }

            if (!r.BelongsToAutosarProjectFile(target))
            {
                Guid newRefId;
                // The reference is rebuilt rather than changed in place. The new file list is the
                // old one without the source, plus the target. Because r is passed by ref, the
                // caller receives the replacement object.
                r = (AutosarReferenceSplittable)r.CreateAndReplaceReference((IInternalAutosarReferenceDescriptor)descriptor, null, null, null,
                    ORTargetAccessErrorKind.Unknown, null, null, null,
                    r.AutosarProjectFileRefs.Where(i => i != source).Append(target));

                // The id of the replacement is needed so the owner update below leaves this
                // reference out of its pinning. Its file list has just been set here.
                newRefId = r.OrId;

                // An intermediate state is expected here, so the owner is added to the target
                // without the usual checks.
                if (!descriptor.OwnerSplitCarrier.BelongsToAutosarProjectFile(target))
                {
                    // NoResult: Do not call CheckCanAddSplitToAutosarProjectFile, which takes care
                    // of wrong master path, because this is can be an intermediate state.
                    AddSplitToAutosarProjectFile(descriptor.OwnerSplitCarrier, target, excludeRef: newRefId);
                }
            }

            else
            {
                // The reference already lists the target, so moving only means dropping the
                // source, which leaves a pure unsplit.
                r = (AutosarReferenceSplittable)r.CreateAndReplaceReference((IInternalAutosarReferenceDescriptor)descriptor, null, null, null,
                    ORTargetAccessErrorKind.Unknown, null, null, null,
                    r.AutosarProjectFileRefs.Where(i => i != source));
            }
            return true;
        }

        /// <summary>
        /// Moves a <see cref="ISplit"/> with all children from 
        /// the source to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object to the specified project file.
        /// </remarks>
        /// <param name="split">The <see cref="ISplittable"/> object.</param>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/>.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>
        public static void MoveToAutosarProjectFile(ISplit split, IAutosarProjectFile source,
            IAutosarProjectFile target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");
            if (!split.IsSplitable)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                     EntityFoundationMessages.SplitableInNonSplitRole,
                     () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole())));
            }

            if (source == target)
            {
                return;
            }
            if (split.GetAutosarProjectFile() != source)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                        () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(split, source),
                        () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile2(split, source))));
            }

            // The single file entry is cleared first and Remove is fired on the source. Any target
            // assignment below is then a fresh Add.
            split.BareInternalSetAutosarProjectFileRef(null);
            source.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, split);
            // Nothing more is done only when the split still belongs to the target through an
            // owner with a single file, which it inherits. In every other case the target is
            // stored explicitly.
            if (!split.BelongsToAutosarProjectFile(target) || 
                !split.OwnerSplitCarrier.HasUniqueAutosarProjectFile())
            {
                split.BareInternalSetAutosarProjectFileRef(target);
                if (!split.OwnerSplitCarrier.BelongsToAutosarProjectFile(target))
                {
                    // No Result: Target is writable and this operation is only about the  
                    // data structure, do not affect the repository by expensive checks 
                    // that have side effects with each call.
                    AddSplitToAutosarProjectFile(split.OwnerSplitCarrier, target, split);
                }
                else
                {
                    target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, split);
                }
            }
        }

        #endregion

        #region add split

        /// <summary>
        /// Returns the <see cref="IAutosarProjectFile"/> where new 
        /// <see cref="ISplittable"/> are to be stored.
        /// </summary>
        /// <param name="carrier">The owner.</param>
        /// <returns>An <see cref="IAutosarProjectFile"/> object.</returns>
        public static IAutosarProjectFile GetAutosarProjectFileForNewSplittable(ISplitCarrier carrier)
        {
            // Lookup order: the root's preferred file, then the nearest carrier upward with an
            // active file or a single file, then the root's active file, and last the root's
            // default. The walk runs to the top carrier, whose owner must be the IAutosar root.
            var project = null as IAutosarProjectFile;
            ISplitCarrier topCarrier = carrier;
            while (carrier is not null)
            {
                // Only the nearest match is kept; carriers further up are visited only to reach
                // the top carrier.
                if (project is null)
                {
                    // Prefer placement on the assigned active
                    if (carrier.ActiveSplitCarrierRef.Value != null)
                    {
                        project = carrier.ActiveSplitCarrierRef.Value;
                    }
                    // select the only existing file
                    else if (carrier.HasUniqueAutosarProjectFile())
                    {
                        project = carrier.GetAutosarProjectFileRefs().First();
                    }
                }
                topCarrier = carrier;

                carrier = carrier.Owner as ISplitCarrier;
            }

            // A preferred file overrides any file found on the carrier chain.
            if (((IAutosar)topCarrier.Owner).PreferredAutosarProjectFileRef.Value != null)
            {
                // Override project if preferred is set
                return ((IAutosar)topCarrier.Owner).PreferredAutosarProjectFileRef.Value;
            }

            if (project != null)
            {
                return project;
            }

            // Try to use active from autosar roots

            // Look in active autosar root
            var activeProject = ((IAutosar)topCarrier.Owner).ActiveSplitCarrierRef.Value;
            if (activeProject != null)
            {
                return activeProject;
            }

            // Final fallback; the default file is assumed to be set.
            return ((IAutosar)topCarrier.Owner).DefaultAutosarProjectFile.Value!;
        }

        /// <summary>
        /// Inits <see cref="ISplit.AutosarProjectFile"/>) of the given 
        /// value if it is not AUTOSAR root.
        /// </summary>
        /// <param name="value">The <see cref="ISplittable"/> object </param>
        /// <param name="suppressEvent">Gets and sets a flag that determines 
        /// if the AUTOSAR element event <see cref="ElementEvents.SplitAssignmentChanged"/>
        /// should be fired.</param>
        public static void InitSplitAutosarProjectFile(ISplittable value, bool suppressEvent)
        {
            // Explicit entries already present mean the element came with its own file assignment.
            // The owner is then extended to those files instead of picking a new one.
            if (value.BareInternalGetAutosarProjectFileRefs().Any())
            {
                // This happens when Clone is used to copy file content elements
                // from one project to another.
                MovedToNewOwner(value);
            }
            else if (value.Owner is IAutosar autosarRoot)
            {
                // Top-level elements under the root always get an explicit file and a main
                // carrier. The cast assumes such elements are packages.
                IAutosarProjectFile target = autosarRoot.GetAutosarProjectFileForNewSplittable();
                value.BareInternalSetAutosarProjectFileRef(target);
                ((IARPackage)value).MainSplitCarrierRef.Set(target);
                target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, value);
            }
            else
            {
                var target = value.OwnerSplitCarrier.GetAutosarProjectFileForNewSplittable();
                // When the owner lacks the chosen file, it is added first. That call already
                // raises the Add event for this element, so firing again is suppressed.
                if (!((ISplittable)value.OwnerSplitCarrier).BelongsToAutosarProjectFile(target))
                {
                    // No Result: Target is writable and this operation is only about the 
                    // data structure, do not affect the repository by expensive checks 
                    // that have side effects with each call.
                    AddSplitToAutosarProjectFile(value.OwnerSplitCarrier, target, value);
                    // AddSplitToAutosarProjectFile calls 
                    // InternalFireSplitAssignmentChanged(Add, ) do not fire again
                    suppressEvent = true;
                }
                // Under an owner with a single file the element inherits it, so an explicit entry
                // is stored only when the owner spans several files.
                if (!((ISplittable)value.OwnerSplitCarrier).HasUniqueAutosarProjectFile())
                {
                    value.BareInternalSetAutosarProjectFileRef(target);
                }
                if (value is ISplitCarrier carrier)
                {
                    carrier.MainSplitCarrierRef.Set(target);
                }
                if (!suppressEvent)
                {
                    target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, value);
                }
            }
        }

        /// <summary>
        /// Adds an <see cref="AutosarReferenceSplittable"/> to an <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Splits the <see cref="AutosarReferenceSplittable"/> object to the specified project file.
        /// This method should be preferred when the relative path containing <paramref name="descriptor"/> is used,
        /// since it won't switch to an absolute path after the move.
        /// </remarks>
        /// <param name="r">The <see cref="AutosarReferenceSplittable"/> object.</param>
        /// <param name="descriptor">The <see cref="IARSplittableDescriptor"/> of the reference to move.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static bool AddSplitToAutosarProjectFile(AutosarReferenceSplittable r, IARSplittableDescriptor descriptor, IAutosarProjectFile target)
        {
            if (r == null) throw new ArgumentNullException("r");
            if (target == null) throw new ArgumentNullException("target");

            // Returns false and leaves the reference unchanged when it already lists the target.
            if (r.BelongsToAutosarProjectFile(target))
            {
                return false;
            }
            // The reference is rebuilt with the target appended to its current files. The
            // replacement is not returned here, so callers must read it back from the descriptor.
            r.CreateAndReplaceReference((IInternalAutosarReferenceDescriptor)descriptor, null, null, null,
                ORTargetAccessErrorKind.Unknown, null, null, null,
                r.AutosarProjectFileRefs.Append(target));

            // The owner must also belong to the target. Checks are skipped because this can be an
            // intermediate state.
            if (descriptor.OwnerSplitCarrier != null && !descriptor.OwnerSplitCarrier.BelongsToAutosarProjectFile(target))
            {
                // NoResult: Do not call CheckCanAddSplitToAutosarProjectFile, which takes care
                // of wrong master path, because this is can be an intermediate state.
                AddSplitToAutosarProjectFile(descriptor.OwnerSplitCarrier, target);
            }
            return true;
        }

        /// <summary>
        /// Fires all events for reference descriptors as described in MoveToAutosarProjectFile.
        /// </summary>
        static void FireReferenceEvents(IEnumerable<IARSplittableDescriptor> list)
        {
            // Fire Reference Undefined Event, if new split is added to target....
            foreach (IARSplittableDescriptor splittableReferenceDescriptor in list)
            {
                splittableReferenceDescriptor.BareInternalFireUndefinedChange();
            }
        }

        /// <summary>
        /// Adds an <see cref="ISplittable"/> to an <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Splits the <see cref="ISplittable"/> object to the specified project file.
        /// </remarks>
        /// <param name="carrier">The <see cref="ISplitCarrier"/> object.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static void AddSplitToAutosarProjectFile(ISplitCarrier carrier, 
            IAutosarProjectFile target,
            ISplittable? excludeChild = null, Guid excludeRef = default)
        {
            // Adding a file the carrier already has returns without events.
            if (!carrier.IsSplitable)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                     EntityFoundationMessages.SplitableInNonSplitRole,
                     () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole())));
            }

            if (carrier.BelongsToAutosarProjectFile(target))
            {
                return;
            }
            var delayedEvents = new List<IARSplittableDescriptor>();

            // While the carrier has one file, its children and references inherit it implicitly.
            // Before a second file is added, each of them is pinned explicitly to the current
            // file; otherwise they would seem to belong to the new file too.
            bool hasUniqueAutosarProjectFile = carrier.HasUniqueAutosarProjectFile();
            if(hasUniqueAutosarProjectFile)
            {
                var unique = carrier.GetAutosarProjectFileRefs().First();
                foreach (ISplittable splittable in carrier.GetSplittables())
                {
                    // The excluded child is assigned by the caller, which is why it is skipped
                    // here.
                    if (excludeChild != splittable)
                    {
                        splittable.BareInternalSetAutosarProjectFileRef(unique);
                    }
                }

                foreach (var splittableReferenceDescriptor in carrier.GetSplittableReferenceDescriptors())
                {
                    // In cloning, the other project target must be excluded from RefId assignment
                    splittableReferenceDescriptor.BareInternalAddToAutosarProjectFile(unique, excludeRef);
                }
            }

            // The new file is stored only after pinning, so the single-file state is read before
            // it changes.
            carrier.BareInternalSetAutosarProjectFileRef(target);

            // Adding the owner recursively raises the Add events for this branch. The carrier only
            // fires its own Add when the owner already has the target.
            if (carrier.OwnerSplitCarrier != null && !carrier.OwnerSplitCarrier.BelongsToAutosarProjectFile(target))
            {
                // No Result: Target is writable and this operation is only about the  
                // data structure, do not affect the repository by expensive checks 
                // that have side effects with each call.
                AddSplitToAutosarProjectFile(carrier.OwnerSplitCarrier, target);
                FireReferenceEvents(delayedEvents);
                // The single-file flag changed from true to false; it is raised as undefined so
                // listeners read it again.
                if (hasUniqueAutosarProjectFile)
                {
                    ((ReadOnlyPropertyDescriptor<bool>)(object)carrier.UniqueAutosarProjectFileAssignment).FireUndefinedEvent();
                }
            }
            else
            {
                target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, carrier);
                FireReferenceEvents(delayedEvents);
                if (hasUniqueAutosarProjectFile)
                {
                    ((ReadOnlyPropertyDescriptor<bool>)(object)carrier.UniqueAutosarProjectFileAssignment).FireUndefinedEvent();
                }
            }
        }

        /// <summary>
        /// Adds an <see cref="ISplittable"/> to an <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Splits the <see cref="ISplittable"/> object to the specified project file.
        /// </remarks>
        /// <param name="carrier">The <see cref="ISplitCarrier"/> object.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>
        public static ElementCheckResult CanAddSplitToAutosarProjectFile(
            ISplitCarrier carrier, IAutosarProjectFile target)
        {
            if (target == null) throw new ArgumentNullException("target");

            if (!carrier.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }
            // Adding a file the carrier already has is reported as a failure here, while the add
            // method itself returns quietly in that case.
            if (carrier.BelongsToAutosarProjectFile(target))
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CanAddSplitToAutosarProjectFile(carrier, target),
                    () => new EntityFoundationException(EntityFoundationMessages.CanAddSplitToAutosarProjectFile(carrier, target)));
            }
            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(carrier, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }

            return carrier.CheckIsWriteable();
        }

        /// <summary>
        /// Adds an <see cref="AutosarReferenceSplittable"/> to an <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Splits the <see cref="AutosarReferenceSplittable"/> object to the specified project file.
        /// </remarks>
        /// <param name="split">The <see cref="AutosarReferenceSplittable"/> object.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static ElementCheckResult CanAddSplitToAutosarProjectFile(AutosarReferenceSplittable split,
            IAutosarProjectFile target)
        {
            if (target == null) throw new ArgumentNullException("target");

            var owner = ((ISplitCarrier)split.Owner);

            if (!owner.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }
            if (split.BelongsToAutosarProjectFile(target))
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CanAddReferenceToAutosarProjectFile(AUTOSARPathHelper.GetAbsoluteAUTOSARPath((AutosarReference)split), target),
                    () => new EntityFoundationException(EntityFoundationMessages.CanAddReferenceToAutosarProjectFile(AUTOSARPathHelper.GetAbsoluteAUTOSARPath((AutosarReference)split), target)));
            }
            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(owner, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Moves all <see cref="ISplittable"/> children to a specified <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the children to the specified project file.
        /// </remarks>
        /// <param name="split">The <see cref="ISplittable"/> object, it's children get moved.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static ElementCheckResult CanMoveToThisAutosarProjectFileOnly(
            ISplittable split, IAutosarProjectFile target)
        {
            if (!split.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }

            // Failure only when the split already sits in the target alone. A split in the target
            // plus other files can still be reduced to the target.
            if (split.HasUniqueAutosarProjectFile() && split.BelongsToAutosarProjectFile(target))
            {
                return new ElementCheckResult(
                    () => EntityFoundationMessages.CheckCanMoveToAutosarProjectFile1(split),
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveToAutosarProjectFile1(split)));
            }

            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(split, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }

            return split.CheckIsWriteable();
        }

        /// <summary>
        /// Moves all <see cref="AutosarReferenceSplittable"/> children to a specified <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the children to the specified project file.
        /// </remarks>
        /// <param name="split">The <see cref="AutosarReferenceSplittable"/> object, it's children get moved.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        public static ElementCheckResult CanMoveToThisAutosarProjectFileOnly(
            AutosarReferenceSplittable split, IAutosarProjectFile target)
        {
            var owner = ((ISplitCarrier)split.Owner);

            if (!owner.IsSplitable)
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitableInNonSplitRole,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole()));
            }

            if (split.HasUniqueAutosarProjectFile() && split.BelongsToAutosarProjectFile(target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile1,
                    () => new EntityFoundationException(EntityFoundationMessages.CheckCanMoveReferenceToAutosarProjectFile1()));
            }

            if (!CheckAutosarProjectFileHasSuitableAutosarRoot(owner, target))
            {
                return new ElementCheckResult(
                    EntityFoundationMessages.SplitToWrongAutosarRoot,
                    () => new EntityFoundationException(EntityFoundationMessages.SplitToWrongAutosarRoot()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Adds the project files of the given split to its new owner and fires
        /// the structure changed event on these project files.
        /// </summary>
        /// <param name="split">The <see cref="ISplittable"/> object.</param>
        public static void MovedToNewOwner(ISplittable split)
        {
            // The entries are copied first because the add calls below change the split's
            // assignment while this loop runs.
            IEnumerable<IAutosarProjectFile> refs = split.BareInternalGetAutosarProjectFileRefs().ToArray();
            ISplitCarrier? owner = split.OwnerSplitCarrier;

            // split owner is null if this element is not part of splittable tree, e.g. imported fibex
            if (owner is not null)
            {
                foreach (IAutosarProjectFile autosarProjectFile in refs)
                {
                    // The split itself is excluded, so pinning the owner's children does not
                    // overwrite its own entries.
                    AddSplitToAutosarProjectFile(owner, autosarProjectFile, split);
                }

                // When the owner ends up with a single file, the split's explicit entry is dropped
                // and it inherits from the owner. For example, one ref to file A leads to an owner
                // with only A, and the split's entry for A is removed.
                if (owner.HasUniqueAutosarProjectFile())
                {
                    split.BareInternalRemoveAutosarProjectFileRef(refs.First());
                }
            }

            // The structure-changed event fires on every file the split listed before this call,
            // including one whose entry was removed above.
            foreach (IAutosarProjectFile autosarProjectFile in refs)
            {
                autosarProjectFile.InternalFireSplitStructureChanged();
            }
        }

        #region Unsplit

        /// <summary>
        /// Fires the <see cref="IAutosarProjectFile.SplitStructureChanged"/> event
        /// on all related <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="split">The instance of the <see cref="ISplitCarrier"/>.</param>
        public static void FireStructureChangedToAutosarProjectFiles(ISplitCarrier split)
        {
            foreach (IAutosarProjectFile autosarProjectFile in split.GetAutosarProjectFileRefs())
            {
                autosarProjectFile.SplitStructureChanged.Set(true);
            }
        }

        /// <summary>
        /// Moves a <see cref="ISplitCarrier"/> with all children to a specified <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object with all 
        /// its children to a specified project file.
        /// All <see cref="ISplittable.IsActive "/> flags are set to false,
        /// suppose to be used by the AUTOSAR Import.
        /// </remarks>
        /// <param name="split">The <see cref="ISplittable"/> object.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>        
        public static void MoveToThisAutosarProjectFileOnly(ISplitCarrier split, IAutosarProjectFile target)
        {
            if (!split.IsSplitable)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                     EntityFoundationMessages.SplitableInNonSplitRole,
                     () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole())));
            }

            // The list is copied because each move changes the carrier's file entries. Files other
            // than the target are moved into it one by one, and the target itself is skipped.
            foreach (IAutosarProjectFile src in split.GetAutosarProjectFileRefs().ToArray())
            {
                if (src != target)
                {
                    MoveToAutosarProjectFile(split, src, target);
                }
            }
        }

        /// <summary>
        /// Moves a <see cref="ISplitCarrier"/> with all children to a specified <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object with all 
        /// its children to a specified project file.
        /// All <see cref="ISplittable.IsActive "/> flags are set to false,
        /// suppose to be used by the AUTOSAR Import.
        /// </remarks>
        /// <param name="split">The <see cref="AutosarReferenceSplittable"/> object.</param>
        /// <param name="descriptor">The <see cref="IARSplittableDescriptor"/> of the reference to move.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>        
        public static bool MoveToThisAutosarProjectFileOnly(AutosarReferenceSplittable split, IARSplittableDescriptor descriptor, IAutosarProjectFile target)
        {
            if (!((ISplitCarrier)split.Owner).IsSplitable)
            {
                BaseElement.EvaluateResultForException(
                    new ElementCheckResult(
                     EntityFoundationMessages.SplitableInNonSplitRole,
                     () => new EntityFoundationException(EntityFoundationMessages.SplitableInNonSplitRole())));
            }

            bool changed = false;
            foreach (IAutosarProjectFile src in split.GetAutosarProjectFileRefs().ToArray())
            {
                if (src != target)
                {
                    // Each move can replace the reference object, so it is passed by ref and the
                    // next move works on the replacement. The result is true when at least one
                    // move took place.
                    changed |= MoveToAutosarProjectFile(ref split, descriptor, src, target);
                }
            }
            return changed;
        }

        /// <summary>
        /// Moves an <see cref="ISplit"/> to a specified <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <remarks>
        /// Moves the <see cref="ISplittable"/> object 
        /// to a specified project file.
        /// All <see cref="IAutosarProjectFile.IsActive "/> flags are set to false,
        /// suppose to be used by the AUTOSAR Import.
        /// </remarks>
        /// <param name="split">The <see cref="ISplittable"/> object, it's children get moved.</param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/>.</param>
        /// <exception cref="ArgumentNullException">Source or target is null.</exception>        
        public static void MoveToThisAutosarProjectFileOnly(ISplit split, IAutosarProjectFile target)
        {
            // Moving within the same file returns without change, so a split already in the target
            // is left alone.
            MoveToAutosarProjectFile(split, split.GetAutosarProjectFile(), target);
        }

        /// <summary>
        /// Stores an <see cref="ISplitCarrier"/> with all <see cref="ISplittable"/> children
        /// to their <see cref="IAutosarProjectFile"/>s 
        /// before unsplit/split with structural split information, which is lost after splitting.
        /// </summary>
        /// <remarks>
        /// When calling unsplit in UI with a wrong structure, e.g. negative meshes or empty collections,
        /// it is necessary to check the state <see cref="SplitStructureState"/> 
        /// before storing the being destroyed data.
        /// </remarks>
        /// <param name="carrier">The <see cref="ISplitCarrier"/> object.</param>
        public static void StoreForMove(ISplitCarrier carrier)
        {
            // Only active, writeable carriers are pinned.
            ElementCheckResult check = carrier.CheckIsActive();
            if (check && carrier.CheckIsWriteable())
            {
                // Each file the carrier gets through inheritance is written as an explicit entry.
                // That assignment then survives a later unsplit or split that changes the
                // inheritance. Files already listed are not added twice.
                foreach (IAutosarProjectFile project in carrier.GetAutosarProjectFileRefs().ToArray())
                {
                    if (!carrier.BareInternalGetAutosarProjectFileRefs().Contains(project))
                    {
                        carrier.BareInternalSetAutosarProjectFileRef(project);
                    }
                }
            }
        }

        /// <summary>
        /// Stores an <see cref="ISplit"/> to its <see cref="IAutosarProjectFile"/>
        /// before unsplit, which is lost after splitting.
        /// </summary>
        /// <remarks>
        /// When calling unsplit in UI with a wrong structure, e.g. negative meshes or empty collections,
        /// it is necessary to check the state <see cref="SplitStructureState"/> 
        /// before storing the being destroyed data.
        /// </remarks>
        /// <param name="split">The <see cref="ISplit"/> object.</param>
        public static void StoreForMove(ISplit split)
        {
            ElementCheckResult check = split.CheckIsActive();
            if (check && split.CheckIsWriteable())
            {
                // The inherited or current file is stored explicitly.
                split.BareInternalSetAutosarProjectFileRef(split.GetAutosarProjectFile());
            }
        }

        /// <summary>
        /// Prepares the given element for a reference to a <see cref="IAutosarProjectFile"/> before splitting.
        /// </summary>
        /// <remarks>
        /// This method will add the reference to the selected container
        /// or calculated best match, if there is no active carrier and the 
        /// element was not assigned to a project before.
        /// </remarks>
        public static IAutosarProjectFile? PrepareAutosarProjectFileForReference(ISplitCarrier owner)
        {
            // Returns null for non-splittable owners, and no file is chosen.
            if (!owner.IsSplitable)
            {
                return null;
            }
            IAutosarProjectFile target = owner.GetAutosarProjectFileForNewSplittable();
            if (!owner.BelongsToAutosarProjectFile(target))
            {
                // No Result: Target is writable and this operation is only about the  
                // data structure, do not affect the repository by expensive checks 
                // that have side effects with each call.
                AddSplitToAutosarProjectFile(owner, target);
            }

            // A file is returned only when the owner spans several files, so the reference needs
            // its own entry. Null means the reference inherits the owner's single file.
            if (!owner.HasUniqueAutosarProjectFile())
            {
                return target;
            }
            return null;
        }
        #endregion
        #endregion

        #region Parsing helpers

        public static string? GetAbsolutePath(IBaseElement owner, XElement node)
        {
            // A missing node gives an empty string, not null.
            if (node is null)
            {
                return string.Empty;
            }

            string path = node.Value;
            // Absolute paths are returned as they are; BASE is read only for relative paths.
            if (ElementCheckResultHelper.IsAbsoluteAUTOSARPath(path))
            {
                return path;
            }

            XAttribute? baseAttribute = node.Attribute("BASE");
            if (baseAttribute is not null)
            {
                IReferenceBase referenceBase = AUTOSARPathHelper.FindReferenceBase((BaseElement)owner, baseAttribute.Value);
                // The relative path is resolved against the package named by the BASE attribute.
                return AUTOSARPathHelper.MergeToAbsolutePath(referenceBase, path);
            }

            // A relative path without BASE is returned unresolved.
            return path;
        }

        /// <summary>
        /// Parses key attributes for <see cref="IReferrable"/> elements.
        /// </summary>
        /// <param name="node">The <see cref="XElement"/>.</param>
        /// <returns>The key for <see cref="IReferrable"/> elements.</returns>
        public static string ParseReferrableSplitKey(XElement node)
        {
            // SHORT-NAME must be present, or dereferencing the null element throws. For example,
            // name Foo with label V1 gives "Foo;V1". An empty label adds nothing, so the key is
            // just "Foo".
            string name = node.Element(node.Name.Namespace + "SHORT-NAME")!.Value;
            var tmp = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (tmp is not null)
            {
                tmp = tmp.Element(node.Name.Namespace + "SHORT-LABEL");
                if (tmp is not null && !string.IsNullOrEmpty(tmp.Value))
                {
                    name += ";" + tmp.Value;
                }
            }
            return name;
        }

        /// <summary>
        /// Parses key attributes for <see cref="IVariableDataPrototypeInDataType"/> elements.
        /// </summary>
        /// <param name="node">The <see cref="XElement"/>.</param>
        /// <returns>The key for <see cref="IVariableDataPrototypeInDataType"/> elements.</returns>
        public static string ParseShortLabelSplitKey(XElement node)
        {
            // Unlike the referrable key, a missing SHORT-LABEL gives an empty base name instead of
            // failing.
            string name = node.Element(node.Name.Namespace + "SHORT-LABEL")?.Value ?? string.Empty;
            var tmp = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (tmp is not null)
            {
                tmp = tmp.Element(node.Name.Namespace + "SHORT-LABEL");
                if (tmp is not null && !string.IsNullOrEmpty(tmp.Value))
                {
                    name += ";" + tmp.Value;
                }
            }
            return name;
        }

        /// <summary>
        /// Parses the tailing variation point key.
        /// </summary>
        /// <param name="node">The <see cref="XElement"/></param>
        /// <returns>The key for <see cref="IElement"/> elements with 
        /// attributes <code>VARIATION-POINT</code> and 
        /// <code>SHORT-NAME</code>.</returns>
        public static string ParseVariationPointSplitKey(string prefix, XElement node)
        {
            var tmp = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (tmp is not null)
            {
                tmp = tmp.Element(node.Name.Namespace + "SHORT-LABEL");
                // Unlike the other key builders, an empty label is still appended. For example,
                // prefix P gives "P;" and not "P".
                if (tmp is not null)
                {
                    return prefix + ";" + tmp.Value;
                }
            }
            return prefix;
        }

        /// <summary>
        /// Generates key for <see cref="ISplittable"/> elements with prefix 
        /// <code>SHORT-NAME</code> and <code>VARIATION-POINT</code>.
        /// </summary>
        /// <param name="shortName">The <code>SHORT-NAME</code>.</param>
        /// <param name="variationPoint">The <code>VARIATION-POINT</code>.</param>
        /// <returns>The key for splittables.</returns>
        public static string NameSplitKey(string shortName, IVariationPoint? variationPoint = null)
        {
            // This key must match the parsed keys. For example, "Foo" with label V1 gives
            // "Foo;V1", and an empty or missing label gives "Foo".
            if (variationPoint is not null && 
                !string.IsNullOrEmpty(variationPoint.ShortLabel.Value))
            {
                return shortName + ";" + variationPoint.ShortLabel.Value;
            }
            return shortName;
        }

        /// <summary>
        /// Writes an AUTOSAR content of an
        /// <see cref="AutosarReferenceSplittable"/> or 
        /// <see cref="AutosarNonReferenceSplittable"/> to the XML response.
        /// </summary>
        /// <param name="descriptor">The executed AUTOSAR operation.</param>
        /// <param name="autosarProjectFile">The document.</param>
        /// <returns>A boolean value.</returns>
        public static bool WriteReference(IARSplittableDescriptor descriptor, IAutosarProjectFile autosarProjectFile)
        {
            SplittableObjectReferenceState[] valueSplittables = descriptor.SplittableAutosarReferences.ToArray();
            // Without a file, or outside a splittable carrier, any reference counts. Otherwise
            // only references assigned to the given file count.
            if (autosarProjectFile is null || descriptor.OwnerSplitCarrier is null || 
                !descriptor.OwnerSplitCarrier.IsSplitable)
            {
                return valueSplittables.Any();
            }
            return valueSplittables.Any(i =>
                i.GetAutosarProjectFileRefs().Contains(autosarProjectFile));
        }

        /// <summary>
        /// Converts between code names and element names in XML.
        /// </summary>
        /// <param name="name">The code name of the element.</param>
        /// <returns>The XML name.</returns>
        public static string PropertyToXmlName(string name)
        {
            // An empty name makes Substring throw. The first character is kept as it is; each
            // later capital starts a new hyphenated word. For example, "ShortName" gives
            // "SHORT-NAME".
            string result = name.Substring(0, 1);
            for (int i = 1; i < name.Length; i++)
            {
                if (char.IsUpper(name[i]))
                {
                    result += "-";
                }
                result += char.ToUpper(name[i]);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Sets the preferred autosarprojectfile as target for the given 
        /// <see cref="ISplittable"/> if necessary.
        /// </summary>
        public static void AdjustImportedArElementAutosarProjectFile(ISplitCarrier value)
        {
            // Elements nested below a package reach the root through their owning package.
            IAutosar? autosarRoot = value.Owner as IAutosar;
            if (autosarRoot == null)
            {
                autosarRoot = ((IEntityInRootAutosar)value.OwningPackage).RootAutosar;
            }

            // A preferred file means new elements are already placed there, so no adjustment is
            // made.
            if (autosarRoot.PreferredAutosarProjectFileRef.Value != null)
            {
                return;
            }

            IAutosarProjectFile? carrierProjectFile = value.GetAutosarProjectFileRefs().FirstOrDefault();

            // If the origin computed something and this is different
            // from the computed default right now, switch by moving it
            if (carrierProjectFile != null && carrierProjectFile != autosarRoot.DefaultAutosarProjectFile.Value)
            {
                // Only the first listed file is moved to the root's default. Other files the
                // carrier lists stay where they are.
                value.MoveToAutosarProjectFile(carrierProjectFile, autosarRoot.DefaultAutosarProjectFile.Value);
            }
        }
    }
}
