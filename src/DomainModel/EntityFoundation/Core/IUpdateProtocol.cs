using System.Collections;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
   /// <summary>
   /// DeepUpdateStarted and DeepUpdateEnded must be paired so that notifications come back on.
   /// </summary>
   public interface IUpdateProtocol : IDictionary
   {
      //! Stores a link to the target within the history when an OR is created during an Update
      void AddUpdatePartners(IBaseElement source, IBaseElement target);
      //! Hooks up the History references during deep first updating
      void UpdateObjectReferences(List<ObjectReference> list);
      //! Disables Notifications of the update protocol during update
      void DeepUpdateStarted(BaseElement rootElement);
      //! Re-enables Notifications of the update protocol
      void DeepUpdateEnded();
   }
}
