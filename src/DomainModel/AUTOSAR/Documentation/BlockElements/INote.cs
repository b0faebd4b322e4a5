using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Note
  /// </summary>
  public partial interface INote : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the NoteType-role.
    /// </summary>
    IPrimitiveDescriptor<NoteTypeEnum> NoteType { get; }

    /// <summary>
    /// Gets the descriptor of the Label-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultilanguageLongName> Label { get; }

    /// <summary>
    /// Gets the descriptor of the DocumentationBlock-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="INote" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class NoteStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="INote.NoteType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic NoteType;

    /// <summary>
    /// Static descriptor of the <see cref="INote.Label" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Label;

    /// <summary>
    /// Static descriptor of the <see cref="INote.DocumentationBlock" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic DocumentationBlock;

    /// <summary>
    /// Static descriptor of the <see cref="INote.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="INote.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="INote.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="INote.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="INote.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
