using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR AutosarEngineeringObject
  /// </summary>
  public partial interface IAutosarEngineeringObject : IEngineeringObject
  {
    /// <summary>
    /// Gets the descriptor of the EngineeringObjectFileUris-role.
    /// </summary>
    IPrimitiveListDescriptor<string> EngineeringObjectFileUris { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IAutosarEngineeringObject" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AutosarEngineeringObjectStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IAutosarEngineeringObject.EngineeringObjectFileUris" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic EngineeringObjectFileUris;
  }
}
