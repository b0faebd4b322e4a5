using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Provides helper functions for checking the common rules for a element.
    /// </summary>
    public static class ElementCheckResultHelper
    {
        /// <summary>
        /// An AUTOSAR identifier: a letter followed by up to 127 letters, digits or underscores.
        /// </summary>
        private static readonly Regex autosarIdentifier = new Regex("^[a-zA-Z][a-zA-Z0-9_]{0,127}$", RegexOptions.Compiled);

        /// <summary>
        /// A C identifier: a letter or underscore followed by letters, digits or underscores.
        /// </summary>
        private static readonly Regex cIdentifier = new Regex("^[a-zA-Z_][a-zA-Z0-9_]*$", RegexOptions.Compiled);

        private static readonly ConcurrentDictionary<string, Regex> patterns = new ConcurrentDictionary<string, Regex>();

        /// <summary>
        /// A failed result whose message and exception tell the given text.
        /// </summary>
        private static ElementCheckResult Failure(string text, Func<string, Exception> exception)
        {
            return new ElementCheckResult(() => EntityFoundationMessages.AnyTextInfoMessage(text), () => exception(text));
        }

        /// <summary>
        /// Checks that the value, if set, matches the whole pattern (an XML schema pattern).
        /// </summary>
        /// <param name="value">The value to check; null counts as valid.</param>
        /// <param name="pattern">The pattern.</param>
        /// <returns>The validation result.</returns>
        public static ElementCheckResult StringConfirmsPattern(this string value, string pattern)
        {
            if (value == null || string.IsNullOrEmpty(pattern))
            {
                return ElementCheckResult.Empty;
            }

            var regex = patterns.GetOrAdd(pattern, p => new Regex("^(?:" + ExpandSchemaTypes(p) + ")$", RegexOptions.CultureInvariant));
            return regex.IsMatch(value)
                ? ElementCheckResult.Empty
                : Failure($"The value '{value}' does not match the pattern '{pattern}'.", t => new ArgumentException(t));
        }

        /// <summary>
        /// The generated patterns name the schema types NMTOKEN and NMTOKENS by the placeholders
        /// "for NMTOKEN" and "for NMTOKENS"; they stand for those types' own patterns.
        /// </summary>
        private static string ExpandSchemaTypes(string pattern)
        {
            const string nmtoken = @"[\w.\-:]+";
            return pattern.Replace("for NMTOKENS", nmtoken + @"(\s+" + nmtoken + ")*").Replace("for NMTOKEN", nmtoken);
        }

        /// <summary>
        /// Checks that the value, if set, has at most <paramref name="limit"/> characters.
        /// </summary>
        public static ElementCheckResult IsStringShorterThanSpecificLimit(this string value, int limit)
        {
            return value == null || value.Length <= limit
                ? ElementCheckResult.Empty
                : Failure($"The value '{value}' is longer than {limit} characters.", t => new ArgumentException(t));
        }

        /// <summary>
        /// Checks that the value is an AUTOSAR identifier (<c>[a-zA-Z][a-zA-Z0-9_]{0,127}</c>).
        /// </summary>
        public static ElementCheckResult IsStringAutosarIdentifier(this string value)
        {
            return value != null && autosarIdentifier.IsMatch(value)
                ? ElementCheckResult.Empty
                : Failure($"'{value}' is not a valid AUTOSAR identifier.", t => new ArgumentException(t));
        }

        /// <summary>
        /// Checks that the value is a C identifier.
        /// </summary>
        public static ElementCheckResult IsStringCIdentifier(this string value)
        {
            return value != null && cIdentifier.IsMatch(value)
                ? ElementCheckResult.Empty
                : Failure($"'{value}' is not a valid C identifier.", t => new ArgumentException(t));
        }

        /// <summary>
        /// Checks that the path is absolute (starts with '/').
        /// </summary>
        public static ElementCheckResult IsAbsoluteAUTOSARPath(this string path)
        {
            return path != null && path.StartsWith("/", StringComparison.Ordinal)
                ? ElementCheckResult.Empty
                : Failure($"'{path}' is not an absolute AUTOSAR path.", t => new ArgumentException(t));
        }

        /// <summary>
        /// Checks that the path is a non-empty AUTOSAR path, absolute or relative, whose parts are
        /// AUTOSAR identifiers.
        /// </summary>
        public static ElementCheckResult CheckAUTOSARPath(this string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return new ElementCheckResult(EntityFoundationMessages.ArPathEmptyMessage, () => new ArgumentException("The AUTOSAR path is empty."));
            }

            var parts = path.StartsWith("/", StringComparison.Ordinal) ? path.Substring(1).Split('/') : path.Split('/');
            return parts.All(p => autosarIdentifier.IsMatch(p))
                ? ElementCheckResult.Empty
                : Failure($"'{path}' is not a valid AUTOSAR path.", t => new ArgumentException(t));
        }

        /// <summary>
        /// Checks that one more item may be added: fails when the list holds <paramref name="maxOccurrence"/>
        /// items or more. 255 (the largest byte) stands for no limit.
        /// </summary>
        public static ElementCheckResult IsMaxOccurenceReached(IEnumerable list, int maxOccurrence)
        {
            if (list == null || maxOccurrence >= byte.MaxValue)
            {
                return ElementCheckResult.Empty;
            }

            int count = list is ICollection collection ? collection.Count : list.Cast<object>().Count();
            return count < maxOccurrence
                ? ElementCheckResult.Empty
                : Failure($"The list already holds the maximum of {maxOccurrence} items.", t => new InvalidOperationException(t));
        }

        /// <summary>
        /// Checks that the element is not deleted.
        /// </summary>
        public static ElementCheckResult IsElementDeleted(IBaseElement element)
        {
            return element == null || !element.IsDeleted
                ? ElementCheckResult.Empty
                : Failure($"The element '{element.ElementType}' is deleted.", t => new InvalidOperationException(t));
        }

        /// <summary>
        /// Checks that the property value is set (not null).
        /// </summary>
        public static ElementCheckResult IsPropertyNull(object value, string propertyName)
        {
            return value != null
                ? ElementCheckResult.Empty
                : Failure($"The property '{propertyName}' is not set.", t => new InvalidOperationException(t));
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
