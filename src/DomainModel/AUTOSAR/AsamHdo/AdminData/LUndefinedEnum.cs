namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
  /// <summary>
  /// Language of an ADMIN-DATA (LANGUAGE); EMPTY when the element is absent.
  /// </summary>
  public enum LUndefinedEnum
  {
    /// <summary>No language given.</summary>
    EMPTY = 0,
    /// <summary>AA</summary>
    ENUM_AA,
    /// <summary>AB</summary>
    ENUM_AB,
    /// <summary>AF</summary>
    ENUM_AF,
    /// <summary>AM</summary>
    ENUM_AM,
    /// <summary>AR</summary>
    ENUM_AR,
    /// <summary>AS</summary>
    ENUM_AS,
    /// <summary>AY</summary>
    ENUM_AY,
    /// <summary>AZ</summary>
    ENUM_AZ,
    /// <summary>BA</summary>
    ENUM_BA,
    /// <summary>BE</summary>
    ENUM_BE,
    /// <summary>BG</summary>
    ENUM_BG,
    /// <summary>BH</summary>
    ENUM_BH,
    /// <summary>BI</summary>
    ENUM_BI,
    /// <summary>BN</summary>
    ENUM_BN,
    /// <summary>BO</summary>
    ENUM_BO,
    /// <summary>BR</summary>
    ENUM_BR,
    /// <summary>CA</summary>
    ENUM_CA,
    /// <summary>CO</summary>
    ENUM_CO,
    /// <summary>CS</summary>
    ENUM_CS,
    /// <summary>CY</summary>
    ENUM_CY,
    /// <summary>DA</summary>
    ENUM_DA,
    /// <summary>DE</summary>
    ENUM_DE,
    /// <summary>DZ</summary>
    ENUM_DZ,
    /// <summary>EL</summary>
    ENUM_EL,
    /// <summary>EN</summary>
    ENUM_EN,
    /// <summary>EO</summary>
    ENUM_EO,
    /// <summary>ES</summary>
    ENUM_ES,
    /// <summary>ET</summary>
    ENUM_ET,
    /// <summary>EU</summary>
    ENUM_EU,
    /// <summary>FA</summary>
    ENUM_FA,
    /// <summary>FI</summary>
    ENUM_FI,
    /// <summary>FJ</summary>
    ENUM_FJ,
    /// <summary>FO</summary>
    ENUM_FO,
    /// <summary>FOR-ALL</summary>
    ENUM_FOR_ALL,
    /// <summary>FR</summary>
    ENUM_FR,
    /// <summary>FY</summary>
    ENUM_FY,
    /// <summary>GA</summary>
    ENUM_GA,
    /// <summary>GD</summary>
    ENUM_GD,
    /// <summary>GL</summary>
    ENUM_GL,
    /// <summary>GN</summary>
    ENUM_GN,
    /// <summary>GU</summary>
    ENUM_GU,
    /// <summary>HA</summary>
    ENUM_HA,
    /// <summary>HI</summary>
    ENUM_HI,
    /// <summary>HR</summary>
    ENUM_HR,
    /// <summary>HU</summary>
    ENUM_HU,
    /// <summary>HY</summary>
    ENUM_HY,
    /// <summary>IA</summary>
    ENUM_IA,
    /// <summary>IE</summary>
    ENUM_IE,
    /// <summary>IK</summary>
    ENUM_IK,
    /// <summary>IN</summary>
    ENUM_IN,
    /// <summary>IS</summary>
    ENUM_IS,
    /// <summary>IT</summary>
    ENUM_IT,
    /// <summary>IW</summary>
    ENUM_IW,
    /// <summary>JA</summary>
    ENUM_JA,
    /// <summary>JI</summary>
    ENUM_JI,
    /// <summary>JW</summary>
    ENUM_JW,
    /// <summary>KA</summary>
    ENUM_KA,
    /// <summary>KK</summary>
    ENUM_KK,
    /// <summary>KL</summary>
    ENUM_KL,
    /// <summary>KM</summary>
    ENUM_KM,
    /// <summary>KN</summary>
    ENUM_KN,
    /// <summary>KO</summary>
    ENUM_KO,
    /// <summary>KS</summary>
    ENUM_KS,
    /// <summary>KU</summary>
    ENUM_KU,
    /// <summary>KY</summary>
    ENUM_KY,
    /// <summary>LA</summary>
    ENUM_LA,
    /// <summary>LN</summary>
    ENUM_LN,
    /// <summary>LO</summary>
    ENUM_LO,
    /// <summary>LT</summary>
    ENUM_LT,
    /// <summary>LV</summary>
    ENUM_LV,
    /// <summary>MG</summary>
    ENUM_MG,
    /// <summary>MI</summary>
    ENUM_MI,
    /// <summary>MK</summary>
    ENUM_MK,
    /// <summary>ML</summary>
    ENUM_ML,
    /// <summary>MN</summary>
    ENUM_MN,
    /// <summary>MO</summary>
    ENUM_MO,
    /// <summary>MR</summary>
    ENUM_MR,
    /// <summary>MS</summary>
    ENUM_MS,
    /// <summary>MT</summary>
    ENUM_MT,
    /// <summary>MY</summary>
    ENUM_MY,
    /// <summary>NA</summary>
    ENUM_NA,
    /// <summary>NE</summary>
    ENUM_NE,
    /// <summary>NL</summary>
    ENUM_NL,
    /// <summary>NO</summary>
    ENUM_NO,
    /// <summary>OC</summary>
    ENUM_OC,
    /// <summary>OM</summary>
    ENUM_OM,
    /// <summary>OR</summary>
    ENUM_OR,
    /// <summary>PA</summary>
    ENUM_PA,
    /// <summary>PL</summary>
    ENUM_PL,
    /// <summary>PS</summary>
    ENUM_PS,
    /// <summary>PT</summary>
    ENUM_PT,
    /// <summary>QU</summary>
    ENUM_QU,
    /// <summary>RM</summary>
    ENUM_RM,
    /// <summary>RN</summary>
    ENUM_RN,
    /// <summary>RO</summary>
    ENUM_RO,
    /// <summary>RU</summary>
    ENUM_RU,
    /// <summary>RW</summary>
    ENUM_RW,
    /// <summary>SA</summary>
    ENUM_SA,
    /// <summary>SD</summary>
    ENUM_SD,
    /// <summary>SG</summary>
    ENUM_SG,
    /// <summary>SH</summary>
    ENUM_SH,
    /// <summary>SI</summary>
    ENUM_SI,
    /// <summary>SK</summary>
    ENUM_SK,
    /// <summary>SL</summary>
    ENUM_SL,
    /// <summary>SM</summary>
    ENUM_SM,
    /// <summary>SN</summary>
    ENUM_SN,
    /// <summary>SO</summary>
    ENUM_SO,
    /// <summary>SQ</summary>
    ENUM_SQ,
    /// <summary>SR</summary>
    ENUM_SR,
    /// <summary>SS</summary>
    ENUM_SS,
    /// <summary>ST</summary>
    ENUM_ST,
    /// <summary>SU</summary>
    ENUM_SU,
    /// <summary>SV</summary>
    ENUM_SV,
    /// <summary>SW</summary>
    ENUM_SW,
    /// <summary>TA</summary>
    ENUM_TA,
    /// <summary>TE</summary>
    ENUM_TE,
    /// <summary>TG</summary>
    ENUM_TG,
    /// <summary>TH</summary>
    ENUM_TH,
    /// <summary>TI</summary>
    ENUM_TI,
    /// <summary>TK</summary>
    ENUM_TK,
    /// <summary>TL</summary>
    ENUM_TL,
    /// <summary>TN</summary>
    ENUM_TN,
    /// <summary>TO</summary>
    ENUM_TO,
    /// <summary>TR</summary>
    ENUM_TR,
    /// <summary>TS</summary>
    ENUM_TS,
    /// <summary>TT</summary>
    ENUM_TT,
    /// <summary>TW</summary>
    ENUM_TW,
    /// <summary>UK</summary>
    ENUM_UK,
    /// <summary>UR</summary>
    ENUM_UR,
    /// <summary>UZ</summary>
    ENUM_UZ,
    /// <summary>VI</summary>
    ENUM_VI,
    /// <summary>VO</summary>
    ENUM_VO,
    /// <summary>WO</summary>
    ENUM_WO,
    /// <summary>XH</summary>
    ENUM_XH,
    /// <summary>YO</summary>
    ENUM_YO,
    /// <summary>ZH</summary>
    ENUM_ZH,
    /// <summary>ZU</summary>
    ENUM_ZU
  }
}
