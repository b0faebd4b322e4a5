/*
 * Hashtable mapping original elements to their copies during a deep copy, plus a side table of
 * references whose targets were still unresolved when recorded. Callers register such references
 * while copying, then have each update itself against this table once copying is done. The forced
 * variant first has AutosarReference resolve pending targets and then runs the same update pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    public sealed class DeepCopyProtocol : Hashtable, ICopyProtocol, ICloneProtocol
    {
        internal Dictionary<AutosarReference, IBaseElement> UnresolvedObjectReferences { get; } =
            new Dictionary<AutosarReference, IBaseElement>();

        public void AddUnresolvedObjectReference(AutosarReference reference, IBaseElement originalTarget)
        {
            // Dictionary.Add throws ArgumentException when the same reference is registered twice.
            UnresolvedObjectReferences.Add(reference, originalTarget);
        }

        public void UpdateUnresolvedObjectReferences()
        {
            // ToList snapshots the keys, so an update that changes the dictionary does not make
            // the enumeration throw.
            foreach (var reference in UnresolvedObjectReferences.Keys.ToList())
            {
                reference.UpdateForDeepCopy(this);
            }
        }

        public IBaseElement GetCopiedElement(Guid originalId)
        {
            // Linear scan over all keys: only IBaseElement keys are checked, matched by SdId, and
            // the first one whose value is also an IBaseElement wins; null means no copy was
            // recorded.
            foreach (var unknownObject in Keys.OfType<IBaseElement>())
            {
                if ( unknownObject.SdId.Equals(originalId))
                {
                    if (this[unknownObject] is IBaseElement element)
                    {
                        return element;
                    }
                }
            }

            return null;
        }

        void ICloneProtocol.ForceUnresolvedORefsToCloneOrOriginal()
        {

            AutosarReference.ForcedResolveForDeepCopy(this);

            foreach (var reference in UnresolvedObjectReferences.Keys.ToList())
            {
                reference.UpdateForDeepCopy(this);
            }
        }
    }
}
