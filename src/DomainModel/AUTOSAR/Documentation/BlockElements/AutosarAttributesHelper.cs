namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Constants used in the attributes of the generated documentation classes.
  /// </summary>
  internal static class AutosarAttributesHelper
  {
    /// <summary>
    /// Version given in the <see cref="System.CodeDom.Compiler.GeneratedCodeAttribute" /> of the generated members.
    /// </summary>
    public const string AutosarToolVersion = "";
  }
}
