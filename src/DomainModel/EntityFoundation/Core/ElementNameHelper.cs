using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// This static class contains helper methods for handling naming of elements in ZalmeRa.
    /// </summary>
    public static class ElementNameHelper
    {
        #region Constants

        /// <summary>
        /// The maximum length of an identifier in Autosar.
        /// </summary>
        public const int cIdentifierMaximumLength = 128;

        #endregion //Constants

        #region Help Methods

        /// <summary>
        /// Generates a unique name starting with the given prefix.
        /// </summary>
        /// <param name="namePrefix">The prefix of the name to generate.</param>
        /// <param name="proposalName">A proposal name that should be tried first.</param>
        /// <param name="containingList">A list of all elements that could get relevant to determine the default name.</param>
        /// <returns>The new name.</returns>
        private static string GenerateDefaultName(string namePrefix,
            string proposalName, 
            IEnumerable<IReferrable> containingList)
        {
            // With a null or empty containing list, the proposal (or the prefix) is always
            // returned unchanged.
            bool proposalNameExists = false;
            int highestIndex = 0;
            if (string.IsNullOrEmpty(proposalName))
            {
                proposalName = namePrefix;
            }

            if (containingList != null)
            {
                foreach (IReferrable item in containingList)
                {
                    if (item?.ShortName.Value != null)
                    {
                        // The proposal counts as taken only on an exact, case-sensitive match with
                        // an existing short name.
                        proposalNameExists = proposalNameExists || item.ShortName.Value.Equals(proposalName);
                        // StartsWith here uses the current culture. Any sibling whose name begins
                        // with the prefix can raise the next free index.
                        if (item.ShortName.Value.StartsWith(namePrefix))
                        {
                            // parse the containing index of the short name
                            string restString = item.ShortName.Value.Substring(namePrefix.Length);
                            int newHighestIndex;
                            // A numeric suffix such as "Port7" pushes the next index to at least
                            // 8. The next index is one past the largest number seen, not the first
                            // gap.
                            if ((int.TryParse(restString, out newHighestIndex)))
                            {
                                if (newHighestIndex >= highestIndex)
                                {
                                    highestIndex = newHighestIndex + 1;
                                }
                            }
                            else if (item.ShortName.Value.Length == namePrefix.Length
                                     && highestIndex == 0)
                            {
                                highestIndex = 1;
                            }
                        }
                    }
                }
            }

            // The proposal wins whenever no sibling has exactly that name, even if it does not
            // start with the prefix.
            if (!proposalNameExists)
            {
                return proposalName;
            }

            // Name methode (prefix + number)
            if (highestIndex == 0)
            {
                highestIndex++;
            }
            return namePrefix + highestIndex.ToString();
        }

        #endregion //Help Methods

        #region Public Methods

        /// <summary>
        /// Creates a new default name for a project if the project name is not valid for an .arxml or an project name.
        /// </summary>
        /// <param name="projectNameProposal">The proposed project name.</param>
        /// <returns>A default project name.</returns>
        public static string CreateNewProjectName(string projectNameProposal)
        {
            // Spaces are removed before the other disallowed characters, so the result can still
            // be empty.
            projectNameProposal = projectNameProposal.Replace(" ", string.Empty);
            foreach (char c in ElementCheckResultHelper.CharactersNotAllowedInName)
            {
                projectNameProposal = projectNameProposal.Replace(c.ToString(CultureInfo.InvariantCulture), string.Empty);
            }
            if (projectNameProposal.Length > cIdentifierMaximumLength)
            {
                // The name is cut to 127 chars, one below the maximum, whenever it is longer than
                // 128.
                projectNameProposal = projectNameProposal.Substring(0, cIdentifierMaximumLength - 1);
            }
            // An input made only of spaces and disallowed characters falls back to the fixed name.
            if (string.IsNullOrEmpty(projectNameProposal))
            {
                projectNameProposal = "NewProject";
            }
            return projectNameProposal;
        }

        /// <summary>
        /// This methods creates a unique name for new children of this AUTOSAR element.
        /// </summary>
        /// <param name="owner">The owner of the <see cref="OwnedElementsCollection"/> the new name should be unique for.</param>
        /// <param name="namePrefix">The prefix of the new name. The method will append a number at the end of this prefix to make it unique.</param>
        /// <param name="proposalName">A proposal for the name which should be tried first.</param>
        /// <returns>An unique name.</returns>
        public static string CreateNewDefaultName(this IBaseElement owner, string namePrefix, string proposalName = null)
        {
            // A proposal is kept only when it is a valid AUTOSAR identifier and no owned
            // referrable already uses it. Otherwise a generated name replaces it.
            if (!ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName)
                || owner != null && owner.OwnedEntities.OfType<IReferrable>().ContainsKey(proposalName))
            {
                if (namePrefix == null)
                    namePrefix = string.Empty;
                
                return owner.CreateNewDefaultNameCIdentifier(namePrefix, proposalName);                
            }
            
            return proposalName;
        }

        /// <summary>
        /// Creates a new unique C identifier in a given owner element by appending an numeric index to the name prefix.
        /// </summary>
        /// <remarks>The method occurs in an optionally provided collection of elements to check uniqueness.</remarks>
        /// <param name="owner">The owner element to request the <see cref="IBaseElement.OwnedEntities"/>.</param>
        /// <param name="namePrefix">A prefix for the name to generate.</param>
        /// <param name="proposalName">The proposal that should be checked first.</param>
        /// <param name="containingLists">A collection of additional collections of elements that also contain elements
        /// to check while generating a name.</param>
        /// <returns>The newly generated name.</returns>
        public static string CreateNewDefaultNameCIdentifier(this IBaseElement owner, string namePrefix, string proposalName, params IEnumerable[] containingLists)
        {
            String generatedName;

            IEnumerable<IReferrable> containingList = null;
            if (owner != null)
            {
                // ToList takes a snapshot of the owner's entities, so the later Concat calls do
                // not re-enumerate the live collection.
                containingList = owner.OwnedEntities.OfType<IReferrable>().ToList();
            }
            if (containingLists != null)
            {
                for (int count = 0; count < containingLists.Length; count++)
                {
                    if (containingLists[count] != null)
                    {
                        if (containingList == null)
                        {
                            // Every extra collection is cast to IReferrable. An element of another
                            // type makes the cast fail when the sequence is enumerated.
                            containingList = containingLists[count].Cast<IReferrable>().ToList();
                        }
                        else
                        {
                            // Concat is deferred, so these lists are enumerated again on every
                            // GenerateDefaultName call below.
                            containingList = containingLists[count].Cast<IReferrable>().Concat(containingList);
                        }
                    }
                }
            }

            generatedName = GenerateDefaultName(namePrefix, proposalName, containingList);

            // A prefix or proposal that is too long or invalid produces an invalid generated name.
            // The fallbacks below then shorten the base and leave 6 chars for the index.
            if (ElementCheckResultHelper.IsStringAutosarIdentifier(generatedName))
            {
                return generatedName;
            }

            // Try shortening the proposal name
            if (!string.IsNullOrEmpty(proposalName) && owner.ShortenNameToCIdentifier(ref proposalName, 6))
            {
                return GenerateDefaultName(proposalName, null, containingList);
            }

            // Try shortening the name prefix
            if (!string.IsNullOrEmpty(namePrefix) && owner.ShortenNameToCIdentifier(ref namePrefix, 6))
            {
                return GenerateDefaultName(namePrefix, null, containingList);
            }

            // Create the default name with default prefix
            return GenerateDefaultName("Default", null, containingList);
        }

        /// <summary>
        /// Returns the name for a copy of the specified original name.
        /// </summary>
        /// <param name="owner">Owner for the new name.</param>
        /// <param name="originalName">The original name.</param>
        /// <returns>Name for a copy of the specified original name.</returns>
        public static string CreateNewDefaultNameCopy(this IBaseElement owner, string originalName)
        {
            return owner.CreateNewDefaultNameCopyCIdentifier(originalName);
        }

        /// <summary>
        /// Returns the name prefix of the copy of an element for the specified copy (1-based index).
        /// </summary>
        /// <param name="counter">The 1-based index for the copy.</param>
        /// <returns>The name prefix for the possible copy with the specified 1-based index.</returns>
        private static string CreateNewDefaultNameCopyGetPrefixCIdentifier(int counter)
        {
            // The first copy gets no number (prefix + "_"), later copies get prefix + counter +
            // "_". Counter 1 yields "<part1>_", counter 3 yields "<part1>3_".
            string prefix = Properties.EntityFoundationProperties.EntityFoundationResources.CopyOfElementNamePrefixPart1.TrimEnd('_');
            if (counter == 1)
            {
                // Returns the prefix "CopyOf", that is, without the number.
                prefix = prefix + "_";
            }
            else
            {
                // Returns the prefix "CopyOf[counter]".
                prefix = prefix + counter.ToString(CultureInfo.InvariantCulture) + "_";
            }

            return prefix;
        }

        /// <summary>
        /// Returns the name for a copy of the specified original name.
        /// </summary>
        /// <param name="owner">Owner for the new name.</param>
        /// <param name="originalName">The original name.</param>
        /// <returns>Name for a copy of the specified original name.</returns>
        public static string CreateNewDefaultNameCopyCIdentifier(this IBaseElement owner, string originalName)
        {
            DoAssert.IfArgumentNull(owner, "owner");
            DoAssert.IfArgumentNull(originalName, "originalName");

            // 9 chars are reserved for the copy prefix so that prefix plus name stays within 128.
            // Counters of 10 or more add an extra digit, which this reserve does not cover.
            int maxNameLength = ElementNameHelper.cIdentifierMaximumLength - 9;   // length: "CopyOf9_".Length
            // The original is shortened before the loop. Even the first candidate, the unchanged
            // name, can therefore differ from the input.
            originalName = ShortenString(originalName, maxNameLength, '_', 2);

            int counter = 1;
            string newName = originalName;
            // An empty original is returned as is, without any uniqueness check.
            if (!string.IsNullOrEmpty(originalName))
            {
                // The loop ends only at a name no owned referrable uses. The counter grows from 1
                // with no upper bound.
                while (owner.OwnedEntities.OfType<IReferrable>().ContainsKey(newName))
                {
                    newName = CreateNewDefaultNameCopyGetPrefixCIdentifier(counter) + originalName;
                    counter++;
                }
            }            

            return newName;
        }

        /// <summary>
        /// Creates a string of a port and its PortInterface name to be used directly as ShortName
        /// </summary>
        /// <param name="owner">Owner of the new element.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="interfaceName">Name of the PortInterface.</param>
        /// <returns>String merging two names - shortened if required</returns>
        public static string CreateNewAutosarPortName(this IBaseElement owner, string portName, string interfaceName)
        {
            return owner.CreateTwoPartCIdentifier(portName, interfaceName);
        }

        /// <summary>
        /// Creates a string of two parts fulfilling the C identifier limits.
        /// </summary>      
        /// <param name="owner">Owner of the new element.</param>
        /// <param name="firstPart">Name of the Port.</param>
        /// <param name="secondPart">Name of the PortInterface.</param>
        /// <returns>String merging two names - shortened if required</returns>
        public static string CreateTwoPartCIdentifier(this IBaseElement owner, string firstPart, string secondPart)
        {
            string twoPartName = firstPart + "_" + secondPart;
            if (ElementCheckResultHelper.IsStringAutosarIdentifier(twoPartName))
            {
                return twoPartName;
            }

            // The result of the shortening check is ignored. The returned name can still be
            // invalid or empty.
            owner.ShortenNameToCIdentifier(ref twoPartName);

            return twoPartName;
        }

        /// <summary>
        /// Gets a possible C identifier for a proposed name string and an optional offset that should be taken into account. And that string is
        /// considered invalid. The proposal name is shortened to the C identifier restrictions.
        /// </summary>
        /// <param name="owner">Owner of the element for which a name should be created.</param> 
        /// <param name="proposalName">Name proposal to modify the name that should be shortened to match a valid C identifier if necessary.</param>
        /// <param name="offsetForIndex">Number of chars to leave at the end of the proposed name if index is appended afterwards (default null to be 0).</param>
        /// <returns>Check result if shortening was successful.</returns>
        public static ElementCheckResult ShortenNameToCIdentifier(this IBaseElement owner, ref string proposalName, int? offsetForIndex = null)
        {
            // A missing or negative offset counts as 0, so the length limit is the full 128.
            if (!offsetForIndex.HasValue || offsetForIndex.Value < 0)
                offsetForIndex = 0;

            int nameLen = cIdentifierMaximumLength - offsetForIndex.Value;

            // Only a name that is both short enough and valid comes back unchanged.
            if (proposalName.Length <= nameLen && ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName))
            {
                return ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName);
            }

            // Removes invalid chars at the beginning of the name
            while (!string.IsNullOrEmpty(proposalName) && !ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName.Substring(0, 1)))
            {
                proposalName = proposalName.Substring(1);
            }
  
            // :NOTE: Currently there seems to be no need to check other invalid chars than the first one
            proposalName = ShortenString(proposalName, nameLen, '_', 2);

            // Low pass filter removes invalid chars at the end
            while (!string.IsNullOrEmpty(proposalName) && !ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName))
            {
                proposalName = proposalName.Substring(0, proposalName.Length - 1);
            }

            return ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName);
        }
        
        /// <summary>
        /// Shortens a given name to a limit lenth to contain up to sepCount separator chars.
        /// Inner chars can be modified and the valid remainings are outfitted to the len limit and sepCount seperator char limitation.
        /// </summary>
        /// <param name="sequence">Sequence the string is shortened that matches the limit restrictions and the seperator char count.</param>
        /// <param name="limit">Length of the resulting string that should be not exceeded.</param>
        /// <param name="seperator">Seperator char that must be included.</param>
        /// <param name="sepCount">Count of seperator chars that must be included.</param>
        /// <returns>The shortened string.</returns>
        private static string ShortenString(string sequence, int limit, char seperator, int sepCount)
        {
            // The string is returned unchanged when it already fits, when limit is 2 or less, or
            // when sepCount is negative.
            if (limit > 2 && sepCount >= 0 && sequence.Length > limit)
            {
                // Half the limit, minus half the separators rounded up, is kept from each end.
                // With limit 122 and two separators that is 61 - 1 = 60 chars per side, giving a
                // result of 60 + 2 + 60 = 122 chars. When limit is odd, the result can be one
                // shorter than limit.
                int charCount = (int)(Math.Floor((double)limit / 2) - Math.Ceiling(((double)sepCount) / 2));
                string newValue = sequence.Substring(0, charCount);
                for (int i = 0; i < sepCount; i++) newValue += seperator;
                newValue += sequence.Substring(sequence.Length - charCount);
                return newValue;
            }
            return sequence;
        }
        
        /// <summary>
        /// Checks if a proposed string value is a valid C identifier string.
        /// </summary>
        /// <param name="value">The proposed string value.</param>
        /// <returns>The reason of the <see cref="ElementCheckResult.Valid">valid</see> check result.</returns>
        public static ElementCheckResult CheckSetCIdentifierString(this String value)
        {
            return ElementCheckResultHelper.IsStringCIdentifier(value);
        }

        /// <summary>
        /// Checks if a proposed string value is a valid AUTOSAR identifier string.
        /// </summary>
        /// <param name="value">The proposed string value.</param>
        /// <returns>The reason of the <see cref="ElementCheckResult.Valid">valid</see> check result.</returns>
        public static ElementCheckResult CheckSetAutosarIdentifierString(this String value)
        {
            return ElementCheckResultHelper.IsStringAutosarIdentifier(value);
        }

        /// <summary>
        /// Checks if a proposed string value is a valid identifier string.
        /// </summary>
        /// <param name="errorObject">The related object for the <see cref="ElementCheckResult"/>.</param>
        /// <param name="propertyName">The related property name for the <see cref="ElementCheckResult"/>.</param>
        /// <param name="value">The proposed string value.</param>
        /// <returns>The reason of the <see cref="ElementCheckResult.Valid">valid</see> check result.</returns>
        public static ElementCheckResult CheckSetString(this BaseElement errorObject, string propertyName, String value)
        {
            return ElementCheckResultHelper.IsStringAutosarIdentifier(value);
        }

        /// <summary>
        /// Checks if the name of an element is unique in the context of siblings of the element.
        /// </summary>
        /// <param name="owner">
        /// The owner of the <see cref="OwnedElementsCollection"/> the short name of the given item should be unique for.
        /// </param>
        /// <param name="item">
        /// The item the name should be checked for.
        /// </param>
        /// <returns>True if the name is unique within its context, otherwise false.</returns>
        public static bool CheckUniqueName(this IBaseElement owner, IReferrable item)
        {
            // The item's short name must be non-null, or this dereference fails.
            return owner.CheckUniqueName(item, item.ShortName.Value);
        }

        /// <summary>
        /// Checks if a given name is unique in the context of siblings of an IReferrable element.
        /// </summary>
        /// <param name="owner">
        /// The owner of the <see cref="OwnedElementsCollection"/> the short name of the given item should be unique for.
        /// </param>
        /// <param name="item">
        /// The item the name should be checked for.
        /// </param>
        /// <param name="name">
        /// The name to be checked for.
        /// </param>
        /// <returns>True if the name is unique within its context, otherwise false.</returns>
        public static bool CheckUniqueName(this IBaseElement owner, IReferrable item, string name)
        {
            foreach (IReferrable sibling in owner.OwnedEntities.OfType<IReferrable>())
            {
                // A sibling conflicts only if it is a different object with the same name and a
                // different SdId. An object with the same SdId is treated as the item itself.
                if (!ReferenceEquals(item, sibling) && sibling.ShortName.Value == name && sibling.SdId != item.SdId)
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Gets the texts that name an element in messages.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="name">The short name of a referrable, else the element type.</param>
        /// <param name="identifier">The AUTOSAR path of the element, or of its closest referrable
        /// owner followed by the element type; it needs the element to be in the model.</param>
        public static void GetMessageInfos(IBaseElement element, out string name, out string identifier)
        {
            name = null;
            identifier = null;
            if (element == null)
            {
                return;
            }

            var referrable = element as IReferrable;
            name = referrable?.ShortName.Value;
            if (string.IsNullOrEmpty(name))
            {
                name = element.ElementType;
            }

            IBaseElement current = element;
            while (current != null && !(current is IReferrable))
            {
                current = current.Owner;
            }

            identifier = current == null ? element.ElementType
                : current == element ? referrable.AUTOSARPathName
                : ((IReferrable)current).AUTOSARPathName + " (" + element.ElementType + ")";
        }
        #endregion //Public Methods
    }
}
