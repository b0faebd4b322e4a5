using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
  /// <summary>
  /// Provides methods that support the analysis of AUTOSAR path names and the handling of references
  /// to ECU Extract References.
  /// </summary>
  public static class AUTOSARPathHelper
  {
    /// <summary>
    /// Lists the element and its owners upward, innermost first, and stops before the project root.
    /// </summary>
    private static IEnumerable<IBaseElement> OwnerPath(this IBaseElement element)
    {
      DoAssert.IfArgumentNull(element, nameof(element));

      while (element != null && !(element is IProject))
      {
        yield return element;

        element = element.Owner;
      }
    }

    /// <summary>
    /// Looks for a reference base in the packages from innermost to outermost; the owner itself is
    /// skipped.
    /// </summary>
    internal static IReferenceBase FindReferenceBase(this BaseElement owner, string baseName)
    {
      foreach (IARPackage package in OwnerPath(owner).OfType<IARPackage>())
      {
        foreach (IReferenceBase referenceBase in package.ReferenceBases)
        {
          if (owner == referenceBase)
          {
            continue;
          }

          // A named lookup needs an exact label match; an empty name accepts only a base whose
          // IsDefault is explicitly true.
          if (string.IsNullOrEmpty(baseName) || !baseName.Equals(referenceBase.ShortLabel.Value))
          {
            if (!string.IsNullOrEmpty(baseName))
            {
              continue;
            }

            if (!referenceBase.IsDefault.Value.HasValue)
            {
              continue;
            }

            if (!referenceBase.IsDefault.Value.Value)
            {
              continue;
            }
          }

          return referenceBase;
        }
      }

      return null;
    }

    /// <summary>
    /// This function calculates the lowest possible AUTOSAR path, according to the rules of the 
    /// AUTOSAR standard.
    /// </summary>
    /// <param name="objectReference">The AUTOSAR reference whose lowest AUTOSAR path has to be determined</param>
    /// <returns>An object containing the AUTOSAR path and further necessary data to export the AUTOSAR reference string</returns>
    private static ARPathExportInformation GetExportInformationForORef(this AutosarReference objectReference)
    {
      DoAssert.IfArgumentNull(objectReference, "owner");

      List<string> nonDefaultReferenceBaseNames = [];
      bool anyNonDefaultReferenceBases = false;
      // Resolved absolute path of the target, for example "/Pkg/Sub/Elem".
      string absoluteARPath = GetAbsoluteAUTOSARPath(objectReference.Target);
      // Check, if the file the AUTOSAR reference lives in, is an ArxmlReferenceBase. If yes, retain
      // absolute AUTOSAR path.
      if (objectReference.Owner is IReferenceBase)
      {
        return new ARPathExportInformation(absoluteARPath, AUTOSARMapper.Dest(objectReference.Target.GetType()),
                                          string.Empty, objectReference.Index, objectReference.BlueprintValue);
      }

      // Normal case: check reference bases
      foreach (IARPackage package in OwnerPath(objectReference.Owner).OfType<IARPackage>())
      {
        foreach (IReferenceBase referenceBase in package.ReferenceBases)
        {
          string basePackagePath;
          // The base path comes from the resolved package, or from the owning package when the
          // dependency is on root, or otherwise from the stored original path.
          if (referenceBase.PackageRef.AccessKind == ORTargetAccessErrorKind.NoError)
          {
            basePackagePath = referenceBase.PackageRef.Value.AUTOSARPathName;
          }
          else if (referenceBase.PackageRef.AccessKind == ORTargetAccessErrorKind.DependencyOnRoot)
          {
            basePackagePath = referenceBase.OwningPackage.AUTOSARPathName;
          }
          else
          {
            basePackagePath = referenceBase.PackageRef.OriginalAUTOSARPath;
          }

          if (!string.IsNullOrEmpty(basePackagePath) && ElementCheckResultHelper.IsAbsoluteAUTOSARPath(basePackagePath) &&
            absoluteARPath.StartsWith(basePackagePath + "/"))
          {
            string relativeARPath = absoluteARPath.Remove(0, basePackagePath.Length);

            // Remove a leading "/" to prevent copying it into the merged reference path
            if (relativeARPath.StartsWith("/"))
            {
              relativeARPath = relativeARPath.Substring(1);
            }

            string typeDestination = AUTOSARMapper.Dest(objectReference.Target.GetType());

            // Once the element has been encountered within a default ArxmlReferenceBase, immediately return it
            if (!anyNonDefaultReferenceBases)
            {
              if (referenceBase.IsDefault.Value.HasValue)
              {
                if (referenceBase.IsDefault.Value.Value)
                {
                  return new ARPathExportInformation(relativeARPath, typeDestination, string.Empty, objectReference.Index, objectReference.BlueprintValue);
                }
              }
            }

            string referenceBaseName = referenceBase.ShortLabel.Value;

            // A named base is used only if an inner base with the same label was not seen before,
            // so the inner base hides outer bases of the same name.
            if (!string.IsNullOrEmpty(referenceBaseName) && !nonDefaultReferenceBaseNames.Contains(referenceBaseName))
            {
              // If there was no ardefault found, return the first found path
              return new ARPathExportInformation(relativeARPath, typeDestination, referenceBaseName, objectReference.Index, objectReference.BlueprintValue);
            }
          }

          // The flag is set when a default base has been passed without being used; later default
          // matches then need a name.
          if (referenceBase.IsDefault.Value.HasValue)
          {
            if (referenceBase.IsDefault.Value.Value)
            {
              anyNonDefaultReferenceBases = true;
            }
          }

          if (!string.IsNullOrEmpty(referenceBase.ShortLabel.Value))
          {
            nonDefaultReferenceBaseNames.Add(referenceBase.ShortLabel.Value);
          }
        }
      }

      // Falls back to the absolute path when no base covers the target.
      return new ARPathExportInformation(absoluteARPath, AUTOSARMapper.Dest(objectReference.Target.GetType()),
                                                     string.Empty, objectReference.Index, objectReference.BlueprintValue);
    }

    /// <summary>
    /// Creates an AUTOSAR path with all necessary information to properly export an AUTOSAR reference.
    /// </summary>
    /// <param name="objectReference">AUTOSAR reference to convert to an AUTOSAR path.</param>
    /// <returns><see cref="ARPathExportInformation"/> that can be used by AUTOSAR file writers.</returns>
    /// <exception cref="ArgumentOutOfRangeException">If the AUTOSARReference <see cref="AutosarReference.AccessKind"/>
    /// property contains a unknown value.</exception>
    public static ARPathExportInformation GetExportInformation(this AutosarReference objectReference)
    {
      DoAssert.IfArgumentNull(objectReference, nameof(objectReference));

      // For unresolved references the stored original text, type and base name are written back
      // unchanged.
      switch (objectReference.AccessKind)
      {
        case ORTargetAccessErrorKind.NoError:
          {
            return GetExportInformationForORef(objectReference);
          }
        case ORTargetAccessErrorKind.Unresolved:
        case ORTargetAccessErrorKind.Ambiguous:
        case ORTargetAccessErrorKind.AmbiguousDestination:
        case ORTargetAccessErrorKind.NeverResolve:
        case ORTargetAccessErrorKind.TargetNotAccessible:
        case ORTargetAccessErrorKind.RootNotFound:
        case ORTargetAccessErrorKind.DependencyOnRoot:
        case ORTargetAccessErrorKind.ReferenceBaseNotFound:
          {
            return new ARPathExportInformation(objectReference.OriginalArReference,
                                               objectReference.TypeDestination, objectReference.BasePackageName,
                                               objectReference.Index, objectReference.BlueprintValue);
          }

        default:
          {
            // Thrown for access kinds that are not listed above.
            throw new ArgumentOutOfRangeException();
          }
      }
    }

    /// <summary>
    /// A resolved target wins; otherwise a relative original reference is merged with the base
    /// found from BaseOwner and the stored base name.
    /// </summary>
    internal static string GetAbsoluteAUTOSARPath(this AutosarReference unresolvedORef)
    {
      if (unresolvedORef.Target != null)
      {
        return unresolvedORef.Target.AUTOSARPathName;
      }

      if (string.IsNullOrEmpty(unresolvedORef.OriginalArReference))
      {
        return null;
      }

      if (ElementCheckResultHelper.IsAbsoluteAUTOSARPath(unresolvedORef.OriginalArReference))
      {
        return unresolvedORef.OriginalArReference;
      }
      else
      {
        // Null comes back when no matching base is found or the base path cannot be worked out.
        return MergeToAbsolutePath(unresolvedORef.BaseOwner.FindReferenceBase(unresolvedORef.BasePackageName), unresolvedORef.OriginalArReference);
      }
    }

    /// <summary>
    /// Determines the absolute AUTOSAR path of the AUTOSAR object reference whose target access failed.
    /// </summary>
    /// <param name="refOwner">The owner of the AUTOSAR reference.</param>
    /// <param name="originalArReference">The relative reference path within the AUTOSAR reference.</param>
    /// <param name="basePackageName">The name of the used ecuc reference base.</param>
    /// <returns>The absolute AUTOSAR path of the reference. <c>null</c> if the reference is not complete or does not exist.</returns>
    public static string GetAbsoluteAUTOSARPath(IBaseElement refOwner, string originalArReference, string basePackageName)
    {
      if (string.IsNullOrEmpty(originalArReference))
      {
        return null;
      }

      if (ElementCheckResultHelper.IsAbsoluteAUTOSARPath(originalArReference))
      {
        return originalArReference;
      }
      else
      {
        return MergeToAbsolutePath(((BaseElement)refOwner).FindReferenceBase(basePackageName), originalArReference);
      }
    }

    /// <summary>
    /// Relative paths take the base package path as prefix, for example "/Pkg" and "Sub/Elem" give
    /// "/Pkg/Sub/Elem". Null comes back when there is no base or no usable absolute base path.
    /// </summary>
    internal static string MergeToAbsolutePath(IReferenceBase referenceBase, string relativeArReference)
    {
      if (referenceBase == null)
      {
        return null;
      }

      if (referenceBase.PackageRef.AccessKind == ORTargetAccessErrorKind.NoError)
      {
        return JoinAbsolute(GetAbsoluteAUTOSARPath(referenceBase.PackageRef.Value), relativeArReference);
      }
      else if (referenceBase.PackageRef.AccessKind == ORTargetAccessErrorKind.DependencyOnRoot)
      {
        return JoinAbsolute(GetAbsoluteAUTOSARPath(referenceBase.OwningPackage), relativeArReference);
      }
      else if (!string.IsNullOrEmpty(referenceBase.PackageRef.OriginalAUTOSARPath) &&
              ElementCheckResultHelper.IsAbsoluteAUTOSARPath(referenceBase.PackageRef.OriginalAUTOSARPath))
      {
        return JoinAbsolute(referenceBase.PackageRef.OriginalAUTOSARPath, relativeArReference);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Builds the complete AUTOSAR path to the given object.
    /// </summary>
    /// <param name="element">The element to be queried.</param>
    /// <returns>The complete AUTOSAR path, or <c>null</c> if a name on the path is missing.</returns>
    public static string GetAbsoluteAUTOSARPath(this IReferrable element)
    {
      DoAssert.IfArgumentNull(element, nameof(element));

      // Names are pushed from innermost to outermost, so the stack array starts with the outermost
      // name.
      Stack<string> names = new Stack<string>();
      // Identifiable elements are already the first entry of the owner path, so only other
      // elements push their own name here.
      if (!(element is IIdentifiable))
      {
        names.Push(element.ShortName.Value);
      }

      foreach (IIdentifiable ident in ((BaseElement)element).OwnerPath().OfType<IIdentifiable>())
      {
        names.Push(ident.ShortName.Value);
      }

      // Cannot return a path containing null or empty elements.
      if (names.Any(string.IsNullOrEmpty))
      {
        return null;
      }

      return AUTOSARPathHelper.JoinAbsolute(names.ToArray());
    }

    internal static IEnumerable<Referrable> QueryNamesakes(string name)
    {
      // Each call scans every Referrable in the project.
      return BaseElement.GetActualProject().QueryElements<Referrable>().Where(item => item.ShortName.Value.Equals(name)).ToList();
    }

    /// <summary>
    /// Returns the elements that are targeted by the specified AUTOSAR path, related to the given owner element.
    /// </summary>
    /// <param name="owner">The base element.</param>
    /// <param name="autosarPath">The AUTOSAR path.</param>
    /// <param name="baseName">The optional reference base name that is required if the AUTOSAR path is relative.</param>
    /// <returns>A collection of elements. This can never be <c>null</c>. If no target is found, the collection is empty.</returns>
    public static IEnumerable<IReferrable> FindTarget(this BaseElement owner, string autosarPath, string baseName)
    {
      DoAssert.IfArgumentNull(owner, nameof(owner));

      if (ElementCheckResultHelper.IsAbsoluteAUTOSARPath(autosarPath))
      {
        return FindTargetByAbsolutePath(owner, autosarPath);
      }

      IReferenceBase referenceBase = owner.FindReferenceBase(baseName);
      if (referenceBase == null)
      {
        // An unknown base gives an empty result instead of an exception.
        return [];
      }

      // If the base path cannot be worked out the merge gives null, and the result is empty.
      string absolutePath = MergeToAbsolutePath(referenceBase, autosarPath);
      if (absolutePath == null)
      {
        return [];
      }

      return FindTargetByAbsolutePath(owner, absolutePath);
    }

    /// <summary>
    /// Returns the elements that are targeted by the specified absolute AUTOSAR path, related to the given owner element.
    /// </summary>
    /// <param name="owner">The base element.</param>
    /// <param name="autosarPath">The absolute AUTOSAR path.</param>
    /// <returns>A collection of elements. This can never be <c>null</c>. If no target is found, the collection is empty.</returns>
    /// <exception cref="Core.Exceptions.AssertionException">The absolute AUTOSAR path is not valid.</exception>
    public static IEnumerable<IReferrable> FindTargetByAbsolutePath(BaseElement owner, string autosarPath)
    {
      BaseElement.EvaluateResultForException(ElementCheckResultHelper.IsAbsoluteAUTOSARPath(autosarPath));

      // The ToList takes a snapshot of the matching elements at call time.
      return owner.GetProject().GetElementsByArPath(autosarPath, '/').ToList().Cast<IReferrable>();
    }

    /// <summary>
    /// Joins the specified sections to an AUTOSAR path.
    /// </summary>
    /// <param name="pathSections">The sections that should be joined.</param>
    /// <returns>The joined AUTOSAR path.</returns>
    public static string Join(params string[] pathSections)
    {
      // With ("A","B") the result is "A/B" and with ("A","/B") it is "A/B"; no separator is added
      // between "A/" and "B". Null sections are not allowed.
      DoAssert.IfArgumentNull(pathSections, nameof(pathSections));

      if (pathSections.Length == 0)
      {
        return string.Empty;
      }

      // Iterate over the items and check if we need to insert a separator.
      StringBuilder path = new StringBuilder(pathSections[0]);
      for (int index = 1; index < pathSections.Length; index++)
      {
        if (!pathSections[index].StartsWith("/"))
        {
          path.Append("/");
        }

        path.Append(pathSections[index]);
      }

      return path.ToString();
    }

    /// <summary>
    /// Joins the specified sections to an absolute AUTOSAR path.
    /// </summary>
    /// <param name="pathSections">The sections that should be joined.</param>
    /// <returns>The joined AUTOSAR path.</returns>
    public static string JoinAbsolute(params string[] pathSections)
    {
      DoAssert.IfArgumentNull(pathSections, nameof(pathSections));

      if (pathSections.Length == 0)
      {
        return string.Empty;
      }

      StringBuilder path;
      // The first section gets a leading "/", so ("A","B") gives "/A/B"; a section that is already
      // rooted stays unchanged.
      if (pathSections[0].StartsWith("/"))
      {
        path = new StringBuilder(pathSections[0]);
      }
      else
      {
        path = new StringBuilder("/");
        path.Append(pathSections[0]);
      }

      // Iterate over the items and check if we need to insert a separator.
      for (int index = 1; index < pathSections.Length; index++)
      {
        if (!pathSections[index].StartsWith("/"))
        {
          path.Append("/");
        }

        path.Append(pathSections[index]);
      }

      return path.ToString();
    }
  }
}
