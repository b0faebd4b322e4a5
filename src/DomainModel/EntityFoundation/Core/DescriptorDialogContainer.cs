/*
 * Tracks the dialog-scoped value of one descriptor while nested dialogs are open. Each stack entry
 * pairs a dialog container with the value set inside it, and GetValue returns the top entry or,
 * when there is none, the original value. SetValue replaces the top entry when it belongs to the
 * same dialog and registers the owner descriptor with that dialog. Commit hands the top value down
 * to the parent dialog and gives it out as final only when there is no parent. Cancel drops the
 * top entry and queues dictionary updates on the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    public class DescriptorDialogContainer<TValueType>
    {
        internal TValueType OriginalElement { get; }
        private readonly ITransactionDescriptor owner;
        private readonly Stack<KeyValuePair<IDialogContainer, TValueType>> descriptorStack = new();


        public DescriptorDialogContainer(ITransactionDescriptor descriptor, TValueType originalElement)
        {
            owner = descriptor;
            OriginalElement = originalElement;
        }

        /// <summary>
        /// IsModified and IsNeeded both test only for a non-empty stack.
        /// </summary>
        internal bool IsModified => descriptorStack.Any();

        internal bool IsNeeded => descriptorStack.Any();

        internal bool IsCommitted { get; private set; }

        internal void SetValue(IDialogContainer dc, TValueType value)
        {
            if (dc is null)
            {
                throw new ArgumentNullException(nameof(dc));
            }

            // Only the top entry is replaced, so setting a value twice in the same dialog keeps
            // one entry, while a value set in an outer dialog stays below it for a later cancel to
            // restore.
            if (descriptorStack.Any() && ReferenceEquals(descriptorStack.Peek().Key, dc))
            {
                descriptorStack.Pop();
            }

            descriptorStack.Push(new KeyValuePair<IDialogContainer, TValueType>(dc, value));
            dc.AddDescriptor(owner);
        }

        internal TValueType GetValue()
        {
            if (IsModified)
            {
                return descriptorStack.Peek().Value;
            }

            return OriginalElement;
        }

        /// <summary>
        /// Returns true only when the top entry belongs to dc and dc has no parent. For example,
        /// with entries [outer: A, inner: B], committing inner pops B, replaces the outer entry
        /// with (outer, B) and returns false; committing outer next pops it and yields B.
        /// </summary>
        internal bool Commit(IDialogContainer dc, out TValueType value)
        {
            if (descriptorStack.Any())
            {
                try
                {
                    var element = descriptorStack.Peek();
                    if (ReferenceEquals(element.Key, dc))
                    {
                        descriptorStack.Pop();
                        if (descriptorStack.Any())
                        {
                            if (ReferenceEquals(descriptorStack.Peek().Key, dc.PreviousDialogContainer))
                            {
                                descriptorStack.Pop();
                            }

                            descriptorStack.Push(new KeyValuePair<IDialogContainer, TValueType>(dc.PreviousDialogContainer, element.Value));
                        }
                        else if (dc.PreviousDialogContainer != null)
                        {
                            descriptorStack.Push(new KeyValuePair<IDialogContainer, TValueType>(dc.PreviousDialogContainer, element.Value));
                        }
                        else
                        {
                            value = element.Value;
                            IsCommitted = true;
                            return true;
                        }
                    }
                }
                finally
                {
                    // Whenever the stack was non-empty, the parent dialog is also told about this
                    // descriptor, so it will commit or roll back the value when it closes.
                    dc.PreviousDialogContainer?.AddDescriptor(owner);
                }
            }

            // Reached when the stack is empty, when the top entry belongs to another dialog, or
            // when the value was passed to the parent.
            value = default;
            return false;
        }

        internal void Cancel(IDialogContainer dc)
        {
            if (descriptorStack.Any())
            {
                var element = descriptorStack.Peek();
                if (ReferenceEquals(element.Key, dc))
                {
                    descriptorStack.Pop();
                    // This is the value that becomes current again: the next entry down, or the
                    // original when the stack is now empty; values that are not IEntityId give
                    // null here.
                    IEntityId prevValue;
                    if (descriptorStack.Any())
                    {
                        prevValue = descriptorStack.Peek().Value as IEntityId;
                    }
                    else
                    {
                        prevValue = OriginalElement as IEntityId;
                    }

                    // The discarded value is queued for removal from the element dictionaries
                    // unless this descriptor is the Owner property, and the restored value is
                    // queued for adding; DialogContainer applies both lists only after rollback.
                    if (element.Value is IEntityId newValue && !((BaseDescriptor)owner).PropertyName.Equals(nameof(IBaseElement.Owner)))
                    {
                        dc.RemoveElementFromDictionary(newValue);
                    }

                    if (prevValue != null)
                    {
                        dc.AddElementToDictionary(prevValue);
                    }
                }
            }
        }
    }
}
