/*
 * Declares AnyInstanceRef's base type and interfaces, and compares two instance references: they
 * match when their target references are equal by contents and their context element reference
 * lists hold equal contents in the same order.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    [DataContract(IsReference = true)]
    public partial class AnyInstanceRef : ARObject, IAnyInstanceRef, IAtpInstanceRef, ISplitCarrier, ISplittable
    {
        /// <summary>
        /// Checks whether targetRef contents and contextElementRefs contents are equal.
        /// </summary>
        /// <param name="rhs">The AnyInstanceRef to compare this one to</param>
        /// <returns>True if contents are equal</returns>
        public bool SplitkeyEquals(ISplitkeyComparable rhs)
        {
            // A null argument or this same instance gives false, so an element never matches
            // itself.
            if (rhs == null || rhs == this)
            {
                return false;
            }

            // Any argument that is not an AnyInstanceRef makes this cast throw
            // InvalidCastException.
            var otherRef = (AnyInstanceRef)rhs;
            return TargetRef.AUTOSARReference.ContentsEquals(otherRef.TargetRef.AUTOSARReference) &&
                   CompareContextReferenceListContents(
                       ContextElementRef.AUTOSARReferences, 
                       otherRef.ContextElementRef.AUTOSARReferences);
        }

        /// <summary>
        /// Order matters: [a, b] and [b, a] differ even if they hold the same references.
        /// </summary>
        public static bool CompareContextReferenceListContents(
            IEnumerable<ObjectReferenceState> l, 
            IEnumerable<ObjectReferenceState> r)
        {
            using var lIter = l.GetEnumerator();
            using var rIter = r.GetEnumerator();
            while (true)
            {
                // Both sequences advance in lockstep, one element per step.
                var hasLeft = lIter.MoveNext();
                var hasRight = rIter.MoveNext();
                if (!hasLeft || !hasRight)
                {
                    // When either runs out, the lists match only if both ran out together; two
                    // empty lists give true, while [a, b] against [a] gives false.
                    return hasLeft == hasRight;
                }
                if (!lIter.Current.ContentsEquals(rIter.Current))
                {
                    return false;
                }
            }
        }
    }
}
