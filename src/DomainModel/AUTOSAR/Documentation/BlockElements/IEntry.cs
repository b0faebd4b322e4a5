using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Entry
  /// </summary>
  public partial interface IEntry : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Align-role.
    /// </summary>
    IPrimitiveDescriptor<AlignEnum> Align { get; }

    /// <summary>
    /// Gets the descriptor of the Bgcolor-role.
    /// </summary>
    IPrimitiveDescriptor<string> Bgcolor { get; }

    /// <summary>
    /// Gets the descriptor of the Colname-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colname { get; }

    /// <summary>
    /// Gets the descriptor of the Colsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Colsep { get; }

    /// <summary>
    /// Gets the descriptor of the Morerows-role.
    /// </summary>
    IPrimitiveDescriptor<string> Morerows { get; }

    /// <summary>
    /// Gets the descriptor of the Nameend-role.
    /// </summary>
    IPrimitiveDescriptor<string> Nameend { get; }

    /// <summary>
    /// Gets the descriptor of the Namest-role.
    /// </summary>
    IPrimitiveDescriptor<string> Namest { get; }

    /// <summary>
    /// Gets the descriptor of the Rotate-role.
    /// </summary>
    IPrimitiveDescriptor<string> Rotate { get; }

    /// <summary>
    /// Gets the descriptor of the Rowsep-role.
    /// </summary>
    IPrimitiveDescriptor<string> Rowsep { get; }

    /// <summary>
    /// Gets the descriptor of the Spanname-role.
    /// </summary>
    IPrimitiveDescriptor<string> Spanname { get; }

    /// <summary>
    /// Gets the descriptor of the Valign-role.
    /// </summary>
    IPrimitiveDescriptor<ValignEnum> Valign { get; }

    /// <summary>
    /// Gets the descriptor of the DocumentationBlock-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IEntry" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class EntryStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Align" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Align;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Bgcolor" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Bgcolor;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Colname" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colname;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Colsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Colsep;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Morerows" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Morerows;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Nameend" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Nameend;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Namest" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Namest;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Rotate" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Rotate;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Rowsep" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Rowsep;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Spanname" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Spanname;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.Valign" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Valign;

    /// <summary>
    /// Static descriptor of the <see cref="IEntry.DocumentationBlock" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic DocumentationBlock;
  }
}
