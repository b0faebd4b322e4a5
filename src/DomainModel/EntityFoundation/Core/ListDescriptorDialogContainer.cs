/*
 * Gives each nested dialog its own working copy of a list, kept on a stack keyed by dialog
 * container with the innermost dialog's copy on top. GetValue creates a copy for the current
 * dialog on first access. Commit hands the top copy down to the enclosing dialog, or returns it
 * for the outermost one. Cancel drops the top copy and brings the dialog's element dictionary back
 * in line. GetValue registers the owning descriptor with the current dialog, and Commit registers
 * it with the enclosing one.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    public class ListDescriptorDialogContainer<TValueType>
    {
        /// <summary>
        /// The top entry is the list of the most recently entered dialog. Its key is null when
        /// GetValue first runs outside any dialog.
        /// </summary>
        private readonly Stack<KeyValuePair<IDialogContainer,List<TValueType>>> descriptorStack = new Stack<KeyValuePair<IDialogContainer, List<TValueType>>>();
        private readonly ITransactionDescriptor owner;
        private readonly List<TValueType> originalList;

        public ListDescriptorDialogContainer(ITransactionDescriptor descriptor, List<TValueType> originalList)
        {
            owner = descriptor;
            this.originalList = originalList;
        }

        /// <summary>
        /// True while any working copy exists; this class never writes to the original list.
        /// </summary>
        internal bool IsModified
        {
            get { return descriptorStack.Any(); }
        }

        internal bool IsNeeded
        {
            get { return descriptorStack.Any(); }
        }

        internal bool IsCommitted { get; private set; }

        /// <summary>
        /// Returns the top list itself, so callers edit the working copy in place. A new copy is
        /// pushed on first access, or when a current dialog exists and differs from the top's
        /// owner; with no current dialog the existing top is reused.
        /// </summary>
        internal List<TValueType> GetValue()
        {
            try
            {
                if (descriptorStack.Any())
                {
                    var typelessDescriptorEntry = descriptorStack.Peek();
                    var actualDialogContainer = DialogContainer.GetActualContainer();
                    if (actualDialogContainer != null && typelessDescriptorEntry.Key != actualDialogContainer)
                    {
                        descriptorStack.Push(new KeyValuePair<IDialogContainer, List<TValueType>>(DialogContainer.GetActualContainer(), typelessDescriptorEntry.Value.ToList()));
                    }
                }
                else
                {
                    // First access copies the original list, so edits never reach it; only the
                    // outermost Commit hands the edited copy back.
                    descriptorStack.Push(new KeyValuePair<IDialogContainer, List<TValueType>>(DialogContainer.GetActualContainer(), originalList.ToList()));
                }

                var typedDescriptorEntry = descriptorStack.Peek();
                return typedDescriptorEntry.Value;
            }
            finally
            {
                // Registers the owner with the current dialog on every call, including calls where
                // a copy already existed.
                DialogContainer.GetActualContainer()?.AddDescriptor(owner);
            }
        }

        /// <summary>
        /// Only the dialog that owns the top copy can commit. For example, with B:list2 on top of
        /// A:list1, B commits with previous A: both entries are popped and A:list2 is pushed. A
        /// then commits with no previous dialog, so list2 is returned and IsCommitted is set. Every
        /// other case returns false with null.
        /// </summary>
        internal bool Commit(IDialogContainer dc, out IList<TValueType> value)
        {
            if (descriptorStack.Any())
            {
                try
                {
                    var descriptorEntry = descriptorStack.Peek();
                    if (descriptorEntry.Key == dc)
                    {
                        descriptorStack.Pop();

                        if (descriptorStack.Any())
                        {
                            if (descriptorStack.Peek().Key == dc.PreviousDialogContainer)
                            {
                                descriptorStack.Pop();
                            }

                            // If the entry below belongs to some other dialog, it stays, and the
                            // new entry is pushed on top of it.
                            descriptorStack.Push(new KeyValuePair<IDialogContainer, List<TValueType>>(dc.PreviousDialogContainer, descriptorEntry.Value));
                        }
                        else if (dc.PreviousDialogContainer != null)
                        {
                            descriptorStack.Push(new KeyValuePair<IDialogContainer, List<TValueType>>(dc.PreviousDialogContainer, descriptorEntry.Value));
                        }
                        else
                        {
                            value = descriptorEntry.Value;
                            IsCommitted = true;
                            return true;
                        }
                    }
                }
                finally
                {
                    // Runs whenever the stack is non-empty, even when dc does not own the top
                    // copy.
                    dc.PreviousDialogContainer?.AddDescriptor(owner);
                }
            }

            value = null;
            return false;
        }

        internal void Cancel(IDialogContainer dc)
        {
            if (descriptorStack.Any())
            {
                var descriptorEntry = descriptorStack.Peek();
                // Only a cancel from the dialog that owns the top copy has any effect.
                if (descriptorEntry.Key == dc)
                {
                    descriptorStack.Pop();
                    // Reconciles against the copy now on top, or against the original list when no
                    // copy remains.
                    UpdateElementDictionaries(this, descriptorEntry.Value, dc);
                }
            }
        }

        /// <summary>
        /// Only IEntityId items count. Items in the discarded list but not the restored one were
        /// added during the dialog and are removed from dc's dictionary; items only in the restored
        /// list were removed and are added back. Except also drops duplicates.
        /// </summary>
        private static void UpdateElementDictionaries(ListDescriptorDialogContainer<TValueType> container, IList<TValueType> actuaList, IDialogContainer dc)
        {
            IList<IEntityId> backupList;
            if (container.descriptorStack.Any())
            {
                backupList = container.descriptorStack.Peek().Value.OfType<IEntityId>().ToList();
            }
            else
            {
                backupList = container.originalList.OfType<IEntityId>().ToList();
            }

            var addedItems = actuaList.OfType<IEntityId>().Except(backupList);
            var removedItems = backupList.Except(actuaList.OfType<IEntityId>());
            dc.RemoveElementFromDictionary(addedItems);
            dc.AddElementToDictionary(removedItems);
        }
    }
}
