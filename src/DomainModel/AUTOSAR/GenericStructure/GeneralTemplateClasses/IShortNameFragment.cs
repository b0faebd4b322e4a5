using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR ShortNameFragment
  /// </summary>
  public partial interface IShortNameFragment : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the FragmentBlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> FragmentBlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the FragmentNamePattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> FragmentNamePattern { get; }

    /// <summary>
    /// Gets the descriptor of the Role-role.
    /// </summary>
    IPrimitiveDescriptor<string> Role { get; }

    /// <summary>
    /// Gets the descriptor of the Fragment-role.
    /// </summary>
    IPrimitiveDescriptor<string> Fragment { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IShortNameFragment" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ShortNameFragmentStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IShortNameFragment.FragmentBlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic FragmentBlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="IShortNameFragment.FragmentNamePattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic FragmentNamePattern;

    /// <summary>
    /// Static descriptor of the <see cref="IShortNameFragment.Role" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Role;

    /// <summary>
    /// Static descriptor of the <see cref="IShortNameFragment.Fragment" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Fragment;
  }
}
