namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// A named string value of an identifiable, stored as SD in the ADMIN-DATA SDG "edve:taggedStringValue".
  /// </summary>
  /// <param name="Name">The name (GID of the SD).</param>
  /// <param name="StringAttributeValue">The value (text of the SD).</param>
  public sealed record CustomStringAttribute(string Name, string StringAttributeValue);

  /// <summary>
  /// A named file URI of an identifiable, stored as SD in the ADMIN-DATA SDG "edve:taggedFileUri".
  /// </summary>
  /// <param name="Name">The name (GID of the SD).</param>
  /// <param name="FileAttributeValue">The file URI (text of the SD).</param>
  public sealed record CustomFileAttribute(string Name, string FileAttributeValue);
}
