using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR List
  /// </summary>
  public partial interface IList : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Type-role.
    /// </summary>
    IPrimitiveDescriptor<ListEnum> Type { get; }

    /// <summary>
    /// Gets the descriptor of the Item-role.
    /// </summary>
    ICreateableListDescriptor<IItem> Item { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    /// <summary>
    /// Gets the descriptor of the Si-role.
    /// </summary>
    IPrimitiveDescriptor<string> Si { get; }

    /// <summary>
    /// Gets the descriptor of the View-role.
    /// </summary>
    IPrimitiveDescriptor<string> View { get; }

    /// <summary>
    /// Gets the descriptor of the Break_-role.
    /// </summary>
    IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ { get; }

    /// <summary>
    /// Gets the descriptor of the KeepWithPrevious-role.
    /// </summary>
    IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IList" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ListStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IList.Type" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Type;

    /// <summary>
    /// Static descriptor of the <see cref="IList.Item" />-role.
    /// </summary>
    public static IListDescriptorStatic Item;

    /// <summary>
    /// Static descriptor of the <see cref="IList.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IList.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IList.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IList.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IList.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
