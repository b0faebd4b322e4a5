using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR Referrable
  /// </summary>
  public partial interface IReferrable : IARObject, IComparable<IReferrable>, IAmNamedUniquely
  {
    /// <summary>
    /// Gets the descriptor of the ShortNameBlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortNameBlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the ShortNameNamePattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortNameNamePattern { get; }

    /// <summary>
    /// Gets the descriptor of the ShortName-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortName { get; }

    /// <summary>
    /// Gets the descriptor of the ShortNameFragments-role.
    /// </summary>
    ICreateableListDescriptor<IShortNameFragment> ShortNameFragments { get; }

    /// <summary>
    /// Gets the AUTOSAR path of this element.
    /// </summary>
    string AUTOSARPathName { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IReferrable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ReferrableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IReferrable.ShortNameBlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortNameBlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="IReferrable.ShortNameNamePattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortNameNamePattern;

    /// <summary>
    /// Static descriptor of the <see cref="IReferrable.ShortName" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortName;

    /// <summary>
    /// Static descriptor of the <see cref="IReferrable.ShortNameFragments" />-role.
    /// </summary>
    public static IListDescriptorStatic ShortNameFragments;
  }
}
