using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR Tt
  /// </summary>
  public partial interface ITt : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the TexRender-role.
    /// </summary>
    IPrimitiveDescriptor<string> TexRender { get; }

    /// <summary>
    /// Gets the descriptor of the Type-role.
    /// </summary>
    IPrimitiveDescriptor<string> Type { get; }

    /// <summary>
    /// Gets the descriptor of the Value-role.
    /// </summary>
    IPrimitiveDescriptor<string> Value { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITt" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TtStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITt.TexRender" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic TexRender;

    /// <summary>
    /// Static descriptor of the <see cref="ITt.Type" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Type;

    /// <summary>
    /// Static descriptor of the <see cref="ITt.Value" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Value;
  }
}
