using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// Utility class to store the position of a referrable during parsing
    /// </summary>
    public class ReferrableWithPosition
    {
        /// <summary>
        /// Initializes an instance
        /// </summary>
        /// <param name="referrable"></param>
        /// <param name="position"></param>
        internal ReferrableWithPosition(ARObject referrable, int position)
        {
            // Referrable and the position of this entry within the continuous sequence of parsed
            // elements.
            Referrable = referrable;
            Position = position;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object is not an ARObject.
        /// </summary>
        internal ReferrableWithPosition(IARObject referrable, int position)
            : this((ARObject)referrable, position)
        {

        }

        /// <summary>
        /// The referrable
        /// </summary>
        internal ARObject Referrable { get; }

        /// <summary>
        /// The position relative to the continous file
        /// </summary>
        internal int Position { get; private set; }

        /// <summary>
        /// Method to update the position to a new position
        /// </summary>
        /// <param name="position"></param>
        internal void MoveTo(int position)
        {
            // Only ReferrablesDictionary should call this, so that positions stay unique and
            // contiguous across all entries.
            Position = position;
        }
    }
}
