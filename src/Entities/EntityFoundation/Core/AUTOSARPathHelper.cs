using torneTec.ZalmeRa.Components.Pool;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Provides helper methods.
    /// </summary>
    public static class AUTOSARPathHelper
    {
        /// <summary>
        /// The AUTOSAR path separator.
        /// </summary>
        public const string PathSeperator = "/";

        /// <summary>
        /// Determines whether this AUTOSAR path is absolute.
        /// </summary>
        /// <param name="path">The AUTOSAR path.</param>
        /// <returns>a value indicatig whether this AUTOSAR path is absolute</returns>
        public static bool IsAbsoluteAUTOSARPath(this string path)
        {
            // Absolute simply means a leading slash; there is no other validation of the path. A
            // null path throws, because this is an extension call on the string.
            return path.StartsWith(PathSeperator);
        }

        /// <summary>
        /// Itrator of the owner path until to the project (excluding the project).
        /// It is reverse order, so the last return is the one next to project.
        /// </summary>
        /// <param name="owner">The element</param>
        /// <returns>The itrator of all owners until to project excluding project</returns>
        private static IEnumerable<BaseElement> OwnerPath(this BaseElement owner)
        {
            // Iteration is deferred, so this check runs on the first MoveNext, not when OwnerPath
            // is called.
            DoAssert.IfArgumentNull(owner, "owner");

            while (owner != null)
            {
                // Stops before the project, so the project's name never becomes a path segment.
                if (owner is IProject)
                    yield break;

                yield return owner;
                // Walks from the element outwards, so the element itself comes first and the
                // top-level owner comes last.
                owner = owner.Owner;
            }

        }

        /// <summary>
        /// Find the child object of the given shortname
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="shortName"></param>
        /// <returns>the matched child or null</returns>
        private static IReferrable FindChild(this BaseElement owner, string shortName)
        {
            if (owner == null || string.IsNullOrEmpty(shortName))
                return null;

            // Reads at most two matches, which is enough to tell unique from ambiguous without
            // scanning every child.
            using (System.Collections.Generic.IEnumerator<IReferrable> e =
                owner.OwnedEntities.OfType<IReferrable>().Where((item) => { return shortName.Equals(item.ShortName.Value); }).GetEnumerator())
            {
                if (e.MoveNext())
                {
                    var current = e.Current;
                    // A second match makes the name ambiguous, and an ambiguous name is treated
                    // the same as not found.
                    if (e.MoveNext())
                    {
                        // "The child name is not unique."
                        return null;
                    }
                    else
                    {
                        return current;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Find the BaseElement by the given base name.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="baseName"></param>
        /// <returns>The base element or null when not found</returns>
        private static IReferenceBase FindReferenceBase(this BaseElement owner, string baseName)
        {
            // Packages are searched from the innermost owner outwards, so the nearest matching
            // reference base wins.
            using (System.Collections.Generic.IEnumerator<IARPackage> arPackage
              = owner.OwnerPath().OfType<IARPackage>().GetEnumerator())
            {
                while (arPackage.MoveNext())
                {
                    using (System.Collections.Generic.IEnumerator<IReferenceBase> referenceBase
                    = arPackage.Current.ReferenceBases.GetEnumerator())
                    {
                        while (referenceBase.MoveNext())
                        {
                            // Skips the owner itself, so a reference base never resolves against
                            // itself.
                            if (owner == referenceBase.Current)
                                continue;

                            // With no base name, only a base whose IsDefault is explicitly true
                            // qualifies; an unset IsDefault counts as false.
                            if (string.IsNullOrEmpty(baseName))
                            {
                                if ((!referenceBase.Current.IsDefault.Value.HasValue) || (!referenceBase.Current.IsDefault.Value.Value))
                                    continue;
                            }
                            else
                            {
                                if (!baseName.Equals(referenceBase.Current.ShortLabel.Value))
                                    continue;
                            }
                            return referenceBase.Current;

                        }
                    }
                }
            }

            return null;
        }

        private static ARPathExportInformation GetExportInformationForORef(this ObjectReference objectReference)
        {
            DoAssert.IfArgumentNull(objectReference, "owner");

            IList<string> relativeARPathLabels = new List<string>();
            bool defaultFound = false;
            string absolutePath = objectReference.Target.GetAbsoluteAUTOSARPath();

            // Reached when a reference is owned by a reference base. Using a base here would refer
            // back to itself, so the absolute path is exported.
            if (objectReference.Owner is IReferenceBase)
            {
                // Found a self referencing. In this case we cann't find any reference bases for this reference.
                return new ARPathExportInformation(absolutePath,
                  AUTOSARMapper.Dest(objectReference.Target.GetType()), string.Empty);
            }

            using (System.Collections.Generic.IEnumerator<IARPackage> arPackage
              = objectReference.Owner.OwnerPath().OfType<IARPackage>().GetEnumerator())
            {
                while (arPackage.MoveNext())
                {
                    using (System.Collections.Generic.IEnumerator<IReferenceBase> referenceBase
                    = arPackage.Current.ReferenceBases.GetEnumerator())
                    {
                        while (referenceBase.MoveNext())
                        {

                            //try to resolve ARPath referenced from PackageAtBase attribute

                            string pathRefPackage;
                            // Uses the resolved target path when the package reference resolves,
                            // otherwise the path recorded for its export.
                            ObjectReferenceState state = referenceBase.Current.PackageRef.AUTOSARReference;
                            if (state.AccessError == ORTargetAccessErrorKind.okay)
                            {
                                pathRefPackage = state.Target.AUTOSARPathName;
                            }
                            else
                            {
                                pathRefPackage = state.ExportInformation.Path;
                            }


                            // This isn't search the ReferenceBase from the Referrable. Since the Referrable should know who presents it.
                            if (referenceBase.Current.BaseIsThisPackage.Value.HasValue && referenceBase.Current.BaseIsThisPackage.Value.Value)
                                pathRefPackage = GetAbsoluteAUTOSARPath(arPackage.Current);

                            // Adding the separator makes "/A/B" match "/A/B/C" but not "/A/BC".
                            if (!string.IsNullOrEmpty(pathRefPackage)
                              && IsAbsoluteAUTOSARPath(pathRefPackage)
                              && absolutePath.StartsWith(pathRefPackage + PathSeperator))
                            {

                                // This is a basepackage which can be used to export arPath in relative mode.

                                string relativeARPath = absolutePath.Remove(0, pathRefPackage.Length);

                                // Attention: Absolute Path is not base package independent!
                                if (relativeARPath.StartsWith(PathSeperator))
                                    relativeARPath = relativeARPath.Substring(1);

                                // get the destination name
                                string candidateAUTOSARType = AUTOSARMapper.Dest(objectReference.Target.GetType());

                                // A default base is used only if no earlier default failed to
                                // contain the target. Once a non-matching default has been passed,
                                // a later default would be read as that first one, so it is not
                                // used.
                                if (defaultFound == false
                                  && referenceBase.Current.IsDefault.Value.HasValue && referenceBase.Current.IsDefault.Value.Value)
                                {
                                    // We found a valid defaultbase, so it is used.
                                    return new ARPathExportInformation(relativeARPath, candidateAUTOSARType, string.Empty);
                                }

                                // Check if another package can be used for the typeattribute.

                                string candidateBaseName = referenceBase.Current.ShortLabel.Value;

                                // A label may be used only if no earlier, non-matching base
                                // carried the same label. Otherwise an importer would resolve that
                                // label to the earlier base instead.
                                if ((!string.IsNullOrEmpty(candidateBaseName))
                                  && (!relativeARPathLabels.Contains(candidateBaseName)))
                                {
                                    // we found a package for the typeattribute which not ordered before.
                                    return new ARPathExportInformation(relativeARPath, candidateAUTOSARType, candidateBaseName);
                                }

                                // the workaround had't all elements for a clear decision.
                                // maybe the left ones can be used. Try it at the next iteration.
                                // no break here!
                            }

                            // These flags record bases that did not match, or that matched without
                            // being usable. Later candidates must not shadow them.
                            if (referenceBase.Current.IsDefault.Value.HasValue && referenceBase.Current.IsDefault.Value.Value)
                                defaultFound = true;

                            if (!string.IsNullOrEmpty(referenceBase.Current.ShortLabel.Value))
                                relativeARPathLabels.Add(referenceBase.Current.ShortLabel.Value);

                        }
                    }
                }
            }

            // Workaround not successful! Therefore the absolute arPath is exported without a base name.
            return new ARPathExportInformation(absolutePath, AUTOSARMapper.Dest(objectReference.Target.GetType()), string.Empty);

        }

        /// <summary>
        /// Returns the export information of the given object reference.
        /// </summary>
        /// <param name="objectReference"></param>
        /// <returns>the export information</returns>
        public static ARPathExportInformation GetExportInformation(this ObjectReference objectReference)
        {
            DoAssert.IfArgumentNull(objectReference, "objectReference");

            // Only a resolved reference gets a freshly computed path. Broken references are
            // exported exactly as they were read in.
            switch (objectReference.AccessKind)
            {
                case ORTargetAccessErrorKind.okay:
                    return GetExportInformationForORef(objectReference);
                case ORTargetAccessErrorKind.invalidTarget:
                case ORTargetAccessErrorKind.internalError:
                case ORTargetAccessErrorKind.targetNotStored:
                case ORTargetAccessErrorKind.unknownBaseName:
                    return new ARPathExportInformation(objectReference.OriginalArReference, objectReference.TypeDestination, objectReference.BasePackageName);
                default:
                    // Any access kind not listed above is rejected rather than exported.
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        ///  Returns the absolute path for an object reference.
        ///  Returns NULL for empty or invalid references.
        /// </summary>
        /// <param name="unresolvedORef"></param>
        /// <returns>the AUTOSAR path or null</returns>
        internal static string GetAbsoluteAUTOSARPath(this ObjectReference unresolvedORef)
        {
            string arReference = unresolvedORef.OriginalArReference;

            if (string.IsNullOrEmpty(arReference))
                return null;

            if (arReference.IsAbsoluteAUTOSARPath())
                return arReference;

            // A null or empty base name selects the default reference base.
            IReferenceBase baseElement = unresolvedORef.Owner.FindReferenceBase(unresolvedORef.BasePackageName);

            return MergeToAbsolutePath(baseElement, arReference);
        }

        private static string MergeToAbsolutePath(IReferenceBase referenceBase, string relativeArReference)
        {
            // Null means the relative path cannot be resolved; callers treat that as not found or
            // invalid.
            if (null == referenceBase)
            {
                return null;
            }

            // This isn't search the ReferenceBase from the Referrable. Since the Referrable should know who presents it.
            if (referenceBase.BaseIsThisPackage.Value.HasValue && referenceBase.BaseIsThisPackage.Value.Value)
                return AUTOSARPathHelper.JoinAbsolute(((IReferrable)(IARPackage)((IBaseElement)referenceBase).Owner).GetAbsoluteAUTOSARPath(), relativeArReference);

            //try to resolve ARPath referenced from PackageAtBase attribute
            ObjectReferenceState state = referenceBase.PackageRef.AUTOSARReference;


            // A resolved package target takes precedence over the path text stored for it.
            if (state.AccessError == ORTargetAccessErrorKind.okay)
            {
                return AUTOSARPathHelper.JoinAbsolute(state.Target.GetAbsoluteAUTOSARPath(), relativeArReference);
            }
            // An unresolved package path is used only if it is absolute; a relative one would need
            // its own base, so it is not used.
            if (!string.IsNullOrEmpty(state.OriginalAUTOSARPath) && state.OriginalAUTOSARPath.IsAbsoluteAUTOSARPath())
            {
                return AUTOSARPathHelper.JoinAbsolute(state.OriginalAUTOSARPath, relativeArReference);
            }

            return null;
        }

        /// <summary>
        /// Returns the absolute AR path of this element
        /// </summary>
        /// <param name="element">The target Element</param>
        /// <returns>the AUTOSAR path</returns>
        public static string GetAbsoluteAUTOSARPath(this IReferrable element)
        {
            DoAssert.IfArgumentNull(element, "element");

            Stack<string> identifiableArReference = new Stack<string>();

            // OwnerPath yields innermost first, and the stack reverses that order. For example,
            // package P containing element E gives "/P/E".
            foreach (IIdentifiable ownerElement in ((BaseElement)element).OwnerPath().OfType<IIdentifiable>())
            {

                identifiableArReference.Push(((IReferrable)ownerElement).ShortName.Value);
            }

            return AUTOSARPathHelper.JoinAbsolute(identifiableArReference.ToArray());
        }

        /// <summary>
        /// Quaries for the element with name
        /// </summary>
        /// <param name="name"></param>
        /// <param name="flush"></param>
        /// <returns>The matched elements</returns>
        internal static IEnumerable<Referrable> QueryNamesakes(string name, bool flush = true)
        {
            // ToList materialises the query immediately, so the pool is read at call time rather
            // than when the result is enumerated.
            return ((IPoolGetObject)BaseElement.Pool).QueryElements<Referrable>(flush).Where(item => item.ShortName.Value.Equals(name)).ToList();
        }

        /// <summary>
        /// Finds all matched target element by the given path. 
        /// It results empty iteratpr when the path is invalid or the target element is not found.
        /// <remarks>
        /// The baseName can be null. In this a absolute path is expected.
        /// </remarks>
        /// </summary>
        /// <param name="owner">The reference owner.</param>
        /// <param name="autosarPath">The AUTOSAR path.</param>
        /// <param name="baseName">The arPackage name to remove from the path.</param>
        /// <param name="flush">if set to <c>true</c> [flush].</param>
        /// <returns>Iterators of matched element</returns>
        public static IEnumerable<IReferrable> FindTarget(this BaseElement owner, string autosarPath, string baseName, bool flush = true)
        {
            DoAssert.IfArgumentNull(owner, "owner");

            // The base package should be used 
            if (autosarPath.IsAbsoluteAUTOSARPath())
            {
                // An absolute path ignores baseName entirely.
                return FindTargetByAbsolutePath(autosarPath, flush);
            }

            // No matching base gives an empty result instead of an exception.
            IReferenceBase bases = owner.FindReferenceBase(baseName);
            if (null == bases)
            {
                return Enumerable.Empty<IReferrable>();
            }

            // If the base cannot be turned into an absolute path, MergeToAbsolutePath returns null
            // and the result is empty.
            string absolutePath = MergeToAbsolutePath(bases, autosarPath);
            if (null == absolutePath)
            {
                return Enumerable.Empty<IReferrable>();
            }
            return FindTargetByAbsolutePath(absolutePath, flush);
        }


        public static IEnumerable<IReferrable> FindTargetByAbsolutePath(string autosarPath, bool flush)
        {
            if (string.IsNullOrEmpty(autosarPath) || !autosarPath.IsAbsoluteAUTOSARPath())
                throw new ArgumentException("The given path is not absolute.", "autosarPath");

            return ((IPoolGetObject)BaseElement.Pool).GetElementsByArPath(autosarPath, flush, '/').ToList().Cast<IReferrable>();
        }


        /// <summary>
        /// Joins the path with /.
        /// </summary>
        /// <param name="pathSections">A list of path sections.</param>
        /// <returns>A combined string</returns>
        public static string Join(params string[] pathSections)
        {
            DoAssert.IfArgumentNull(pathSections, "pathSections");

            // An empty array gives an empty string, not a lone separator.
            if (pathSections.Length == 0)
            {
                return string.Empty;
            }

            // The first section is taken unchanged, so the result is relative unless that section
            // already starts with "/".
            StringBuilder joinedPath = new StringBuilder(pathSections[0]);

            for (int i = 1; i < pathSections.Length; i++)
            {
                // Though the given path is not absolute, please make sure the check is under Join!
                if (!pathSections[i].StartsWith(PathSeperator))
                {
                    joinedPath.Append(PathSeperator);
                }

                joinedPath.Append(pathSections[i]);
            }

            return joinedPath.ToString();
        }


        /// <summary>
        /// Joins the path with / and makes sure that it starts with /.
        /// </summary>
        /// <param name="pathSections">A list of path sections.</param>
        /// <returns>A combined absolute path.</returns>
        public static string JoinAbsolute(params string[] pathSections)
        {
            DoAssert.IfArgumentNull(pathSections, "pathSections");

            if (pathSections.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder joinedPath;
            // Adds a leading "/" only when it is missing. JoinAbsolute("A", "B") and
            // JoinAbsolute("/A", "B") both give "/A/B".
            if (pathSections[0].StartsWith(PathSeperator))
            {
                joinedPath = new StringBuilder(pathSections[0]);
            }
            else
            {
                joinedPath = new StringBuilder(PathSeperator);
                joinedPath.Append(pathSections[0]);
            }

            for (int i = 1; i < pathSections.Length; i++)
            {
                // Though the given path is not absolute, please make sure the check is under Join!
                if (!pathSections[i].StartsWith(PathSeperator))
                {
                    joinedPath.Append(PathSeperator);
                }

                joinedPath.Append(pathSections[i]);
            }

            return joinedPath.ToString();
        }

    }
}
