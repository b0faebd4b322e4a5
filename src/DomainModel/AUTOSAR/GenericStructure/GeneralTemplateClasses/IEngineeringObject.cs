using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR EngineeringObject
  /// </summary>
  public partial interface IEngineeringObject : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ShortLabel-role.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabel { get; }

    /// <summary>
    /// Gets the descriptor of the Category-role.
    /// </summary>
    IPrimitiveDescriptor<string> Category { get; }

    /// <summary>
    /// Gets the descriptor of the RevisionLabels-role.
    /// </summary>
    IPrimitiveListDescriptor<string> RevisionLabels { get; }

    /// <summary>
    /// Gets the descriptor of the Domain-role.
    /// </summary>
    IPrimitiveDescriptor<string> Domain { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IEngineeringObject" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class EngineeringObjectStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IEngineeringObject.ShortLabel" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShortLabel;

    /// <summary>
    /// Static descriptor of the <see cref="IEngineeringObject.Category" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Category;

    /// <summary>
    /// Static descriptor of the <see cref="IEngineeringObject.RevisionLabels" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic RevisionLabels;

    /// <summary>
    /// Static descriptor of the <see cref="IEngineeringObject.Domain" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Domain;
  }
}
