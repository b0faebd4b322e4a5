/*
 * Extension helpers that test whether a collection of model elements holds a given element, either
 * by the == operator, by the SdId identifier or by short name. ContainsValueOrID builds on
 * Contains and falls back to an SdId scan, and ContainsValue forwards to ContainsValueOrID. Each
 * loop casts items to a concrete element type, so an item of any other type throws
 * InvalidCastException.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.Collections
{
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using System.Collections.Generic;

    public static class OwnedMembersExtension
    {
        /// <summary>
        /// Compares each member with == and stops at the first match; an empty sequence returns
        /// false.
        /// </summary>
        public static bool Contains(this IEnumerable<IReferrable> ownedMembers, Referrable value)
        {
            foreach (Referrable item in ownedMembers)
            {
                if (item == value)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool Contains(this IEnumerable<IBaseElement> ownedEntities, BaseElement value)
        {
            foreach (BaseElement item in ownedEntities)
            {
                if (item == value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tries the == match first, then accepts any member whose SdId equals value's SdId, so a
        /// different object with the same identifier still counts.
        /// </summary>
        public static bool ContainsValueOrID(this IEnumerable<IReferrable> ownedMembers, Referrable value)
        {
            if (Contains(ownedMembers, value))
            {
                return true;
            }

            foreach (BaseElement item in ownedMembers)
            {
                // If value is null, this throws once any member reaches the SdId check.
                if (item.SdId.Equals(value.SdId))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool ContainsKey(this IEnumerable<IReferrable> ownedMembers, string key)
        {
            foreach (IReferrable item in ownedMembers)
            {
                // Uses ordinal, case-sensitive string equality on the short name.
                if (item.ShortName.Value == key)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool ContainsValue(this IEnumerable<Referrable> ownedMembers, Referrable value)
        {
            // Passes an IEnumerable<Referrable> where IEnumerable<IReferrable> is expected, which
            // works through interface covariance.
            return ContainsValueOrID(ownedMembers, value);
        }
    }
}
