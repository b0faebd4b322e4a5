namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
  /// <summary>
  /// The Referrable subclasses of this model, as named in ACL-OBJECT-CLASS: each member is the XML name
  /// of the class with '_' in place of '-'.
  /// </summary>
  public enum ReferrableSubtypesEnum
  {
    /// <summary>Not set.</summary>
    undefined = 0,
    /// <summary>ACL-OBJECT-SET</summary>
    ACL_OBJECT_SET,
    /// <summary>ACL-OPERATION</summary>
    ACL_OPERATION,
    /// <summary>ACL-PERMISSION</summary>
    ACL_PERMISSION,
    /// <summary>ACL-ROLE</summary>
    ACL_ROLE,
    /// <summary>APPLICABILITY-INFO-SET</summary>
    APPLICABILITY_INFO_SET,
    /// <summary>APPLIED-STANDARD</summary>
    APPLIED_STANDARD,
    /// <summary>AR-ELEMENT</summary>
    AR_ELEMENT,
    /// <summary>AR-PACKAGE</summary>
    AR_PACKAGE,
    /// <summary>BUILD-ACTION</summary>
    BUILD_ACTION,
    /// <summary>BUILD-ACTION-ENTITY</summary>
    BUILD_ACTION_ENTITY,
    /// <summary>BUILD-ACTION-ENVIRONMENT</summary>
    BUILD_ACTION_ENVIRONMENT,
    /// <summary>BUILD-ACTION-MANIFEST</summary>
    BUILD_ACTION_MANIFEST,
    /// <summary>CAPTION</summary>
    CAPTION,
    /// <summary>CHAPTER</summary>
    CHAPTER,
    /// <summary>COLLECTABLE-ELEMENT</summary>
    COLLECTABLE_ELEMENT,
    /// <summary>COLLECTION</summary>
    COLLECTION,
    /// <summary>DEF-ITEM</summary>
    DEF_ITEM,
    /// <summary>DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE-EVALUATION</summary>
    DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_EVALUATION,
    /// <summary>DIAGNOSTIC-SOVD-METHOD-PRIMITIVE</summary>
    DIAGNOSTIC_SOVD_METHOD_PRIMITIVE,
    /// <summary>DOCUMENTATION</summary>
    DOCUMENTATION,
    /// <summary>DOCUMENTATION-CONTEXT</summary>
    DOCUMENTATION_CONTEXT,
    /// <summary>ENUMERATION-MAPPING-TABLE</summary>
    ENUMERATION_MAPPING_TABLE,
    /// <summary>EVALUATED-VARIANT-SET</summary>
    EVALUATED_VARIANT_SET,
    /// <summary>GENERAL-PARAMETER</summary>
    GENERAL_PARAMETER,
    /// <summary>IDENTIFIABLE</summary>
    IDENTIFIABLE,
    /// <summary>IMPOSITION-TIME</summary>
    IMPOSITION_TIME,
    /// <summary>IMPOSITION-TIME-DEFINITION-GROUP</summary>
    IMPOSITION_TIME_DEFINITION_GROUP,
    /// <summary>LIFE-CYCLE-INFO-SET</summary>
    LIFE_CYCLE_INFO_SET,
    /// <summary>LIFE-CYCLE-STATE</summary>
    LIFE_CYCLE_STATE,
    /// <summary>LIFE-CYCLE-STATE-DEFINITION-GROUP</summary>
    LIFE_CYCLE_STATE_DEFINITION_GROUP,
    /// <summary>MULTILANGUAGE-REFERRABLE</summary>
    MULTILANGUAGE_REFERRABLE,
    /// <summary>PACKAGEABLE-ELEMENT</summary>
    PACKAGEABLE_ELEMENT,
    /// <summary>POST-BUILD-VARIANT-CRITERION-VALUE-SET</summary>
    POST_BUILD_VARIANT_CRITERION_VALUE_SET,
    /// <summary>PREDEFINED-VARIANT</summary>
    PREDEFINED_VARIANT,
    /// <summary>REFERRABLE</summary>
    REFERRABLE,
    /// <summary>SDG-ABSTRACT-FOREIGN-REFERENCE</summary>
    SDG_ABSTRACT_FOREIGN_REFERENCE,
    /// <summary>SDG-ABSTRACT-PRIMITIVE-ATTRIBUTE</summary>
    SDG_ABSTRACT_PRIMITIVE_ATTRIBUTE,
    /// <summary>SDG-AGGREGATION-WITH-VARIATION</summary>
    SDG_AGGREGATION_WITH_VARIATION,
    /// <summary>SDG-ATTRIBUTE</summary>
    SDG_ATTRIBUTE,
    /// <summary>SDG-CAPTION</summary>
    SDG_CAPTION,
    /// <summary>SDG-CLASS</summary>
    SDG_CLASS,
    /// <summary>SDG-DEF</summary>
    SDG_DEF,
    /// <summary>SDG-FOREIGN-REFERENCE</summary>
    SDG_FOREIGN_REFERENCE,
    /// <summary>SDG-FOREIGN-REFERENCE-WITH-VARIATION</summary>
    SDG_FOREIGN_REFERENCE_WITH_VARIATION,
    /// <summary>SDG-PRIMITIVE-ATTRIBUTE</summary>
    SDG_PRIMITIVE_ATTRIBUTE,
    /// <summary>SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION</summary>
    SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION,
    /// <summary>SDG-REFERENCE</summary>
    SDG_REFERENCE,
    /// <summary>SINGLE-LANGUAGE-REFERRABLE</summary>
    SINGLE_LANGUAGE_REFERRABLE,
    /// <summary>STD</summary>
    STD,
    /// <summary>STRUCTURED-REQ</summary>
    STRUCTURED_REQ,
    /// <summary>SW-SYSTEMCONST</summary>
    SW_SYSTEMCONST,
    /// <summary>SW-SYSTEMCONSTANT-VALUE-SET</summary>
    SW_SYSTEMCONSTANT_VALUE_SET,
    /// <summary>TOPIC-1</summary>
    TOPIC_1,
    /// <summary>TRACEABLE</summary>
    TRACEABLE,
    /// <summary>TRACEABLE-TABLE</summary>
    TRACEABLE_TABLE,
    /// <summary>TRACEABLE-TEXT</summary>
    TRACEABLE_TEXT,
    /// <summary>UPLOADABLE-DESIGN-ELEMENT</summary>
    UPLOADABLE_DESIGN_ELEMENT,
    /// <summary>UPLOADABLE-PACKAGE-ELEMENT</summary>
    UPLOADABLE_PACKAGE_ELEMENT,
    /// <summary>VIEW-MAP</summary>
    VIEW_MAP,
    /// <summary>VIEW-MAP-SET</summary>
    VIEW_MAP_SET,
    /// <summary>XDOC</summary>
    XDOC,
    /// <summary>XFILE</summary>
    XFILE,
    /// <summary>XREF-TARGET</summary>
    XREF_TARGET
  }
}
