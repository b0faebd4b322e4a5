/*
 * Keeps event subscriptions for an owner element apart for each dialog container that was current
 * when they were made, with one stack per event whose entries pair a container with that
 * container's combined delegate. Adding or removing a handler changes only the top entry, and only
 * when it belongs to the container from DialogContainer.GetActualContainer(); otherwise an add
 * pushes a new entry. The getters return the top delegate only to that same container, so an outer
 * dialog's handlers are hidden while an inner one is on top. Closing a container pops its top
 * entries, which uncovers the previous level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Wraps the property-changed and Notify events of one BaseElement; each registration casts the
    /// owner to IDialogEvents.
    /// </summary>
    public class DialogEvents
    {
        /// <summary>
        /// Registers the owner with the container that is current at construction, before any
        /// handler exists; a BaseElement that does not implement IDialogEvents makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public DialogEvents(BaseElement element)
        {
            DialogContainer.GetActualContainer().AddDialogEvents((IDialogEvents)element);
            this.owner = element;
        }

        readonly BaseElement owner;

        /// <summary>
        /// Each entry pairs a container with the combined delegate added while it was current.
        /// Example: container A adds h1, then B becomes current and adds h2, giving [(A,h1),(B,h2)]
        /// with B on top; closing B pops its entry and h1 is visible again.
        /// </summary>
        readonly Stack<KeyValuePair<IDialogContainer, PropertyChangedEventHandler>> propertyChangedEventHandlerStack = new Stack<KeyValuePair<IDialogContainer, PropertyChangedEventHandler>>();

        internal event PropertyChangedEventHandler PropertyChangedEvent
        {
            add
            {
                PropertyChangedEventHandler eventHandler = null;
                // The top entry is taken over only if it belongs to the current container; if it
                // belongs to another one, the new entry starts empty, even when a deeper entry
                // belongs to the current container.
                if (propertyChangedEventHandlerStack.Any())
                {
                    KeyValuePair<IDialogContainer, PropertyChangedEventHandler> savedHandler = propertyChangedEventHandlerStack.Peek();
                    if (savedHandler.Key == DialogContainer.GetActualContainer())
                    {
                        propertyChangedEventHandlerStack.Pop();
                        eventHandler = savedHandler.Value;
                    }
                }
                // Delegate equality compares target and method, so adding the same handler twice
                // in one container keeps a single copy, and one remove then detaches it.
                if (eventHandler is null || !eventHandler.GetInvocationList().Contains(value))
                {
                    eventHandler += value;
                }
                // The updated delegate goes back on top, tagged with the current container; it
                // either replaces the popped entry or stacks over another container's entry.
                propertyChangedEventHandlerStack.Push(new KeyValuePair<IDialogContainer, PropertyChangedEventHandler>(DialogContainer.GetActualContainer(), eventHandler));
                // Registers the owner again after every change, so the container that now owns the
                // top entry has it among its dialog events.
                DialogContainer.GetActualContainer().AddDialogEvents((IDialogEvents)this.owner);
            }
            remove
            {
                // Removing when there are no entries does nothing.
                if (!propertyChangedEventHandlerStack.Any())
                {
                    return;
                }
                KeyValuePair<IDialogContainer, PropertyChangedEventHandler> savedHandler = propertyChangedEventHandlerStack.Peek();
                // Only the current container's own top entry changes; a remove while another
                // container's entry is on top does nothing, and the handler stays attached.
                if (savedHandler.Key == DialogContainer.GetActualContainer())
                {
                    propertyChangedEventHandlerStack.Pop();
                    PropertyChangedEventHandler eventHandler = savedHandler.Value;
                    eventHandler -= value;
                    // The entry is pushed back even when the subtraction leaves null, so after the
                    // last handler is removed the stack still holds an entry and IsNeeded stays
                    // true until the container is closed.
                    propertyChangedEventHandlerStack.Push(new KeyValuePair<IDialogContainer, PropertyChangedEventHandler>(DialogContainer.GetActualContainer(), eventHandler));
                    DialogContainer.GetActualContainer().AddDialogEvents((IDialogEvents)this.owner);
                }
            }
        }

        /// <summary>
        /// Returns the delegate to invoke for the current container, or null when the stack is
        /// empty or its top belongs to another container; raising from an outer dialog while an
        /// inner one is on top therefore reaches no handlers.
        /// </summary>
        internal PropertyChangedEventHandler GetActualPropertyChangedEventHandler()
        {
            if (propertyChangedEventHandlerStack.Any())
            {
                KeyValuePair<IDialogContainer, PropertyChangedEventHandler> savedHandler = propertyChangedEventHandlerStack.Peek();
                if (savedHandler.Key == DialogContainer.GetActualContainer())
                {
                    return savedHandler.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same per-container layout as the property-changed stack and holds the Notify
        /// delegates.
        /// </summary>
        readonly Stack<KeyValuePair<IDialogContainer, EventHandler>> notifyDeletedStack = new Stack<KeyValuePair<IDialogContainer, EventHandler>>();

        /// <summary>
        /// Public counterpart of PropertyChangedEvent that works on the Notify stack with the same
        /// add, remove and duplicate rules.
        /// </summary>
        public event EventHandler Notify
        {
            add
            {
                EventHandler eventHandler = null;
                if (notifyDeletedStack.Any())
                {
                    KeyValuePair<IDialogContainer, EventHandler> savedHandler = notifyDeletedStack.Peek();
                    if (savedHandler.Key == (IDialogContainer)DialogContainer.GetActualContainer())
                    {
                        notifyDeletedStack.Pop();
                        eventHandler = savedHandler.Value;
                    }
                }
                if (eventHandler is null || !eventHandler.GetInvocationList().Contains(value))
                {
                    eventHandler += value;
                }
                notifyDeletedStack.Push(new KeyValuePair<IDialogContainer, EventHandler>(DialogContainer.GetActualContainer(), eventHandler));
                DialogContainer.GetActualContainer().AddDialogEvents((IDialogEvents)this.owner);
            }
            remove
            {
                if (!notifyDeletedStack.Any())
                {
                    return;
                }
                KeyValuePair<IDialogContainer, EventHandler> savedHandler = notifyDeletedStack.Peek();
                if (savedHandler.Key == (IDialogContainer)DialogContainer.GetActualContainer())
                {
                    notifyDeletedStack.Pop();
                    EventHandler eventHandler = savedHandler.Value;
                    eventHandler -= value;
                    notifyDeletedStack.Push(new KeyValuePair<IDialogContainer, EventHandler>(DialogContainer.GetActualContainer(), eventHandler));
                    DialogContainer.GetActualContainer().AddDialogEvents((IDialogEvents)this.owner);
                }
            }
        }

        /// <summary>
        /// Returns the Notify delegate of the current container's top entry, or null under the same
        /// conditions as the property-changed getter.
        /// </summary>
        internal EventHandler GetNotifyDeletedEventHandler()
        {
            if (notifyDeletedStack.Any())
            {
                KeyValuePair<IDialogContainer, EventHandler> savedHandler = notifyDeletedStack.Peek();
                if (savedHandler.Key == (IDialogContainer)DialogContainer.GetActualContainer())
                {
                    return savedHandler.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Each stack is checked on its own and popped only if its top entry belongs to the given
        /// container; when that container is not on top, that stack is left unchanged.
        /// </summary>
        public void CloseDialogEvents(IDialogContainer container)
        {
            if (propertyChangedEventHandlerStack.Any<KeyValuePair<IDialogContainer, PropertyChangedEventHandler>>() && propertyChangedEventHandlerStack.Peek().Key == container)
            {
                propertyChangedEventHandlerStack.Pop();
            }
            if (notifyDeletedStack.Any<KeyValuePair<IDialogContainer, EventHandler>>() && notifyDeletedStack.Peek().Key == container)
            {
                notifyDeletedStack.Pop();
            }
        }

        /// <summary>
        /// True while either stack still holds an entry, including entries whose delegate has
        /// become null.
        /// </summary>
        internal bool IsNeeded => propertyChangedEventHandlerStack.Any<KeyValuePair<IDialogContainer, PropertyChangedEventHandler>>() || notifyDeletedStack.Any<KeyValuePair<IDialogContainer, EventHandler>>();

        /// <summary>
        /// Has the same effect as CloseDialogEvents.
        /// </summary>
        public void CloseDialog(IDialogContainer container)
        {
            CloseDialogEvents(container);
        }
    }

    /// <summary>
    /// Applies the same per-container stack scheme to a single collection-changed event of an
    /// ITransactionDescriptor owner.
    /// </summary>
    internal class DialogListDescriptorEvents
    {
        public DialogListDescriptorEvents(ITransactionDescriptor element)
        {
            this.owner = element;
            // The owner is registered directly, without a cast, both at construction and after
            // each change.
            DialogContainer.GetActualContainer().AddDialogEvents(this.owner);
        }

        readonly ITransactionDescriptor owner;

        readonly Stack<KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler>> eventStack = new Stack<KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler>>();

        /// <summary>
        /// Add and remove follow the rules of DialogEvents.PropertyChangedEvent: the current
        /// container's top entry is reused, each handler is kept once, and removal touches only
        /// that entry.
        /// </summary>
        internal event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChangedEvent
        {
            add
            {
                System.Collections.Specialized.NotifyCollectionChangedEventHandler eventHandler = null;
                if (eventStack.Any())
                {
                    KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler> savedHandler = eventStack.Peek();
                    if (savedHandler.Key == DialogContainer.GetActualContainer())
                    {
                        eventStack.Pop();
                        eventHandler = savedHandler.Value;
                    }
                }
                if (eventHandler is null || !eventHandler.GetInvocationList().Contains(value))
                {
                    eventHandler += value;
                }
                eventStack.Push(new KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler>(DialogContainer.GetActualContainer(), eventHandler));
                DialogContainer.GetActualContainer().AddDialogEvents(this.owner);
            }
            remove
            {
                if (!eventStack.Any())
                {
                    return;
                }
                KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler> savedHandler = eventStack.Peek();
                if (savedHandler.Key == DialogContainer.GetActualContainer())
                {
                    eventStack.Pop();
                    System.Collections.Specialized.NotifyCollectionChangedEventHandler eventHandler = savedHandler.Value;
                    eventHandler -= value;
                    eventStack.Push(new KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler>(DialogContainer.GetActualContainer(), eventHandler));
                    DialogContainer.GetActualContainer().AddDialogEvents(this.owner);
                }
            }
        }

        /// <summary>
        /// Returns the collection-changed delegate of the current container's top entry, or null
        /// when the stack is empty or another container is on top.
        /// </summary>
        internal System.Collections.Specialized.NotifyCollectionChangedEventHandler GetActualPropertyChangedEventHandler()
        {
            if (eventStack.Any())
            {
                KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler> savedHandler = eventStack.Peek();
                if (savedHandler.Key == DialogContainer.GetActualContainer())
                {
                    return savedHandler.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Pops the top entry only when it belongs to the given container.
        /// </summary>
        public void CloseDialogEvents(IDialogContainer container)
        {
            if (eventStack.Any<KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler>>() && eventStack.Peek().Key == container)
            {
                eventStack.Pop();
            }
        }

        internal bool IsNeeded => eventStack.Any<KeyValuePair<IDialogContainer, System.Collections.Specialized.NotifyCollectionChangedEventHandler>>();

        public void CloseDialog(IDialogContainer container)
        {
            CloseDialogEvents(container);
        }
    }
}
