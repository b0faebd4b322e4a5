namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes
{
  /// <summary>
  /// Binding times of a variation (VALID-BINDING-TIME).
  /// </summary>
  public enum FullBindingTimeEnum
  {
    /// <summary>BLUEPRINT-DERIVATION-TIME</summary>
    BlueprintDerivationTime = 0,
    /// <summary>CODE-GENERATION-TIME</summary>
    CodeGenerationTime,
    /// <summary>LINK-TIME</summary>
    LinkTime,
    /// <summary>POST-BUILD</summary>
    PostBuild,
    /// <summary>PRE-COMPILE-TIME</summary>
    PreCompileTime,
    /// <summary>SYSTEM-DESIGN-TIME</summary>
    SystemDesignTime
  }
}
