namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
  /// <summary>
  /// How far an ACL object set or permission reaches from the referenced objects (XML ACL-SCOPE).
  /// </summary>
  public enum AclScopeEnum : uint
  {
    /// <summary>Not set.</summary>
    undefined = 0,
    /// <summary>The referenced objects and the objects that depend on them.</summary>
    DEPENDANT,
    /// <summary>The referenced objects and their aggregated descendants.</summary>
    DESCENDANT,
    /// <summary>Only the referenced objects.</summary>
    EXPLICIT
  }
}
