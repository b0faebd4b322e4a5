/*
 * Scopes one editing dialog. Creating an instance pushes it on a static stack of open dialogs,
 * keeps the previous top as its parent and starts delayed target resolution; Dispose pops the top
 * dialog and either commits or rolls back everything registered with it, depending on
 * CommitDialog. While the dialog is open, descriptors, event holders, delayed actions and
 * dictionary add and remove lists are collected here. A commit runs as one undo step under an
 * applying flag, and in the outermost dialog it also finishes deletions and refreshes read-only
 * descriptors. A cancel rolls back under a cancelling flag and then applies the queued dictionary
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;


namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    internal class DialogContainer : IDialogContainer
    {
        private readonly ITargetResolveMonitor targetResolveMonitor;

        /// <summary>
        /// Collects the distinct owners of dynamic descriptors touched in this dialog that are now
        /// marked deleted, and returns their SdIds as a set.
        /// </summary>
        public HashSet<Guid> GetIdsOfDeletedElements()
        {
            return new(dirtyBaseDescriptors.OfType<IDynamicDescriptor>().Select(d => d.Owner)
                .Distinct().Where(e => e.IsDeleted).Select(b => b.SdId));
        }

        /// <summary>
        /// Descriptors touched in this dialog; because this is a HashSet, a descriptor registered
        /// repeatedly is committed or rolled back once.
        /// </summary>
        private readonly HashSet<ITransactionDescriptor> dirtyBaseDescriptors = new();
        
        private readonly HashSet<IDialogEvents> dialogEvents = new();
        private readonly HashSet<ITransactionDescriptor> dialogDescriptorEvents = new();

        /// <summary>
        /// These actions run in the order they were added, after all descriptors are committed; on
        /// cancel they are never run.
        /// </summary>
        private readonly List<KeyValuePair<IBaseElement, Action>> delayedEvents = new();

        public void AddDelayedEvent(KeyValuePair<IBaseElement, Action> delayedEvent)
        {
            delayedEvents.Add(delayedEvent);
        }

        /// <summary>
        /// Queued dictionary changes are applied only on cancel, after the rollback.
        /// </summary>
        private readonly List<IEntityId> addElementsToDictionary = new();

        public void AddElementToDictionary(IEntityId element)
        {
            addElementsToDictionary.Add(element);
        }

        public void AddElementToDictionary(IEnumerable<IEntityId> elements)
        {
            addElementsToDictionary.AddRange(elements);
        }

        private readonly List<IEntityId> removeElementsFromDictionary = new();

        public void RemoveElementFromDictionary(IEntityId element)
        {
            removeElementsFromDictionary.Add(element);
        }

        public void RemoveElementFromDictionary(IEnumerable<IEntityId> elements)
        {
            removeElementsFromDictionary.AddRange(elements);
        }

        public void AddDescriptor(ITransactionDescriptor descriptor)
        {
            dirtyBaseDescriptors.Add(descriptor);
        }

        public void AddDialogEvents(IDialogEvents events)
        {
            dialogEvents.Add(events);
        }

        public void AddDialogEvents(ITransactionDescriptor events)
        {
            dialogDescriptorEvents.Add(events);
        }

        public bool CommitDialog { get; set; }

        /// <summary>
        /// Static, so all containers share one nesting stack, and its top is the dialog currently
        /// in effect.
        /// </summary>
        private static readonly Stack<DialogContainer> OpenDialogs = new();

        internal static bool IsDialogOpen()
        {
            return OpenDialogs.Any();
        }

        public static IDialogContainer GetActualContainer()
        {
            return OpenDialogs.Any() ? OpenDialogs.Peek() : null;
        }

        public bool IsActualContainer(IDialogContainer container)
        {
            return OpenDialogs.Any() && OpenDialogs.Peek().Equals(container);
        }

        /// <summary>
        /// Set only when another dialog was open at construction; null marks an outermost dialog,
        /// which is the only kind whose commit finishes deletions.
        /// </summary>
        public IDialogContainer PreviousDialogContainer { get; }

        public DialogContainer()
        {
            if (OpenDialogs.Any())
            {
                PreviousDialogContainer = OpenDialogs.Peek();
            }

            // Target resolution stays delayed until Dispose releases the monitor, after the commit
            // or rollback has run.
            targetResolveMonitor = AutosarReference.DelayTargetResolve();
            OpenDialogs.Push(this);
        }

        public void Dispose()
        {
            // Pops whatever is on top rather than this instance, so containers must be disposed in
            // reverse order of creation; the popped container is what descriptors receive as dc.
            var dialogContainer = OpenDialogs.Pop();

            if (CommitDialog)
            {
                CommitDescriptors(dialogContainer);
            }
            else
            {
                CancelDescriptors(dialogContainer);
            }

            targetResolveMonitor.Dispose();
        }

        private void CommitDescriptors(IDialogContainer dc)
        {
            // The applying flag stays set for the whole commit, so other code can tell committed
            // changes apart from user edits. The changes of the dialog are undone as one step.
            using (UndoRedoManager.RecordAsOneStep())
            using (ApplyingDialog())
            {
                // Event registrations scoped to this dialog are closed before any descriptor value
                // is committed.
                foreach (var dialogEvent in dialogEvents)
                {
                    dialogEvent.CloseDialog(this);
                }

                foreach (var dialogDescriptorEvent in dialogDescriptorEvents)
                {
                    dialogDescriptorEvent.RemoveEvents(this);
                }

                // Each descriptor hands its value to the parent dialog or, in the outermost
                // dialog, applies it.
                foreach (var descriptor in dirtyBaseDescriptors)
                {
                    descriptor.CommitDialog(dc);
                }

                foreach (var delayedEvent in delayedEvents)
                {
                    delayedEvent.Value();
                }

                // An inner commit has only passed values on to its parent, which repeats this step
                // when it commits itself.
                if (PreviousDialogContainer is null)
                {
                    // deletion has to be completed after the descriptors are committed
                    var ownersToNotify = dirtyBaseDescriptors.OfType<IDynamicDescriptor>().Select(d => d.Owner).Distinct()
                        .Where(o => o.IsDeleted).ToList();
                    foreach (var owner in ownersToNotify)
                    {
                        owner.NotifyDeletion();
                    }

                    // Gathers elements held by touched list descriptors and elements that are
                    // values of touched property descriptors, skipping deleted ones, so their
                    // read-only descriptors can raise updated notifications.
                    var elements =
                        dirtyBaseDescriptors.OfType<IListDescriptor>().SelectMany(d => d.OfType<IBaseElement>())
                            .Concat(dirtyBaseDescriptors.OfType<IPropertyDescriptor>().Select(d => d.GetValue)
                                .OfType<IBaseElement>())
                            .Where(e => e.IsDeleted == false);
                    foreach (var elem in elements)
                    {
                        foreach (var readOnlyDescriptor in elem.Descriptors.OfType<IInternalReadOnlyDescriptor>())
                        {
                            readOnlyDescriptor.UpdateNotification();
                        }
                    }
                }
            }
        }

        private void CancelDescriptors(IDialogContainer dc)
        {
            using (CancellingDialog())
            {
                foreach (var dialogEvent in dialogEvents)
                {
                    dialogEvent.CloseDialog(this);
                }

                foreach (var dialogDescriptorEvent in dialogDescriptorEvents)
                {
                    dialogDescriptorEvent.RemoveEvents(this);
                }

                foreach (var descriptor in dirtyBaseDescriptors)
                {
                    descriptor.RollbackDialog(dc);
                }

                // Removals are applied before additions, so an element queued both ways ends up
                // back in the dictionaries.
                removeElementsFromDictionary.ForEach(BaseElement.RemoveElementFromDictionaries);
                addElementsToDictionary.ForEach(o => BaseElement.AddElementToDictionaries(o, true));
            }
        }

        /// <summary>
        /// This is a counter rather than a flag, so nested monitors keep the state set until the
        /// last one is disposed; with two monitors open the count is 2, and disposing one leaves
        /// IsCancellingDialog true.
        /// </summary>
        private static int isCancellingDialog;

        public static bool IsCancellingDialog => isCancellingDialog != 0;

        public static IDialogIsWorkingMonitor CancellingDialog()
        {
            return new CancellingDialogMonitor();
        }

        public class CancellingDialogMonitor : IDialogIsWorkingMonitor
        {
            internal CancellingDialogMonitor()
            {
                isCancellingDialog++;
            }

            public void Dispose()
            {
                // The guard stops the count at zero, so extra Dispose calls cannot make it
                // negative.
                if (isCancellingDialog > 0)
                {
                    isCancellingDialog--;
                }
            }
        }

        private static int isApplyingDialog;
        public static bool IsApplyingDialog => isApplyingDialog != 0;

        public static IDialogIsWorkingMonitor ApplyingDialog()
        {
            return new ApplyingDialogMonitor();
        }

        public class ApplyingDialogMonitor : IDialogIsWorkingMonitor
        {
            internal ApplyingDialogMonitor()
            {
                isApplyingDialog++;
            }

            public void Dispose()
            {
                if (isApplyingDialog > 0)
                {
                    isApplyingDialog--;
                }
            }
        }

        /// <summary>
        /// True while any commit or rollback of a dialog is in progress.
        /// </summary>
        public static bool IsDialogWorking => IsApplyingDialog || IsCancellingDialog;
    }
}
