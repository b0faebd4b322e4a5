using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Row
  /// </summary>
  public partial interface IRow : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Rowsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Rowsep { get; }

    /// <summary>
    /// Gets the descriptor of the Valign-role.
    /// </summary>
    IPrimitiveDescriptor<ValignEnum> Valign { get; }

    /// <summary>
    /// Gets the descriptor of the Entry-role.
    /// </summary>
    ICreateableListDescriptor<IEntry> Entry { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IRow" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class RowStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IRow.Rowsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Rowsep;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.Valign" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Valign;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.Entry" />-role.
    /// </summary>
    public static IListDescriptorStatic Entry;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IRow.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
