/*
 * Models a persistent paragraph element that adds one enumerated attribute, L, of type LEnum, on
 * top of MixedContentForOverviewParagraph, and converts that attribute to and from XML text. Input
 * arrives through two ReadXmlAttributes overloads, one reading from an XmlReader and one from a
 * name-to-value dictionary. Both let the base class read first, then reset L to LEnum.AA and
 * overwrite it only when the attribute text matches a known spelling. WriteAttributesToXml goes
 * the other way and emits the spelling of the stored value after the base attributes. Outside the
 * ORM field callbacks, reads and writes of the backing field l pass through OpenAccessEnhancedGetl
 * and OpenAccessEnhancedSetl, which defer to the OpenAccess state manager when one is attached. A
 * static constructor registers the class and its single managed field with the OpenAccess registry
 * and numbers that field after the fields inherited from the base class.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using Telerik.OpenAccess;

  /// <summary>
  /// Persistent marks the class for OpenAccess handling. The ORM members at the end of the class
  /// make up the persistence contract that goes with it: field numbering, the replace and provide
  /// callbacks, and instance factories.
  /// </summary>
  [ContextIDAttribute(101, 100, 109)]
  [Persistent]
  public class LOverviewParagraph : MixedContentForOverviewParagraph, ILOverviewParagraph
  {
    ///<summary>Only ORM purposes</summary>
    [Obsolete("Only ORM purposes")]
    protected LOverviewParagraph(){
    }

    ///<summary>Constructor used by ZalmeRa to create new objects</summary>
    public LOverviewParagraph(BaseElement owner)
      : base(owner) 
    {
    }

    // Note: This constructor is necessary for cloning objects.
    // It is not normally necessary for the outermost object, but required for its children.
    protected LOverviewParagraph(
      LOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol) 
    {
    }

    ///<summary>Attribute L: Technical name of this enumeration value - has no lower bound, upper bound 1 - only ORM purposes</summary>
    private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum l;
    /// <summary>
    /// Exposes the attribute as a descriptor, not as a raw LEnum, so callers read and write it
    /// through the descriptor's Set and get paths. The XML readers below, for example, assign
    /// values only through L.Set, never by touching the field directly.
    /// </summary>
    [UncheckedGetterAttribute]
    public IPrimitiveDescriptor<LEnum> L
    {
      // Builds the descriptor lazily on first access and caches it in lDescriptor. Every later
      // access returns that same instance, so no descriptor is created for elements whose L is
      // never touched.
      get
      {
        // A null cache means this is the first access on this instance. The descriptor is per
        // instance because it captures this as its owner.
        if (lDescriptor == null)
        {
          // The checks object is created without any configuration here, so this property adds no
          // value constraints of its own beyond what the Checks type applies by default.
          PrimitiveDescriptor<LEnum>.Checks auxiliaryForLChecks = new PrimitiveDescriptor<LEnum>.Checks();
          // The getter and setter lambdas cast the owner back to LOverviewParagraph and route
          // through the static ORM accessors. Reads can then load a lazily fetched value from the
          // state manager, and writes are reported to it rather than only changing the field. If
          // the accessors are bypassed, the state manager does not see the change.
          lDescriptor = new PrimitiveDescriptor<LEnum>(
            "L", this,
            owner => OpenAccessEnhancedGetl((LOverviewParagraph)owner),
            (owner, value) => OpenAccessEnhancedSetl((LOverviewParagraph)owner, value),
            auxiliaryForLChecks,
            true, false);
        }
        // After the first call this returns the cached descriptor without rebuilding it.
        return lDescriptor;
      }
    }

    /// <summary>
    /// Cache for the descriptor built in the L getter. It stays null until L is first read and is
    /// not registered as a persistent field, so only l is stored by the ORM.
    /// </summary>
    private IPrimitiveDescriptor<LEnum> lDescriptor;

    #region IBaseElement

    /// <summary>
    /// Copy hook used when an element tree is cloned. It builds the clone through the protected
    /// copy constructor, which hands the source, the new owner and the copy protocol to the base
    /// class constructor.
    /// </summary>
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The result is typed as the concrete LOverviewParagraph, so a copied tree keeps this
      // subclass rather than falling back to the base type.
      return new LOverviewParagraph(this, newOwner, copyProtocol);
    }

    #endregion

    #region Import / Export

    #region XML

    /// <summary>
    /// Reader-based import. The base class reads its own attributes first, then L is set to a
    /// default and only replaced if a recognised L attribute is present. The effect on L of a
    /// second call therefore does not depend on what L held before.
    /// </summary>
    public override void ReadXmlAttributes(XmlReader reader)
    {
      // Calling the base class first keeps the inherited attributes read in the same pass. The L
      // handling below never looks at or changes them.
      base.ReadXmlAttributes (reader);
      // Default applied before looking for the attribute. An element without L ends with LEnum.AA,
      // and so does one whose text matches no case. For example, L="xx" or the lower-case L="en"
      // falls through the switch and leaves AA in place.
      L.Set(LEnum.AA);
      // XmlReader.MoveToAttribute returns false and leaves the reader where it was when the
      // attribute is missing. When it returns true, the reader is left positioned on the attribute
      // node and this method does not move it back to the element.
      if (reader.MoveToAttribute("L"))
      {
        // Matching is an exact, case-sensitive string comparison. Each recognised spelling maps to
        // the enum member of the same name, and unknown text hits no case, so the AA default
        // stands. Each case body is written out separately, so a member added to LEnum is neither
        // read nor written until a case is added here, in the dictionary overload and in
        // WriteAttributesToXml.
        switch(reader.Value)
        {
          case "AA":
            L.Set(LEnum.AA);
            break;
          case "AB":
            L.Set(LEnum.AB);
            break;
          case "AF":
            L.Set(LEnum.AF);
            break;
          case "AM":
            L.Set(LEnum.AM);
            break;
          case "AR":
            L.Set(LEnum.AR);
            break;
          case "AS":
            L.Set(LEnum.AS);
            break;
          case "AY":
            L.Set(LEnum.AY);
            break;
          case "AZ":
            L.Set(LEnum.AZ);
            break;
          case "BA":
            L.Set(LEnum.BA);
            break;
          case "BE":
            L.Set(LEnum.BE);
            break;
          case "BG":
            L.Set(LEnum.BG);
            break;
          case "BH":
            L.Set(LEnum.BH);
            break;
          case "BI":
            L.Set(LEnum.BI);
            break;
          case "BN":
            L.Set(LEnum.BN);
            break;
          case "BO":
            L.Set(LEnum.BO);
            break;
          case "BR":
            L.Set(LEnum.BR);
            break;
          case "CA":
            L.Set(LEnum.CA);
            break;
          case "CO":
            L.Set(LEnum.CO);
            break;
          case "CS":
            L.Set(LEnum.CS);
            break;
          case "CY":
            L.Set(LEnum.CY);
            break;
          case "DA":
            L.Set(LEnum.DA);
            break;
          case "DE":
            L.Set(LEnum.DE);
            break;
          case "DZ":
            L.Set(LEnum.DZ);
            break;
          case "EL":
            L.Set(LEnum.EL);
            break;
          case "EN":
            L.Set(LEnum.EN);
            break;
          case "EO":
            L.Set(LEnum.EO);
            break;
          case "ES":
            L.Set(LEnum.ES);
            break;
          case "ET":
            L.Set(LEnum.ET);
            break;
          case "EU":
            L.Set(LEnum.EU);
            break;
          case "FA":
            L.Set(LEnum.FA);
            break;
          case "FI":
            L.Set(LEnum.FI);
            break;
          case "FJ":
            L.Set(LEnum.FJ);
            break;
          case "FO":
            L.Set(LEnum.FO);
            break;
          // The only spelling that differs from its member name. The text contains a hyphen, which
          // a C# identifier cannot hold, so "FOR-ALL" maps to LEnum.FORALL. WriteAttributesToXml
          // reverses this mapping, so the value round-trips.
          case "FOR-ALL":
            L.Set(LEnum.FORALL);
            break;
          case "FR":
            L.Set(LEnum.FR);
            break;
          case "FY":
            L.Set(LEnum.FY);
            break;
          case "GA":
            L.Set(LEnum.GA);
            break;
          case "GD":
            L.Set(LEnum.GD);
            break;
          case "GL":
            L.Set(LEnum.GL);
            break;
          case "GN":
            L.Set(LEnum.GN);
            break;
          case "GU":
            L.Set(LEnum.GU);
            break;
          case "HA":
            L.Set(LEnum.HA);
            break;
          case "HI":
            L.Set(LEnum.HI);
            break;
          case "HR":
            L.Set(LEnum.HR);
            break;
          case "HU":
            L.Set(LEnum.HU);
            break;
          case "HY":
            L.Set(LEnum.HY);
            break;
          case "IA":
            L.Set(LEnum.IA);
            break;
          case "IE":
            L.Set(LEnum.IE);
            break;
          case "IK":
            L.Set(LEnum.IK);
            break;
          case "IN":
            L.Set(LEnum.IN);
            break;
          case "IS":
            L.Set(LEnum.IS);
            break;
          case "IT":
            L.Set(LEnum.IT);
            break;
          case "IW":
            L.Set(LEnum.IW);
            break;
          case "JA":
            L.Set(LEnum.JA);
            break;
          case "JI":
            L.Set(LEnum.JI);
            break;
          case "JW":
            L.Set(LEnum.JW);
            break;
          case "KA":
            L.Set(LEnum.KA);
            break;
          case "KK":
            L.Set(LEnum.KK);
            break;
          case "KL":
            L.Set(LEnum.KL);
            break;
          case "KM":
            L.Set(LEnum.KM);
            break;
          case "KN":
            L.Set(LEnum.KN);
            break;
          case "KO":
            L.Set(LEnum.KO);
            break;
          case "KS":
            L.Set(LEnum.KS);
            break;
          case "KU":
            L.Set(LEnum.KU);
            break;
          case "KY":
            L.Set(LEnum.KY);
            break;
          case "LA":
            L.Set(LEnum.LA);
            break;
          case "LN":
            L.Set(LEnum.LN);
            break;
          case "LO":
            L.Set(LEnum.LO);
            break;
          case "LT":
            L.Set(LEnum.LT);
            break;
          case "LV":
            L.Set(LEnum.LV);
            break;
          case "MG":
            L.Set(LEnum.MG);
            break;
          case "MI":
            L.Set(LEnum.MI);
            break;
          case "MK":
            L.Set(LEnum.MK);
            break;
          case "ML":
            L.Set(LEnum.ML);
            break;
          case "MN":
            L.Set(LEnum.MN);
            break;
          case "MO":
            L.Set(LEnum.MO);
            break;
          case "MR":
            L.Set(LEnum.MR);
            break;
          case "MS":
            L.Set(LEnum.MS);
            break;
          case "MT":
            L.Set(LEnum.MT);
            break;
          case "MY":
            L.Set(LEnum.MY);
            break;
          case "NA":
            L.Set(LEnum.NA);
            break;
          case "NE":
            L.Set(LEnum.NE);
            break;
          case "NL":
            L.Set(LEnum.NL);
            break;
          case "NO":
            L.Set(LEnum.NO);
            break;
          case "OC":
            L.Set(LEnum.OC);
            break;
          case "OM":
            L.Set(LEnum.OM);
            break;
          case "OR":
            L.Set(LEnum.OR);
            break;
          case "PA":
            L.Set(LEnum.PA);
            break;
          case "PL":
            L.Set(LEnum.PL);
            break;
          case "PS":
            L.Set(LEnum.PS);
            break;
          case "PT":
            L.Set(LEnum.PT);
            break;
          case "QU":
            L.Set(LEnum.QU);
            break;
          case "RM":
            L.Set(LEnum.RM);
            break;
          case "RN":
            L.Set(LEnum.RN);
            break;
          case "RO":
            L.Set(LEnum.RO);
            break;
          case "RU":
            L.Set(LEnum.RU);
            break;
          case "RW":
            L.Set(LEnum.RW);
            break;
          case "SA":
            L.Set(LEnum.SA);
            break;
          case "SD":
            L.Set(LEnum.SD);
            break;
          case "SG":
            L.Set(LEnum.SG);
            break;
          case "SH":
            L.Set(LEnum.SH);
            break;
          case "SI":
            L.Set(LEnum.SI);
            break;
          case "SK":
            L.Set(LEnum.SK);
            break;
          case "SL":
            L.Set(LEnum.SL);
            break;
          case "SM":
            L.Set(LEnum.SM);
            break;
          case "SN":
            L.Set(LEnum.SN);
            break;
          case "SO":
            L.Set(LEnum.SO);
            break;
          case "SQ":
            L.Set(LEnum.SQ);
            break;
          case "SR":
            L.Set(LEnum.SR);
            break;
          case "SS":
            L.Set(LEnum.SS);
            break;
          case "ST":
            L.Set(LEnum.ST);
            break;
          case "SU":
            L.Set(LEnum.SU);
            break;
          case "SV":
            L.Set(LEnum.SV);
            break;
          case "SW":
            L.Set(LEnum.SW);
            break;
          case "TA":
            L.Set(LEnum.TA);
            break;
          case "TE":
            L.Set(LEnum.TE);
            break;
          case "TG":
            L.Set(LEnum.TG);
            break;
          case "TH":
            L.Set(LEnum.TH);
            break;
          case "TI":
            L.Set(LEnum.TI);
            break;
          case "TK":
            L.Set(LEnum.TK);
            break;
          case "TL":
            L.Set(LEnum.TL);
            break;
          case "TN":
            L.Set(LEnum.TN);
            break;
          case "TO":
            L.Set(LEnum.TO);
            break;
          case "TR":
            L.Set(LEnum.TR);
            break;
          case "TS":
            L.Set(LEnum.TS);
            break;
          case "TT":
            L.Set(LEnum.TT);
            break;
          case "TW":
            L.Set(LEnum.TW);
            break;
          case "UK":
            L.Set(LEnum.UK);
            break;
          case "UR":
            L.Set(LEnum.UR);
            break;
          case "UZ":
            L.Set(LEnum.UZ);
            break;
          case "VI":
            L.Set(LEnum.VI);
            break;
          case "VO":
            L.Set(LEnum.VO);
            break;
          case "WO":
            L.Set(LEnum.WO);
            break;
          case "XH":
            L.Set(LEnum.XH);
            break;
          case "YO":
            L.Set(LEnum.YO);
            break;
          case "ZH":
            L.Set(LEnum.ZH);
            break;
          case "ZU":
            L.Set(LEnum.ZU);
            break;
        }
      }
    }

    #endregion

    #region Generic

    /// <summary>
    /// Dictionary-based import. It mirrors the XmlReader overload case for case, so both input
    /// paths give the same L for the same attribute text. A change to one switch has to be made in
    /// the other as well, or the two paths will disagree.
    /// </summary>
    protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
    {
      // Base attributes are handled first, with the same dictionary, before L is looked up.
      base.ReadXmlAttributes (attributes);
      // Same default as the reader overload. A missing key or an unrecognised value leaves L at
      // LEnum.AA, not at whatever it held before the call.
      L.Set(LEnum.AA);
      string lValue;
      // TryGetValue gives the value and reports whether the key was present in one lookup. A
      // missing key skips the switch entirely, which leaves the default.
      if (attributes.TryGetValue("L", out lValue))
      {
        // Exact string comparison as in the reader overload. For example, "DE" sets LEnum.DE,
        // while "de" or " DE" with a leading space keeps AA.
        switch(lValue)
        {
          case "AA":
            L.Set(LEnum.AA);
            break;
          case "AB":
            L.Set(LEnum.AB);
            break;
          case "AF":
            L.Set(LEnum.AF);
            break;
          case "AM":
            L.Set(LEnum.AM);
            break;
          case "AR":
            L.Set(LEnum.AR);
            break;
          case "AS":
            L.Set(LEnum.AS);
            break;
          case "AY":
            L.Set(LEnum.AY);
            break;
          case "AZ":
            L.Set(LEnum.AZ);
            break;
          case "BA":
            L.Set(LEnum.BA);
            break;
          case "BE":
            L.Set(LEnum.BE);
            break;
          case "BG":
            L.Set(LEnum.BG);
            break;
          case "BH":
            L.Set(LEnum.BH);
            break;
          case "BI":
            L.Set(LEnum.BI);
            break;
          case "BN":
            L.Set(LEnum.BN);
            break;
          case "BO":
            L.Set(LEnum.BO);
            break;
          case "BR":
            L.Set(LEnum.BR);
            break;
          case "CA":
            L.Set(LEnum.CA);
            break;
          case "CO":
            L.Set(LEnum.CO);
            break;
          case "CS":
            L.Set(LEnum.CS);
            break;
          case "CY":
            L.Set(LEnum.CY);
            break;
          case "DA":
            L.Set(LEnum.DA);
            break;
          case "DE":
            L.Set(LEnum.DE);
            break;
          case "DZ":
            L.Set(LEnum.DZ);
            break;
          case "EL":
            L.Set(LEnum.EL);
            break;
          case "EN":
            L.Set(LEnum.EN);
            break;
          case "EO":
            L.Set(LEnum.EO);
            break;
          case "ES":
            L.Set(LEnum.ES);
            break;
          case "ET":
            L.Set(LEnum.ET);
            break;
          case "EU":
            L.Set(LEnum.EU);
            break;
          case "FA":
            L.Set(LEnum.FA);
            break;
          case "FI":
            L.Set(LEnum.FI);
            break;
          case "FJ":
            L.Set(LEnum.FJ);
            break;
          case "FO":
            L.Set(LEnum.FO);
            break;
          // Hyphenated spelling mapped to the hyphen-free member FORALL, matching the reader
          // overload and the writer.
          case "FOR-ALL":
            L.Set(LEnum.FORALL);
            break;
          case "FR":
            L.Set(LEnum.FR);
            break;
          case "FY":
            L.Set(LEnum.FY);
            break;
          case "GA":
            L.Set(LEnum.GA);
            break;
          case "GD":
            L.Set(LEnum.GD);
            break;
          case "GL":
            L.Set(LEnum.GL);
            break;
          case "GN":
            L.Set(LEnum.GN);
            break;
          case "GU":
            L.Set(LEnum.GU);
            break;
          case "HA":
            L.Set(LEnum.HA);
            break;
          case "HI":
            L.Set(LEnum.HI);
            break;
          case "HR":
            L.Set(LEnum.HR);
            break;
          case "HU":
            L.Set(LEnum.HU);
            break;
          case "HY":
            L.Set(LEnum.HY);
            break;
          case "IA":
            L.Set(LEnum.IA);
            break;
          case "IE":
            L.Set(LEnum.IE);
            break;
          case "IK":
            L.Set(LEnum.IK);
            break;
          case "IN":
            L.Set(LEnum.IN);
            break;
          case "IS":
            L.Set(LEnum.IS);
            break;
          case "IT":
            L.Set(LEnum.IT);
            break;
          case "IW":
            L.Set(LEnum.IW);
            break;
          case "JA":
            L.Set(LEnum.JA);
            break;
          case "JI":
            L.Set(LEnum.JI);
            break;
          case "JW":
            L.Set(LEnum.JW);
            break;
          case "KA":
            L.Set(LEnum.KA);
            break;
          case "KK":
            L.Set(LEnum.KK);
            break;
          case "KL":
            L.Set(LEnum.KL);
            break;
          case "KM":
            L.Set(LEnum.KM);
            break;
          case "KN":
            L.Set(LEnum.KN);
            break;
          case "KO":
            L.Set(LEnum.KO);
            break;
          case "KS":
            L.Set(LEnum.KS);
            break;
          case "KU":
            L.Set(LEnum.KU);
            break;
          case "KY":
            L.Set(LEnum.KY);
            break;
          case "LA":
            L.Set(LEnum.LA);
            break;
          case "LN":
            L.Set(LEnum.LN);
            break;
          case "LO":
            L.Set(LEnum.LO);
            break;
          case "LT":
            L.Set(LEnum.LT);
            break;
          case "LV":
            L.Set(LEnum.LV);
            break;
          case "MG":
            L.Set(LEnum.MG);
            break;
          case "MI":
            L.Set(LEnum.MI);
            break;
          case "MK":
            L.Set(LEnum.MK);
            break;
          case "ML":
            L.Set(LEnum.ML);
            break;
          case "MN":
            L.Set(LEnum.MN);
            break;
          case "MO":
            L.Set(LEnum.MO);
            break;
          case "MR":
            L.Set(LEnum.MR);
            break;
          case "MS":
            L.Set(LEnum.MS);
            break;
          case "MT":
            L.Set(LEnum.MT);
            break;
          case "MY":
            L.Set(LEnum.MY);
            break;
          case "NA":
            L.Set(LEnum.NA);
            break;
          case "NE":
            L.Set(LEnum.NE);
            break;
          case "NL":
            L.Set(LEnum.NL);
            break;
          case "NO":
            L.Set(LEnum.NO);
            break;
          case "OC":
            L.Set(LEnum.OC);
            break;
          case "OM":
            L.Set(LEnum.OM);
            break;
          case "OR":
            L.Set(LEnum.OR);
            break;
          case "PA":
            L.Set(LEnum.PA);
            break;
          case "PL":
            L.Set(LEnum.PL);
            break;
          case "PS":
            L.Set(LEnum.PS);
            break;
          case "PT":
            L.Set(LEnum.PT);
            break;
          case "QU":
            L.Set(LEnum.QU);
            break;
          case "RM":
            L.Set(LEnum.RM);
            break;
          case "RN":
            L.Set(LEnum.RN);
            break;
          case "RO":
            L.Set(LEnum.RO);
            break;
          case "RU":
            L.Set(LEnum.RU);
            break;
          case "RW":
            L.Set(LEnum.RW);
            break;
          case "SA":
            L.Set(LEnum.SA);
            break;
          case "SD":
            L.Set(LEnum.SD);
            break;
          case "SG":
            L.Set(LEnum.SG);
            break;
          case "SH":
            L.Set(LEnum.SH);
            break;
          case "SI":
            L.Set(LEnum.SI);
            break;
          case "SK":
            L.Set(LEnum.SK);
            break;
          case "SL":
            L.Set(LEnum.SL);
            break;
          case "SM":
            L.Set(LEnum.SM);
            break;
          case "SN":
            L.Set(LEnum.SN);
            break;
          case "SO":
            L.Set(LEnum.SO);
            break;
          case "SQ":
            L.Set(LEnum.SQ);
            break;
          case "SR":
            L.Set(LEnum.SR);
            break;
          case "SS":
            L.Set(LEnum.SS);
            break;
          case "ST":
            L.Set(LEnum.ST);
            break;
          case "SU":
            L.Set(LEnum.SU);
            break;
          case "SV":
            L.Set(LEnum.SV);
            break;
          case "SW":
            L.Set(LEnum.SW);
            break;
          case "TA":
            L.Set(LEnum.TA);
            break;
          case "TE":
            L.Set(LEnum.TE);
            break;
          case "TG":
            L.Set(LEnum.TG);
            break;
          case "TH":
            L.Set(LEnum.TH);
            break;
          case "TI":
            L.Set(LEnum.TI);
            break;
          case "TK":
            L.Set(LEnum.TK);
            break;
          case "TL":
            L.Set(LEnum.TL);
            break;
          case "TN":
            L.Set(LEnum.TN);
            break;
          case "TO":
            L.Set(LEnum.TO);
            break;
          case "TR":
            L.Set(LEnum.TR);
            break;
          case "TS":
            L.Set(LEnum.TS);
            break;
          case "TT":
            L.Set(LEnum.TT);
            break;
          case "TW":
            L.Set(LEnum.TW);
            break;
          case "UK":
            L.Set(LEnum.UK);
            break;
          case "UR":
            L.Set(LEnum.UR);
            break;
          case "UZ":
            L.Set(LEnum.UZ);
            break;
          case "VI":
            L.Set(LEnum.VI);
            break;
          case "VO":
            L.Set(LEnum.VO);
            break;
          case "WO":
            L.Set(LEnum.WO);
            break;
          case "XH":
            L.Set(LEnum.XH);
            break;
          case "YO":
            L.Set(LEnum.YO);
            break;
          case "ZH":
            L.Set(LEnum.ZH);
            break;
          case "ZU":
            L.Set(LEnum.ZU);
            break;
        }
      }
    }

    #endregion

    /// <summary>
    /// Export counterpart of the two readers. The base class writes its attributes, then a single L
    /// attribute is added carrying the spelling of the stored value. Because L is written for every
    /// value that has a case, an element imported without L is written back with L="AA".
    /// </summary>
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      // Base attributes go out first, so L follows the inherited attributes in the output element.
      base.WriteAttributesToXml (writer);
      // Reads through OpenAccessEnhancedGetl rather than the L descriptor, which skips descriptor
      // creation but still loads the field from the state manager if it has not been fetched yet.
      // A value held in l that matches none of the cases, such as an integer cast to LEnum,
      // produces no L attribute at all.
      switch(OpenAccessEnhancedGetl(this))
      {
        case LEnum.AA:
          writer.WriteAttributeString("L", "AA");
          break;
        case LEnum.AB:
          writer.WriteAttributeString("L", "AB");
          break;
        case LEnum.AF:
          writer.WriteAttributeString("L", "AF");
          break;
        case LEnum.AM:
          writer.WriteAttributeString("L", "AM");
          break;
        case LEnum.AR:
          writer.WriteAttributeString("L", "AR");
          break;
        case LEnum.AS:
          writer.WriteAttributeString("L", "AS");
          break;
        case LEnum.AY:
          writer.WriteAttributeString("L", "AY");
          break;
        case LEnum.AZ:
          writer.WriteAttributeString("L", "AZ");
          break;
        case LEnum.BA:
          writer.WriteAttributeString("L", "BA");
          break;
        case LEnum.BE:
          writer.WriteAttributeString("L", "BE");
          break;
        case LEnum.BG:
          writer.WriteAttributeString("L", "BG");
          break;
        case LEnum.BH:
          writer.WriteAttributeString("L", "BH");
          break;
        case LEnum.BI:
          writer.WriteAttributeString("L", "BI");
          break;
        case LEnum.BN:
          writer.WriteAttributeString("L", "BN");
          break;
        case LEnum.BO:
          writer.WriteAttributeString("L", "BO");
          break;
        case LEnum.BR:
          writer.WriteAttributeString("L", "BR");
          break;
        case LEnum.CA:
          writer.WriteAttributeString("L", "CA");
          break;
        case LEnum.CO:
          writer.WriteAttributeString("L", "CO");
          break;
        case LEnum.CS:
          writer.WriteAttributeString("L", "CS");
          break;
        case LEnum.CY:
          writer.WriteAttributeString("L", "CY");
          break;
        case LEnum.DA:
          writer.WriteAttributeString("L", "DA");
          break;
        case LEnum.DE:
          writer.WriteAttributeString("L", "DE");
          break;
        case LEnum.DZ:
          writer.WriteAttributeString("L", "DZ");
          break;
        case LEnum.EL:
          writer.WriteAttributeString("L", "EL");
          break;
        case LEnum.EN:
          writer.WriteAttributeString("L", "EN");
          break;
        case LEnum.EO:
          writer.WriteAttributeString("L", "EO");
          break;
        case LEnum.ES:
          writer.WriteAttributeString("L", "ES");
          break;
        case LEnum.ET:
          writer.WriteAttributeString("L", "ET");
          break;
        case LEnum.EU:
          writer.WriteAttributeString("L", "EU");
          break;
        case LEnum.FA:
          writer.WriteAttributeString("L", "FA");
          break;
        case LEnum.FI:
          writer.WriteAttributeString("L", "FI");
          break;
        case LEnum.FJ:
          writer.WriteAttributeString("L", "FJ");
          break;
        case LEnum.FO:
          writer.WriteAttributeString("L", "FO");
          break;
        // Reverse of the read mapping: FORALL is written as "FOR-ALL", with the hyphen restored.
        case LEnum.FORALL:
          writer.WriteAttributeString("L", "FOR-ALL");
          break;
        case LEnum.FR:
          writer.WriteAttributeString("L", "FR");
          break;
        case LEnum.FY:
          writer.WriteAttributeString("L", "FY");
          break;
        case LEnum.GA:
          writer.WriteAttributeString("L", "GA");
          break;
        case LEnum.GD:
          writer.WriteAttributeString("L", "GD");
          break;
        case LEnum.GL:
          writer.WriteAttributeString("L", "GL");
          break;
        case LEnum.GN:
          writer.WriteAttributeString("L", "GN");
          break;
        case LEnum.GU:
          writer.WriteAttributeString("L", "GU");
          break;
        case LEnum.HA:
          writer.WriteAttributeString("L", "HA");
          break;
        case LEnum.HI:
          writer.WriteAttributeString("L", "HI");
          break;
        case LEnum.HR:
          writer.WriteAttributeString("L", "HR");
          break;
        case LEnum.HU:
          writer.WriteAttributeString("L", "HU");
          break;
        case LEnum.HY:
          writer.WriteAttributeString("L", "HY");
          break;
        case LEnum.IA:
          writer.WriteAttributeString("L", "IA");
          break;
        case LEnum.IE:
          writer.WriteAttributeString("L", "IE");
          break;
        case LEnum.IK:
          writer.WriteAttributeString("L", "IK");
          break;
        case LEnum.IN:
          writer.WriteAttributeString("L", "IN");
          break;
        case LEnum.IS:
          writer.WriteAttributeString("L", "IS");
          break;
        case LEnum.IT:
          writer.WriteAttributeString("L", "IT");
          break;
        case LEnum.IW:
          writer.WriteAttributeString("L", "IW");
          break;
        case LEnum.JA:
          writer.WriteAttributeString("L", "JA");
          break;
        case LEnum.JI:
          writer.WriteAttributeString("L", "JI");
          break;
        case LEnum.JW:
          writer.WriteAttributeString("L", "JW");
          break;
        case LEnum.KA:
          writer.WriteAttributeString("L", "KA");
          break;
        case LEnum.KK:
          writer.WriteAttributeString("L", "KK");
          break;
        case LEnum.KL:
          writer.WriteAttributeString("L", "KL");
          break;
        case LEnum.KM:
          writer.WriteAttributeString("L", "KM");
          break;
        case LEnum.KN:
          writer.WriteAttributeString("L", "KN");
          break;
        case LEnum.KO:
          writer.WriteAttributeString("L", "KO");
          break;
        case LEnum.KS:
          writer.WriteAttributeString("L", "KS");
          break;
        case LEnum.KU:
          writer.WriteAttributeString("L", "KU");
          break;
        case LEnum.KY:
          writer.WriteAttributeString("L", "KY");
          break;
        case LEnum.LA:
          writer.WriteAttributeString("L", "LA");
          break;
        case LEnum.LN:
          writer.WriteAttributeString("L", "LN");
          break;
        case LEnum.LO:
          writer.WriteAttributeString("L", "LO");
          break;
        case LEnum.LT:
          writer.WriteAttributeString("L", "LT");
          break;
        case LEnum.LV:
          writer.WriteAttributeString("L", "LV");
          break;
        case LEnum.MG:
          writer.WriteAttributeString("L", "MG");
          break;
        case LEnum.MI:
          writer.WriteAttributeString("L", "MI");
          break;
        case LEnum.MK:
          writer.WriteAttributeString("L", "MK");
          break;
        case LEnum.ML:
          writer.WriteAttributeString("L", "ML");
          break;
        case LEnum.MN:
          writer.WriteAttributeString("L", "MN");
          break;
        case LEnum.MO:
          writer.WriteAttributeString("L", "MO");
          break;
        case LEnum.MR:
          writer.WriteAttributeString("L", "MR");
          break;
        case LEnum.MS:
          writer.WriteAttributeString("L", "MS");
          break;
        case LEnum.MT:
          writer.WriteAttributeString("L", "MT");
          break;
        case LEnum.MY:
          writer.WriteAttributeString("L", "MY");
          break;
        case LEnum.NA:
          writer.WriteAttributeString("L", "NA");
          break;
        case LEnum.NE:
          writer.WriteAttributeString("L", "NE");
          break;
        case LEnum.NL:
          writer.WriteAttributeString("L", "NL");
          break;
        case LEnum.NO:
          writer.WriteAttributeString("L", "NO");
          break;
        case LEnum.OC:
          writer.WriteAttributeString("L", "OC");
          break;
        case LEnum.OM:
          writer.WriteAttributeString("L", "OM");
          break;
        case LEnum.OR:
          writer.WriteAttributeString("L", "OR");
          break;
        case LEnum.PA:
          writer.WriteAttributeString("L", "PA");
          break;
        case LEnum.PL:
          writer.WriteAttributeString("L", "PL");
          break;
        case LEnum.PS:
          writer.WriteAttributeString("L", "PS");
          break;
        case LEnum.PT:
          writer.WriteAttributeString("L", "PT");
          break;
        case LEnum.QU:
          writer.WriteAttributeString("L", "QU");
          break;
        case LEnum.RM:
          writer.WriteAttributeString("L", "RM");
          break;
        case LEnum.RN:
          writer.WriteAttributeString("L", "RN");
          break;
        case LEnum.RO:
          writer.WriteAttributeString("L", "RO");
          break;
        case LEnum.RU:
          writer.WriteAttributeString("L", "RU");
          break;
        case LEnum.RW:
          writer.WriteAttributeString("L", "RW");
          break;
        case LEnum.SA:
          writer.WriteAttributeString("L", "SA");
          break;
        case LEnum.SD:
          writer.WriteAttributeString("L", "SD");
          break;
        case LEnum.SG:
          writer.WriteAttributeString("L", "SG");
          break;
        case LEnum.SH:
          writer.WriteAttributeString("L", "SH");
          break;
        case LEnum.SI:
          writer.WriteAttributeString("L", "SI");
          break;
        case LEnum.SK:
          writer.WriteAttributeString("L", "SK");
          break;
        case LEnum.SL:
          writer.WriteAttributeString("L", "SL");
          break;
        case LEnum.SM:
          writer.WriteAttributeString("L", "SM");
          break;
        case LEnum.SN:
          writer.WriteAttributeString("L", "SN");
          break;
        case LEnum.SO:
          writer.WriteAttributeString("L", "SO");
          break;
        case LEnum.SQ:
          writer.WriteAttributeString("L", "SQ");
          break;
        case LEnum.SR:
          writer.WriteAttributeString("L", "SR");
          break;
        case LEnum.SS:
          writer.WriteAttributeString("L", "SS");
          break;
        case LEnum.ST:
          writer.WriteAttributeString("L", "ST");
          break;
        case LEnum.SU:
          writer.WriteAttributeString("L", "SU");
          break;
        case LEnum.SV:
          writer.WriteAttributeString("L", "SV");
          break;
        case LEnum.SW:
          writer.WriteAttributeString("L", "SW");
          break;
        case LEnum.TA:
          writer.WriteAttributeString("L", "TA");
          break;
        case LEnum.TE:
          writer.WriteAttributeString("L", "TE");
          break;
        case LEnum.TG:
          writer.WriteAttributeString("L", "TG");
          break;
        case LEnum.TH:
          writer.WriteAttributeString("L", "TH");
          break;
        case LEnum.TI:
          writer.WriteAttributeString("L", "TI");
          break;
        case LEnum.TK:
          writer.WriteAttributeString("L", "TK");
          break;
        case LEnum.TL:
          writer.WriteAttributeString("L", "TL");
          break;
        case LEnum.TN:
          writer.WriteAttributeString("L", "TN");
          break;
        case LEnum.TO:
          writer.WriteAttributeString("L", "TO");
          break;
        case LEnum.TR:
          writer.WriteAttributeString("L", "TR");
          break;
        case LEnum.TS:
          writer.WriteAttributeString("L", "TS");
          break;
        case LEnum.TT:
          writer.WriteAttributeString("L", "TT");
          break;
        case LEnum.TW:
          writer.WriteAttributeString("L", "TW");
          break;
        case LEnum.UK:
          writer.WriteAttributeString("L", "UK");
          break;
        case LEnum.UR:
          writer.WriteAttributeString("L", "UR");
          break;
        case LEnum.UZ:
          writer.WriteAttributeString("L", "UZ");
          break;
        case LEnum.VI:
          writer.WriteAttributeString("L", "VI");
          break;
        case LEnum.VO:
          writer.WriteAttributeString("L", "VO");
          break;
        case LEnum.WO:
          writer.WriteAttributeString("L", "WO");
          break;
        case LEnum.XH:
          writer.WriteAttributeString("L", "XH");
          break;
        case LEnum.YO:
          writer.WriteAttributeString("L", "YO");
          break;
        case LEnum.ZH:
          writer.WriteAttributeString("L", "ZH");
          break;
        case LEnum.ZU:
          writer.WriteAttributeString("L", "ZU");
          break;
      }
    }

    #endregion

    #region ORM

    /// <summary>
    /// Number of persistent fields managed by the base class chain. It is set once in the static
    /// constructor and subtracted from or added to absolute field numbers, so the single field
    /// declared here is numbered right after the inherited ones.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Number of persistent fields this class adds itself. It is set to 1 in the static
    /// constructor, matching the one entry registered for l.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static LEnum OpenAccessEnhancedGetl(LOverviewParagraph owner)
    {
      // Only a positive flag value leads to the state-manager path. With flags at zero or below,
      // the plain field value is returned.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        // The state manager is read once into a local and checked for null. An object with flags
        // set but no state manager still falls back to the field.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Absolute field number of l: its local index 0 shifted past the inherited fields. For
          // example, if the base chain manages 4 fields, l is field 4.
          int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
          // A loaded field is already current in l, so the state manager is consulted only when
          // the value has not been fetched.
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            // The state manager works in int, so the current field value is passed as an int and
            // the result is cast back to LEnum.
            return (LEnum)stateManager.GetField<int>(owner, fieldNumber, (int)owner.l);
          }
        }
      }
      // Reached when the object is not managed, has no state manager, or the field is already
      // loaded. In each of those cases the field itself holds the value to return.
      return owner.l;
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetl(LOverviewParagraph owner, LEnum value)
    {
      // Any non-zero flag value sends the write through the state manager when one is attached.
      // Otherwise the value is simply stored.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        // Same null guard as the getter. Without a state manager the write lands directly in the
        // field.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Hands the manager the field number, the old value and the new value, all as ints, and
          // returns without touching l. When the field actually changes is left to the state
          // manager.
          stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.l, (int)value);
          return;
        }
      }
      // Direct store used for objects not under state-manager control, such as new elements whose
      // descriptor is set during import.
      owner.l = value;
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Converts an absolute field number into this class's local index. Only index 0, the l
      // field, is handled here, and every other number is passed up to the base class.
      int local_fieldno = fieldNumber - OpenAccessEnhancedInheritedFieldCount; //eliminate the inherited fields
      switch (local_fieldno)
      {
        // Local index 0 is l, the single field registered in the static constructor.
        case 0:
          {
            // The state manager supplies the new value as an int, which is cast back to LEnum and
            // stored straight into the field, bypassing OpenAccessEnhancedSetl so the write is not
            // reported back to the manager.
            this.l = (LEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
            break;
          }
        // Numbers below the inherited count give a negative local index and land here, as do
        // numbers above the range, so inherited fields are replaced by the base class.
        default:
          {
            // Delegates with the original absolute number, not the local one, because the base
            // class does its own numbering.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
          }
          break;
      } //switch
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Same absolute-to-local translation as in OpenAccessEnhancedReplaceField. The two methods
      // have to agree on which index is l.
      int local_fieldno = fieldNumber - OpenAccessEnhancedInheritedFieldCount; //eliminate the inherited fields
      switch (local_fieldno)
      {
        // Local index 0 again refers to l.
        case 0:
          {
            // Reports the current field value to the state manager as an int, read directly from
            // the field rather than through the accessor.
            this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.l);
            break;
          }
        default:
          {
            // Inherited fields are provided by the base class under their absolute numbers.
            base.OpenAccessEnhancedProvideField(fieldNumber);
          }
          break;
      } //switch
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory passed to the registry in the static constructor. It uses the protected
      // parameterless constructor, so the instance has no owner and no state manager attached.
      return new LOverviewParagraph();
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static LOverviewParagraph()
    {
      // One field, l, is added by this class, matching the single RegistryFieldInfo below.
      OpenAccessEnhancedSlotCount = 1;
      // Must run before registration and before any field-number arithmetic. It asks the base
      // class for its managed-field count so that l is numbered after the inherited fields.
      OpenAccessEnhancedInheritedFieldCount = MixedContentForOverviewParagraph.OpenAccessEnhancedGetManagedFieldCount();

      // Registers l through reflection by its exact name as a non-public instance field, with "L"
      // as the associated name. Renaming the field without updating this string makes
      // Type.GetField return null.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1]
      {
        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
          typeof(LOverviewParagraph).GetField("l", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
          false, true, false, "L")
      };
      // Records the persistent base type, so the registry can link this class into the base
      // class's field layout.
      Type baseType = typeof(MixedContentForOverviewParagraph);
      // No separate identity type is supplied for this class.
      Type identityType = null;
      // Registers the class, its field list, base type and instance factory in one call. The
      // static constructor runs before the type is first used, so registration happens at most
      // once per application domain.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LOverviewParagraph), identityType, registryFieldInfos, baseType, OpenAccessEnhancedCreateInstance);
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed fields up to and including this class, which any persistent subclass would
      // use as its inherited count. For example, with 4 inherited fields this returns 5. The new
      // modifier hides the base class's static method of the same name.
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // The parameterless constructor is used here as well, so no owner or element setup runs. The
      // instance is a blank shell for the state manager to fill in.
      LOverviewParagraph instance = new LOverviewParagraph();
      // The state manager is attached before the flags are reset, which prepares the new instance
      // to be managed by the caller's state manager.
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      // Resets the flags after the state manager is attached. The getter and setter use these
      // flags to decide whether to go through the state manager.
      instance.OpenAccessEnhancedReplaceFlags();
      // The object id argument is not used by this overload, which builds the instance exactly as
      // the overload without an id does.
      return instance;
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same construction as the id-taking overload: a parameterless instance with the given state
      // manager attached, then its flags reset.
      LOverviewParagraph instance = new LOverviewParagraph();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Cloning is left entirely to the base implementation. This class adds no per-field step for
      // l, and the cast only gives the result its concrete type.
      LOverviewParagraph shallowClone = (LOverviewParagraph)base.OpenAccessEnhancedMemberwiseClone();
      return shallowClone;
    }

    #endregion
  } //class
} //namespace
