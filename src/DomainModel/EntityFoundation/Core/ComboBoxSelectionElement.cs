/*
 * Immutable-by-field value pairing a combo-box identifier with an element Guid, serialized through
 * its data-contract fields and compared by value. Two instances are equal when both fields match
 * and their runtime types are identical, and the == and != operators go through the same Equals.
 * The element itself is not held: Element looks it up by Guid in the current project on every
 * access.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    [DataContract]
    public class ComboBoxSelectionElement : IComboBoxSelectionElement
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)] private readonly ComboBoxSelectionElementIdEnum comboBoxId;
        [DataMember(EmitDefaultValue = false, IsRequired = false)] private readonly Guid elementId;

        protected bool Equals(ComboBoxSelectionElement other)
        {
            return comboBoxId == other.comboBoxId && elementId.Equals(other.elementId);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Comparing GetType instead of using an is test keeps a subclass instance from
            // equaling a base instance, so Equals stays symmetric.
            return obj.GetType() == GetType() && Equals((ComboBoxSelectionElement)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplication wrap rather than throw in a checked build; for
                // example an id value of 2 gives 794 before the XOR with the Guid hash.
                return ((int)comboBoxId * 397) ^ elementId.GetHashCode();
            }
        }

        public ComboBoxSelectionElement(ComboBoxSelectionElementIdEnum comboBoxId, Guid elementId)
        {
            this.comboBoxId = comboBoxId;
            this.elementId = elementId;
        }

        /// <inheritdoc />
        public ComboBoxSelectionElementIdEnum ComboBoxId => comboBoxId;

        /// <inheritdoc />
        public Guid ElementId => elementId;

        public IBaseElement Element => BaseElement.GetActualProject().GetObject<BaseElement>(ElementId);

        public static bool operator ==(ComboBoxSelectionElement a, ComboBoxSelectionElement b)
        {
            // This calls the static object.Equals, which handles null operands before reaching the
            // override, so comparing with null does not throw.
            return Equals(a, b);
        }

        public static bool operator !=(ComboBoxSelectionElement a, ComboBoxSelectionElement b)
        {
            return !Equals(a, b);
        }
    }
}
