using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR SwSystemconstDependentFormula
  /// </summary>
  public partial interface ISwSystemconstDependentFormula : IFormulaExpression
  {
    /// <summary>
    /// Gets the descriptor of the MixedContent-role.
    /// </summary>
    IMixedStringContentDescriptor MixedContent { get; }

    /// <summary>
    /// Gets the descriptor of the SyscStringRef-role.
    /// </summary>
    IARListDescriptor<ISwSystemconst> SyscStringRef { get; }

    /// <summary>
    /// Gets the descriptor of the SyscRef-role.
    /// </summary>
    IARListDescriptor<ISwSystemconst> SyscRef { get; }

    /// <summary>
    /// Builds the formula text with <c>sysc(i)</c>/<c>syscString(i)</c> in place of the i-th reference.
    /// </summary>
    string CreateTextForFormulaParser();

    /// <summary>
    /// The binding time of the formula.
    /// </summary>
    BindingTimeEnum GetBindingTime();

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISwSystemconstDependentFormula" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SwSystemconstDependentFormulaStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISwSystemconstDependentFormula.MixedContent" />-role.
    /// </summary>
    public static IMixedContentDescriptorStatic MixedContent;

    /// <summary>
    /// Static descriptor of the <see cref="ISwSystemconstDependentFormula.SyscStringRef" />-role.
    /// </summary>
    public static IListDescriptorStatic SyscStringRef;

    /// <summary>
    /// Static descriptor of the <see cref="ISwSystemconstDependentFormula.SyscRef" />-role.
    /// </summary>
    public static IListDescriptorStatic SyscRef;
  }
}
