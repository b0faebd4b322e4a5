using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR LLongName
  /// </summary>
  public partial interface ILLongName : IMixedContentForLongName
  {
    /// <summary>
    /// Gets the descriptor of the BlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> BlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the L-role.
    /// </summary>
    IPrimitiveDescriptor<LEnum> L { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILLongName" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LLongNameStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILLongName.BlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic BlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="ILLongName.L" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic L;
  }
}
