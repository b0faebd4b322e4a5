using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR LGraphic
  /// </summary>
  public partial interface ILGraphic : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Graphic-role.
    /// </summary>
    ICreateablePropertyDescriptor<IGraphic> Graphic { get; }

    /// <summary>
    /// Gets the descriptor of the Map-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMap> Map { get; }

    /// <summary>
    /// Gets the descriptor of the L-role.
    /// </summary>
    IPrimitiveDescriptor<LEnum> L { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ILGraphic" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class LGraphicStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ILGraphic.Graphic" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Graphic;

    /// <summary>
    /// Static descriptor of the <see cref="ILGraphic.Map" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Map;

    /// <summary>
    /// Static descriptor of the <see cref="ILGraphic.L" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic L;
  }
}
