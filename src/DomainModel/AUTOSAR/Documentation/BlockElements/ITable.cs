using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Table
  /// </summary>
  public partial interface ITable : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Colsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colsep { get; }

    /// <summary>
    /// Gets the descriptor of the Float_-role.
    /// </summary>
    IPrimitiveDescriptor<FloatEnum> Float_ { get; }

    /// <summary>
    /// Gets the descriptor of the Frame-role.
    /// </summary>
    IPrimitiveDescriptor<FrameEnum> Frame { get; }

    /// <summary>
    /// Gets the descriptor of the HelpEntry-role.
    /// </summary>
    IPrimitiveDescriptor<string> HelpEntry { get; }

    /// <summary>
    /// Gets the descriptor of the Orient-role.
    /// </summary>
    IPrimitiveDescriptor<OrientEnum> Orient { get; }

    /// <summary>
    /// Gets the descriptor of the Pgwide-role.
    /// </summary>
    IPrimitiveDescriptor<string> Pgwide { get; }

    /// <summary>
    /// Gets the descriptor of the Rowsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Rowsep { get; }

    /// <summary>
    /// Gets the descriptor of the Tabstyle-role.
    /// </summary>
    IPrimitiveDescriptor<string> Tabstyle { get; }

    /// <summary>
    /// Gets the descriptor of the TableCaption-role.
    /// </summary>
    ICreateablePropertyDescriptor<ICaption> TableCaption { get; }

    /// <summary>
    /// Gets the descriptor of the Tgroup-role.
    /// </summary>
    ICreateableListDescriptor<ITgroup> Tgroup { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="ITable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITable.Colsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colsep;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Float_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Float_;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Frame" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Frame;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.HelpEntry" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic HelpEntry;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Orient" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Orient;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Pgwide" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Pgwide;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Rowsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Rowsep;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Tabstyle" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Tabstyle;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.TableCaption" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic TableCaption;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Tgroup" />-role.
    /// </summary>
    public static IListDescriptorStatic Tgroup;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="ITable.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
