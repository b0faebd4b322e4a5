/*
 * Dictionary-based copy contract: it finds a copy by the original's Guid and records object
 * references together with their original targets for UpdateUnresolvedObjectReferences.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
   public interface ICopyProtocol : IDictionary
   {
      void AddUnresolvedObjectReference(ObjectReference reference, IBaseElement originalTarget);
      IBaseElement GetCopiedElement(Guid originalId);
      void UpdateUnresolvedObjectReferences();
      IEnumerable<IBaseElement> ElementsWithUnresolvedORs { get; }
   }
}
