/*
 * Offers calls for recording property, field, list and event changes and for suspending and
 * resuming recording, but every method body is empty, so each call returns at once, records
 * nothing and keeps no state.
 */
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    public sealed class VoidUndoRedoWrapper
    {
        public void CreatePropertyChangeCommand(BaseElement owner, string propertyName, object oldValue, object newValue)
        {
        }

        public void CreateFieldChangeCommand(BaseElement owner, string fieldName, object oldValue, object newValue)
        {
        }

        public void CreateListRemoveCommand(System.Collections.IList list, object valueToAdd)
        {
        }

        public void CreateListAddCommand(System.Collections.IList list, object valueToRemove)
        {
        }

        public void CreateEventAddCommand(object caller,string handlerListName, object handlerToAdd)
        {
        }

        public void CreateEventRemoveCommand(object caller,string handlerListName, object handlerToRemove)
        {
        }

        /// <summary>
        /// No counter is kept, so Suspend and Resume calls need not be paired or ordered.
        /// </summary>
        public void SuspendRecording()
        {
        }

        public void ResumeRecording()
        {
        }

    }
}
