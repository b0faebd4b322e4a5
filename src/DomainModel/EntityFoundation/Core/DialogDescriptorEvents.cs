/*
 * Holds the PropertyChanged handlers of one descriptor for each open dialog, on a stack whose
 * entries are keyed by dialog container. Adding or removing a handler while the same dialog is
 * current changes only the top entry. Adding while a different dialog is current pushes a new
 * entry holding just that handler, so outer handlers are not carried in. CloseDialog pops the
 * entry that belongs to a given container.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    internal class DialogDescriptorEvents
    {
        private readonly ITransactionDescriptor owner;
        private readonly Stack<KeyValuePair<IDialogContainer, PropertyChangedEventHandler>> eventStack = new();

        /// <summary>
        /// A dialog must be open: GetActualContainer returns null otherwise, and this call then
        /// throws NullReferenceException.
        /// </summary>
        public DialogDescriptorEvents(ITransactionDescriptor element)
        {
            owner = element;
            DialogContainer.GetActualContainer().AddDialogEvents(owner);
        }

        internal event PropertyChangedEventHandler PropertyChangedEvent
        {
            add
            {
                PropertyChangedEventHandler handler = null;
                if (eventStack.Any())
                {
                    var element = eventStack.Peek();
                    if (ReferenceEquals(element.Key, DialogContainer.GetActualContainer()))
                    {
                        eventStack.Pop();
                        handler = element.Value;
                    }
                }

                // A delegate already in the invocation list is skipped, so adding the same handler
                // twice within one dialog registers it once.
                if (handler == null || !handler.GetInvocationList().Contains(value))
                {
                    handler += value;
                }

                eventStack.Push(new KeyValuePair<IDialogContainer, PropertyChangedEventHandler>(
                    DialogContainer.GetActualContainer(), handler));
                DialogContainer.GetActualContainer().AddDialogEvents(owner);
            }
            remove
            {
                // Removal only touches an entry owned by the current dialog, so a handler added in
                // an outer dialog cannot be removed from an inner one.
                if (eventStack.Any())
                {
                    var element = eventStack.Peek();
                    if (ReferenceEquals(element.Key, DialogContainer.GetActualContainer()))
                    {
                        eventStack.Pop();
                        var handler = element.Value;
                        // Removing the last handler leaves null on the stack, and that entry still
                        // counts for IsNeeded.
                        handler -= value;

                        eventStack.Push(new KeyValuePair<IDialogContainer, PropertyChangedEventHandler>(
                            DialogContainer.GetActualContainer(), handler));
                        DialogContainer.GetActualContainer().AddDialogEvents(owner);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the top entry belongs to another dialog, so handlers from an outer
        /// dialog do not fire inside an inner one.
        /// </summary>
        internal PropertyChangedEventHandler GetActualPropertyChangedEventHandler()
        {
            if (eventStack.Any())
            {
                var element = eventStack.Peek();
                if (ReferenceEquals(element.Key, DialogContainer.GetActualContainer()))
                {
                    return element.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Pops only when the top entry belongs to container, and otherwise leaves the stack
        /// unchanged.
        /// </summary>
        public void CloseDialogEvents(IDialogContainer container)
        {
            if (eventStack.Any())
            {
                var element = eventStack.Peek();
                if (ReferenceEquals(element.Key, container))
                {
                    eventStack.Pop();
                }
            }
        }

        internal bool IsNeeded => eventStack.Any();

        public void CloseDialog(IDialogContainer container)
        {
            CloseDialogEvents(container);
        }
    }
}
