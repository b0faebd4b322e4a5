namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.Collections.Generic;

    /// <summary>
    /// Name lookups in the members owned by an element (only the lookup the name helpers use is kept;
    /// the element-equality forms would hide LINQ's Contains in this namespace).
    /// </summary>
    public static class OwnedMembersExtension
    {
        public static bool ContainsKey(this IEnumerable<IReferrable> ownedMembers, string key)
        {
            foreach (IReferrable item in ownedMembers)
            {
                // Ordinal, case-sensitive comparison; an item whose ShortName is null throws.
                if (item.ShortName.Value == key)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
