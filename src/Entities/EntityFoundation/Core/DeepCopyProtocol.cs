/*
 * Records a deep copy as a Hashtable from original elements to their copies, plus a dictionary of
 * object references whose targets could not yet be resolved. References are registered with their
 * original targets. UpdateUnresolvedObjectReferences then lets each one re-resolve against this
 * table. GetCopiedElement finds a copy by the original's SdId. The clone path first runs a forced
 * resolution, then performs the same update pass.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class DeepCopyProtocol : Hashtable, ICopyProtocol, ICloneProtocol
    {
        private Dictionary<ObjectReference, IBaseElement> unresolvedObjectReferences = new Dictionary<ObjectReference, IBaseElement>();

        public void AddUnresolvedObjectReference(ObjectReference reference, IBaseElement originalTarget)
        {
            // Dictionary.Add throws ArgumentException if the same reference is registered twice.
            UnresolvedObjectReferences.Add(reference, originalTarget);
        }

        public void UpdateUnresolvedObjectReferences()
        {
            foreach (var reference in UnresolvedObjectReferences.Keys)
            {
                reference.UpdateForDeepCopy(this);
            }
        }

        /// <summary>
        /// Scans every key linearly. It skips keys that are not elements and matches whose mapped
        /// value is not an element, and returns null when nothing matches.
        /// </summary>
        public IBaseElement GetCopiedElement(Guid originalId)
        {
            foreach (var key in this.Keys.OfType<IBaseElement>())
            {
                if (key.SdId.Equals(originalId))
                {
                    IBaseElement keyAsElement = this[key] as IBaseElement;
                    if (keyAsElement != null)
                    {
                        return keyAsElement;
                    }
                }
            }

            return null;
        }

        public IEnumerable<IBaseElement> ElementsWithUnresolvedORs
        {
            get
            {
                // Each unresolved reference is cast to IAmAChild, so a reference that is not a
                // child throws. Owners shared by several references appear once.
                return UnresolvedObjectReferences.Keys.Cast<IAmAChild>().Select(item => item.Owner).Distinct();
            }
        }

        internal Dictionary<ObjectReference, IBaseElement> UnresolvedObjectReferences
        {
            get
            {
                return this.unresolvedObjectReferences;
            }
        }

        void ICloneProtocol.ForceUnresolvedORefsToCloneOrOriginal()
        {
            // The static forced resolution runs before the per-reference update pass.
            ObjectReference.ForcedResolveForDeepCopy(this);
            foreach (var reference in this.UnresolvedObjectReferences.Keys)
            {
                reference.UpdateForDeepCopy(this);
            }
        }
    }
}
