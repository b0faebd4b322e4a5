using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Provides helper functions for checking the common rules for a element.
    /// </summary>
    public static class ElementCheckResultHelper
    {
        /// <summary>
        /// Checks if the value is not negative.
        /// </summary>
        /// <typeparam name="DataType">The type of the parameter.</typeparam>
        /// <param name="value">The value to check.</param>
        /// <returns>The validation result.</returns>
        public static ElementCheckResult IsValueNotNegative<DataType>(DataType value) where DataType : System.IComparable
        {
            // Zero counts as valid, so only values strictly below zero fail. The comparison is
            // against the zero (default) value of the same type, and the result is true when the value sorts at or above
            // it.
            return new ElementCheckResult(value.CompareTo(default(DataType)) >= 0000,
                () => DomainModelMessage.InvalidFloatingPointValueMessage(),
                () => new InvalidFloatingPointValueException());
        }


        #region --------------------------------------------------------- check name rules ----------------------------------------------------------

        /// <summary>
        /// Characters that are not allowed in program objects names (see specification for program object names).
        /// </summary>
        private static char[] charactersNotAllowedInName = { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '%' };

        /// <summary>
        /// Gets the characters that are not allowed in program objects names (see specification for program object names).
        /// </summary>
        /// <remarks>
        /// If you add a character to this list you must also update the specification name rules and RTP file Name_1001
        /// </remarks>
        public static char[] CharactersNotAllowedInName
        {
            get
            {
                // Name checks reject any character in this array, so each entry added here forbids
                // that character in every program object name.
                return charactersNotAllowedInName;
            }
        }
        #endregion --------------------------------------------------------- check name rules ----------------------------------------------------------
    }
}
