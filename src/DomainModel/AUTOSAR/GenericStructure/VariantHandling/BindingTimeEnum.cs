namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Binding time of a variation point or formula (BINDING-TIME).
  /// </summary>
  public enum BindingTimeEnum
  {
    /// <summary>No binding time given.</summary>
    Unknown = 0,
    /// <summary>The formula kind has no binding time.</summary>
    NotSpecified,
    /// <summary>SYSTEM-DESIGN-TIME</summary>
    SystemDesignTime,
    /// <summary>CODE-GENERATION-TIME</summary>
    CodeGenerationTime,
    /// <summary>PRE-COMPILE-TIME</summary>
    PreCompileTime,
    /// <summary>LINK-TIME</summary>
    LinkTime,
    /// <summary>Bound by the variation itself.</summary>
    DefinedForVariation,
    /// <summary>Constant: a limit that binds every formula.</summary>
    constant,
  }
}
