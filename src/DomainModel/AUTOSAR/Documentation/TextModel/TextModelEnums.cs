namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Language codes of the L attribute. AA (value 0) also stands for "not set".
  /// </summary>
  public enum LEnum
  {
    Aa = 0,
    Ab,
    Af,
    Am,
    Ar,
    As,
    Ay,
    Az,
    Ba,
    Be,
    Bg,
    Bh,
    Bi,
    Bn,
    Bo,
    Br,
    Ca,
    Co,
    Cs,
    Cy,
    Da,
    De,
    Dz,
    El,
    En,
    Eo,
    Es,
    Et,
    Eu,
    Fa,
    Fi,
    Fj,
    Fo,
    ForAll,  // FOR-ALL
    Fr,
    Fy,
    Ga,
    Gd,
    Gl,
    Gn,
    Gu,
    Ha,
    Hi,
    Hr,
    Hu,
    Hy,
    Ia,
    Ie,
    Ik,
    In,
    Is,
    It,
    Iw,
    Ja,
    Ji,
    Jw,
    Ka,
    Kk,
    Kl,
    Km,
    Kn,
    Ko,
    Ks,
    Ku,
    Ky,
    La,
    Ln,
    Lo,
    Lt,
    Lv,
    Mg,
    Mi,
    Mk,
    Ml,
    Mn,
    Mo,
    Mr,
    Ms,
    Mt,
    My,
    Na,
    Ne,
    Nl,
    No,
    Oc,
    Om,
    Or,
    Pa,
    Pl,
    Ps,
    Pt,
    Qu,
    Rm,
    Rn,
    Ro,
    Ru,
    Rw,
    Sa,
    Sd,
    Sg,
    Sh,
    Si,
    Sk,
    Sl,
    Sm,
    Sn,
    So,
    Sq,
    Sr,
    Ss,
    St,
    Su,
    Sv,
    Sw,
    Ta,
    Te,
    Tg,
    Th,
    Ti,
    Tk,
    Tl,
    Tn,
    To,
    Tr,
    Ts,
    Tt,
    Tw,
    Uk,
    Ur,
    Uz,
    Vi,
    Vo,
    Wo,
    Xh,
    Yo,
    Zh,
    Zu
  }

  /// <summary>
  /// Values of EEnum. <c>Unset</c> (0) means the attribute is not set.
  /// </summary>
  public enum EEnum
  {
    Unset = 0,
    Bold,  // BOLD
    Bolditalic,  // BOLDITALIC
    Italic,  // ITALIC
    Plain  // PLAIN
  }

  /// <summary>
  /// Values of EEnumFontEnum. <c>Unset</c> (0) means the attribute is not set.
  /// </summary>
  public enum EEnumFontEnum
  {
    Unset = 0,
    Default,  // DEFAULT
    Mono  // MONO
  }

  /// <summary>
  /// Values of ResolutionPolicyEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ResolutionPolicyEnum
  {
    NonSplit = 0,
    NoSloppy,  // NO-SLOPPY
    Sloppy  // SLOPPY
  }

  /// <summary>
  /// Values of ShowContentEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowContentEnum
  {
    NonSplit = 0,
    NoShowContent,  // NO-SHOW-CONTENT
    ShowContent  // SHOW-CONTENT
  }

  /// <summary>
  /// Values of ShowResourceAliasNameEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourceAliasNameEnum
  {
    NonSplit = 0,
    NoShowAliasName,  // NO-SHOW-ALIAS-NAME
    ShowAliasName  // SHOW-ALIAS-NAME
  }

  /// <summary>
  /// Values of ShowResourceCategoryEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourceCategoryEnum
  {
    NonSplit = 0,
    NoShowCategory,  // NO-SHOW-CATEGORY
    ShowCategory  // SHOW-CATEGORY
  }

  /// <summary>
  /// Values of ShowResourceLongNameEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourceLongNameEnum
  {
    NonSplit = 0,
    NoShowLongName,  // NO-SHOW-LONG-NAME
    ShowLongName  // SHOW-LONG-NAME
  }

  /// <summary>
  /// Values of ShowResourceNumberEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourceNumberEnum
  {
    NonSplit = 0,
    NoShowNumber,  // NO-SHOW-NUMBER
    ShowNumber  // SHOW-NUMBER
  }

  /// <summary>
  /// Values of ShowResourcePageEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourcePageEnum
  {
    NonSplit = 0,
    NoShowPage,  // NO-SHOW-PAGE
    ShowPage  // SHOW-PAGE
  }

  /// <summary>
  /// Values of ShowResourceShortNameEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourceShortNameEnum
  {
    NonSplit = 0,
    NoShowShortName,  // NO-SHOW-SHORT-NAME
    ShowShortName  // SHOW-SHORT-NAME
  }

  /// <summary>
  /// Values of ShowResourceTypeEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowResourceTypeEnum
  {
    NonSplit = 0,
    NoShowType,  // NO-SHOW-TYPE
    ShowType  // SHOW-TYPE
  }

  /// <summary>
  /// Values of ShowSeeEnum. <c>NonSplit</c> (0) means the attribute is not set.
  /// </summary>
  public enum ShowSeeEnum
  {
    NonSplit = 0,
    NoShowSee,  // NO-SHOW-SEE
    ShowSee  // SHOW-SEE
  }
}
