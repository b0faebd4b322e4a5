using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR PrmChar
  /// </summary>
  public partial interface IPrmChar : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Cond-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Cond { get; }

    /// <summary>
    /// Gets the descriptor of the Abs-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Abs { get; }

    /// <summary>
    /// Gets the descriptor of the Tol-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Tol { get; }

    /// <summary>
    /// Gets the descriptor of the Min-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Min { get; }

    /// <summary>
    /// Gets the descriptor of the Typ-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Typ { get; }

    /// <summary>
    /// Gets the descriptor of the Max-role.
    /// </summary>
    IPrimitiveDescriptor<double?> Max { get; }

    /// <summary>
    /// Gets the descriptor of the PrmUnit-role.
    /// </summary>
    ICreateablePropertyDescriptor<ISingleLanguageUnitNames> PrmUnit { get; }

    /// <summary>
    /// Gets the descriptor of the Text-role.
    /// </summary>
    IPrimitiveDescriptor<string> Text { get; }

    /// <summary>
    /// Gets the descriptor of the Remark-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Remark { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IPrmChar" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class PrmCharStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Cond" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Cond;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Abs" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Abs;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Tol" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Tol;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Min" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Min;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Typ" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Typ;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Max" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Max;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.PrmUnit" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic PrmUnit;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Text" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Text;

    /// <summary>
    /// Static descriptor of the <see cref="IPrmChar.Remark" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Remark;
  }
}
