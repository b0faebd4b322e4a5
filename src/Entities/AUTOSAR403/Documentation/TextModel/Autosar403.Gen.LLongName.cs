/*
 * Holds one persistent enum value for a long-name element, exchanges it with XML as the attribute
 * "L", and gives the ORM runtime access to it. Both read paths first let the base class read its
 * own attributes. They then reset the value to AA and change it only when an "L" attribute matches
 * a known code exactly. The write path emits the base attributes and then "L". The descriptor and
 * the XML methods read and write the value through the static OpenAccessEnhancedGetl and
 * OpenAccessEnhancedSetl, which consult the attached state manager when there is one. The static
 * constructor registers the single managed field at an index after the fields counted by
 * MixedContentForLongName, and the replace, provide and field-count members all use that same
 * offset.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel {
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Core;
	using Telerik.OpenAccess.Metadata;
	using System.Collections.Generic;
	using System;
	using torneTec.ZalmeRa.Entities;
	using System.ComponentModel;
	
	/// <summary>
	/// Persistent class that adds one field of its own, l, to whatever MixedContentForLongName
	/// manages, and implements PersistenceCapable through the OpenAccessEnhanced members below. An
	/// instance is created in one of three ways: with an owning BaseElement, as a copy through
	/// CreateElementForCopy, or by the ORM through the parameterless constructor.
	/// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 125)]
	public class LLongName : torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MixedContentForLongName, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILLongName {
		/// <summary>
		/// Backing store for the enum value. It is read and written directly when no state manager
		/// is in charge, and by the replace and provide callbacks. The static constructor looks it
		/// up by reflection under the string "l", so the field name must keep matching that string.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum l;
		/// <summary>
		/// Cached descriptor, built on the first access to L; it stays null until then and is not
		/// reassigned afterwards.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> lDescriptor;
		/// <summary>
		/// Number of fields managed by the base classes, taken once in the static constructor. This
		/// class's own field sits at that index, and every field-number calculation below adds or
		/// subtracts it.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Count of fields declared directly in this class, set to 1 in the static constructor and
		/// used to size the registry field array.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and by both
		/// OpenAccessEnhancedNewInstance overloads. The Obsolete attribute flags any other use. It
		/// passes no owner to the base class.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected LLongName() {
		}
		
		/// <summary>
		/// Constructor for an element created under an existing owner. The owner goes to the base
		/// class, and l keeps the default of its type until something sets it.
		/// </summary>
		public LLongName(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(owner) {
		}
		
		/// <summary>
		/// Copy constructor called by CreateElementForCopy; it hands the source, the new owner and
		/// the copy protocol to the base class.
		/// </summary>
		protected LLongName(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol) {
		}

#pragma warning disable 1591
		/// <summary>
		/// Descriptor through which the XML readers, and any other callers, get and set the value.
		/// On first access it builds a PrimitiveDescriptor named "L" for this instance. Its getter
		/// and setter lambdas cast the owner back to LLongName and call the static enhanced
		/// accessors, so a value set through the descriptor follows the same state-manager rules as
		/// any other access. Later calls return the cached instance.
		/// </summary>
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> L {
			get {
				if ((this.lDescriptor == null)) {
					// A newly constructed Checks object is handed to the descriptor; nothing is
					// added to it in this class.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>.Checks();
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>("L", this, ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)=>OpenAccessEnhancedGetl(((LLongName)(owner)))), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum value)=>OpenAccessEnhancedSetl(((LLongName)(owner)), value)), checks, true, false);
					this.lDescriptor = descriptor;
				}
				return this.lDescriptor;
			}
		}
		#pragma warning restore 1591

		/// <summary>
		/// Builds the copy with the protected copy constructor, so the base class receives the
		/// source, the new owner and the copy protocol; the caller gets the result typed as
		/// BaseElement.
		/// </summary>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName newElement = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName(this, newOwner, copyProtocol);
			return newElement;
		}

		/// <summary>
		/// Reads attributes from an XmlReader on an element. The base class reads its attributes
		/// first. The value is then set to AA, so an element without an "L" attribute, or with a
		/// value that matches no case, ends up as AA rather than keeping an earlier value. For
		/// example, L="DE" gives DE, L="de" gives AA because the switch compares strings exactly,
		/// and L="FOR-ALL" gives FORALL.
		/// </summary>
		public override void ReadXmlAttributes(global::System.Xml.XmlReader reader) {
			base.ReadXmlAttributes(reader);
			// When a state manager is attached, this default and a later match are two separate
			// sets through OpenAccessEnhancedSetl.
			this.L.Set(LEnum.AA);
			// MoveToAttribute returns false when the element has no "L" attribute, which skips the
			// switch. When it returns true, the reader stays on that attribute node, because
			// nothing here moves it back to the element.
			if (reader.MoveToAttribute("L")) {
				// Each case returns right after its set, so at most one case runs. A value with
				// surrounding whitespace or a different letter case matches no case and leaves AA
				// in place.
				switch (reader.Value) {
				case "AA":
					this.L.Set(LEnum.AA);
					return;
				case "AB":
					this.L.Set(LEnum.AB);
					return;
				case "AF":
					this.L.Set(LEnum.AF);
					return;
				case "AM":
					this.L.Set(LEnum.AM);
					return;
				case "AR":
					this.L.Set(LEnum.AR);
					return;
				case "AS":
					this.L.Set(LEnum.AS);
					return;
				case "AY":
					this.L.Set(LEnum.AY);
					return;
				case "AZ":
					this.L.Set(LEnum.AZ);
					return;
				case "BA":
					this.L.Set(LEnum.BA);
					return;
				case "BE":
					this.L.Set(LEnum.BE);
					return;
				case "BG":
					this.L.Set(LEnum.BG);
					return;
				case "BH":
					this.L.Set(LEnum.BH);
					return;
				case "BI":
					this.L.Set(LEnum.BI);
					return;
				case "BN":
					this.L.Set(LEnum.BN);
					return;
				case "BO":
					this.L.Set(LEnum.BO);
					return;
				case "BR":
					this.L.Set(LEnum.BR);
					return;
				case "CA":
					this.L.Set(LEnum.CA);
					return;
				case "CO":
					this.L.Set(LEnum.CO);
					return;
				case "CS":
					this.L.Set(LEnum.CS);
					return;
				case "CY":
					this.L.Set(LEnum.CY);
					return;
				case "DA":
					this.L.Set(LEnum.DA);
					return;
				case "DE":
					this.L.Set(LEnum.DE);
					return;
				case "DZ":
					this.L.Set(LEnum.DZ);
					return;
				case "EL":
					this.L.Set(LEnum.EL);
					return;
				case "EN":
					this.L.Set(LEnum.EN);
					return;
				case "EO":
					this.L.Set(LEnum.EO);
					return;
				case "ES":
					this.L.Set(LEnum.ES);
					return;
				case "ET":
					this.L.Set(LEnum.ET);
					return;
				case "EU":
					this.L.Set(LEnum.EU);
					return;
				case "FA":
					this.L.Set(LEnum.FA);
					return;
				case "FI":
					this.L.Set(LEnum.FI);
					return;
				case "FJ":
					this.L.Set(LEnum.FJ);
					return;
				case "FO":
					this.L.Set(LEnum.FO);
					return;
				// This is the one code whose text differs from its enum member name: the
				// hyphenated "FOR-ALL" maps to FORALL, and WriteAttributesToXml turns it back into
				// "FOR-ALL".
				case "FOR-ALL":
					this.L.Set(LEnum.FORALL);
					return;
				case "FR":
					this.L.Set(LEnum.FR);
					return;
				case "FY":
					this.L.Set(LEnum.FY);
					return;
				case "GA":
					this.L.Set(LEnum.GA);
					return;
				case "GD":
					this.L.Set(LEnum.GD);
					return;
				case "GL":
					this.L.Set(LEnum.GL);
					return;
				case "GN":
					this.L.Set(LEnum.GN);
					return;
				case "GU":
					this.L.Set(LEnum.GU);
					return;
				case "HA":
					this.L.Set(LEnum.HA);
					return;
				case "HI":
					this.L.Set(LEnum.HI);
					return;
				case "HR":
					this.L.Set(LEnum.HR);
					return;
				case "HU":
					this.L.Set(LEnum.HU);
					return;
				case "HY":
					this.L.Set(LEnum.HY);
					return;
				case "IA":
					this.L.Set(LEnum.IA);
					return;
				case "IE":
					this.L.Set(LEnum.IE);
					return;
				case "IK":
					this.L.Set(LEnum.IK);
					return;
				case "IN":
					this.L.Set(LEnum.IN);
					return;
				case "IS":
					this.L.Set(LEnum.IS);
					return;
				case "IT":
					this.L.Set(LEnum.IT);
					return;
				case "IW":
					this.L.Set(LEnum.IW);
					return;
				case "JA":
					this.L.Set(LEnum.JA);
					return;
				case "JI":
					this.L.Set(LEnum.JI);
					return;
				case "JW":
					this.L.Set(LEnum.JW);
					return;
				case "KA":
					this.L.Set(LEnum.KA);
					return;
				case "KK":
					this.L.Set(LEnum.KK);
					return;
				case "KL":
					this.L.Set(LEnum.KL);
					return;
				case "KM":
					this.L.Set(LEnum.KM);
					return;
				case "KN":
					this.L.Set(LEnum.KN);
					return;
				case "KO":
					this.L.Set(LEnum.KO);
					return;
				case "KS":
					this.L.Set(LEnum.KS);
					return;
				case "KU":
					this.L.Set(LEnum.KU);
					return;
				case "KY":
					this.L.Set(LEnum.KY);
					return;
				case "LA":
					this.L.Set(LEnum.LA);
					return;
				case "LN":
					this.L.Set(LEnum.LN);
					return;
				case "LO":
					this.L.Set(LEnum.LO);
					return;
				case "LT":
					this.L.Set(LEnum.LT);
					return;
				case "LV":
					this.L.Set(LEnum.LV);
					return;
				case "MG":
					this.L.Set(LEnum.MG);
					return;
				case "MI":
					this.L.Set(LEnum.MI);
					return;
				case "MK":
					this.L.Set(LEnum.MK);
					return;
				case "ML":
					this.L.Set(LEnum.ML);
					return;
				case "MN":
					this.L.Set(LEnum.MN);
					return;
				case "MO":
					this.L.Set(LEnum.MO);
					return;
				case "MR":
					this.L.Set(LEnum.MR);
					return;
				case "MS":
					this.L.Set(LEnum.MS);
					return;
				case "MT":
					this.L.Set(LEnum.MT);
					return;
				case "MY":
					this.L.Set(LEnum.MY);
					return;
				case "NA":
					this.L.Set(LEnum.NA);
					return;
				case "NE":
					this.L.Set(LEnum.NE);
					return;
				case "NL":
					this.L.Set(LEnum.NL);
					return;
				case "NO":
					this.L.Set(LEnum.NO);
					return;
				case "OC":
					this.L.Set(LEnum.OC);
					return;
				case "OM":
					this.L.Set(LEnum.OM);
					return;
				case "OR":
					this.L.Set(LEnum.OR);
					return;
				case "PA":
					this.L.Set(LEnum.PA);
					return;
				case "PL":
					this.L.Set(LEnum.PL);
					return;
				case "PS":
					this.L.Set(LEnum.PS);
					return;
				case "PT":
					this.L.Set(LEnum.PT);
					return;
				case "QU":
					this.L.Set(LEnum.QU);
					return;
				case "RM":
					this.L.Set(LEnum.RM);
					return;
				case "RN":
					this.L.Set(LEnum.RN);
					return;
				case "RO":
					this.L.Set(LEnum.RO);
					return;
				case "RU":
					this.L.Set(LEnum.RU);
					return;
				case "RW":
					this.L.Set(LEnum.RW);
					return;
				case "SA":
					this.L.Set(LEnum.SA);
					return;
				case "SD":
					this.L.Set(LEnum.SD);
					return;
				case "SG":
					this.L.Set(LEnum.SG);
					return;
				case "SH":
					this.L.Set(LEnum.SH);
					return;
				case "SI":
					this.L.Set(LEnum.SI);
					return;
				case "SK":
					this.L.Set(LEnum.SK);
					return;
				case "SL":
					this.L.Set(LEnum.SL);
					return;
				case "SM":
					this.L.Set(LEnum.SM);
					return;
				case "SN":
					this.L.Set(LEnum.SN);
					return;
				case "SO":
					this.L.Set(LEnum.SO);
					return;
				case "SQ":
					this.L.Set(LEnum.SQ);
					return;
				case "SR":
					this.L.Set(LEnum.SR);
					return;
				case "SS":
					this.L.Set(LEnum.SS);
					return;
				case "ST":
					this.L.Set(LEnum.ST);
					return;
				case "SU":
					this.L.Set(LEnum.SU);
					return;
				case "SV":
					this.L.Set(LEnum.SV);
					return;
				case "SW":
					this.L.Set(LEnum.SW);
					return;
				case "TA":
					this.L.Set(LEnum.TA);
					return;
				case "TE":
					this.L.Set(LEnum.TE);
					return;
				case "TG":
					this.L.Set(LEnum.TG);
					return;
				case "TH":
					this.L.Set(LEnum.TH);
					return;
				case "TI":
					this.L.Set(LEnum.TI);
					return;
				case "TK":
					this.L.Set(LEnum.TK);
					return;
				case "TL":
					this.L.Set(LEnum.TL);
					return;
				case "TN":
					this.L.Set(LEnum.TN);
					return;
				case "TO":
					this.L.Set(LEnum.TO);
					return;
				case "TR":
					this.L.Set(LEnum.TR);
					return;
				case "TS":
					this.L.Set(LEnum.TS);
					return;
				case "TT":
					this.L.Set(LEnum.TT);
					return;
				case "TW":
					this.L.Set(LEnum.TW);
					return;
				case "UK":
					this.L.Set(LEnum.UK);
					return;
				case "UR":
					this.L.Set(LEnum.UR);
					return;
				case "UZ":
					this.L.Set(LEnum.UZ);
					return;
				case "VI":
					this.L.Set(LEnum.VI);
					return;
				case "VO":
					this.L.Set(LEnum.VO);
					return;
				case "WO":
					this.L.Set(LEnum.WO);
					return;
				case "XH":
					this.L.Set(LEnum.XH);
					return;
				case "YO":
					this.L.Set(LEnum.YO);
					return;
				case "ZH":
					this.L.Set(LEnum.ZH);
					return;
				case "ZU":
					this.L.Set(LEnum.ZU);
					return;
				}
			}
		}
		/// <summary>
		/// Same mapping as the XmlReader overload, except the attributes arrive as a name-to-value
		/// dictionary collected by the caller. The base class reads its entries first, the value is
		/// reset to AA, and only an "L" entry whose value matches a case changes it.
		/// </summary>
		protected override void ReadXmlAttributes(global::System.Collections.Generic.Dictionary<string, string> attributes) {
			base.ReadXmlAttributes(attributes);
			this.L.Set(LEnum.AA);
			string value;
			// Whether a key such as "l" would also be found depends on the comparer the dictionary
			// was built with; the switch on the value itself is case-sensitive.
			if (attributes.TryGetValue("L", out value)) {
				switch (value) {
				case "AA":
					this.L.Set(LEnum.AA);
					return;
				case "AB":
					this.L.Set(LEnum.AB);
					return;
				case "AF":
					this.L.Set(LEnum.AF);
					return;
				case "AM":
					this.L.Set(LEnum.AM);
					return;
				case "AR":
					this.L.Set(LEnum.AR);
					return;
				case "AS":
					this.L.Set(LEnum.AS);
					return;
				case "AY":
					this.L.Set(LEnum.AY);
					return;
				case "AZ":
					this.L.Set(LEnum.AZ);
					return;
				case "BA":
					this.L.Set(LEnum.BA);
					return;
				case "BE":
					this.L.Set(LEnum.BE);
					return;
				case "BG":
					this.L.Set(LEnum.BG);
					return;
				case "BH":
					this.L.Set(LEnum.BH);
					return;
				case "BI":
					this.L.Set(LEnum.BI);
					return;
				case "BN":
					this.L.Set(LEnum.BN);
					return;
				case "BO":
					this.L.Set(LEnum.BO);
					return;
				case "BR":
					this.L.Set(LEnum.BR);
					return;
				case "CA":
					this.L.Set(LEnum.CA);
					return;
				case "CO":
					this.L.Set(LEnum.CO);
					return;
				case "CS":
					this.L.Set(LEnum.CS);
					return;
				case "CY":
					this.L.Set(LEnum.CY);
					return;
				case "DA":
					this.L.Set(LEnum.DA);
					return;
				case "DE":
					this.L.Set(LEnum.DE);
					return;
				case "DZ":
					this.L.Set(LEnum.DZ);
					return;
				case "EL":
					this.L.Set(LEnum.EL);
					return;
				case "EN":
					this.L.Set(LEnum.EN);
					return;
				case "EO":
					this.L.Set(LEnum.EO);
					return;
				case "ES":
					this.L.Set(LEnum.ES);
					return;
				case "ET":
					this.L.Set(LEnum.ET);
					return;
				case "EU":
					this.L.Set(LEnum.EU);
					return;
				case "FA":
					this.L.Set(LEnum.FA);
					return;
				case "FI":
					this.L.Set(LEnum.FI);
					return;
				case "FJ":
					this.L.Set(LEnum.FJ);
					return;
				case "FO":
					this.L.Set(LEnum.FO);
					return;
				// As in the reader overload, "FOR-ALL" with its hyphen is the text that selects
				// FORALL.
				case "FOR-ALL":
					this.L.Set(LEnum.FORALL);
					return;
				case "FR":
					this.L.Set(LEnum.FR);
					return;
				case "FY":
					this.L.Set(LEnum.FY);
					return;
				case "GA":
					this.L.Set(LEnum.GA);
					return;
				case "GD":
					this.L.Set(LEnum.GD);
					return;
				case "GL":
					this.L.Set(LEnum.GL);
					return;
				case "GN":
					this.L.Set(LEnum.GN);
					return;
				case "GU":
					this.L.Set(LEnum.GU);
					return;
				case "HA":
					this.L.Set(LEnum.HA);
					return;
				case "HI":
					this.L.Set(LEnum.HI);
					return;
				case "HR":
					this.L.Set(LEnum.HR);
					return;
				case "HU":
					this.L.Set(LEnum.HU);
					return;
				case "HY":
					this.L.Set(LEnum.HY);
					return;
				case "IA":
					this.L.Set(LEnum.IA);
					return;
				case "IE":
					this.L.Set(LEnum.IE);
					return;
				case "IK":
					this.L.Set(LEnum.IK);
					return;
				case "IN":
					this.L.Set(LEnum.IN);
					return;
				case "IS":
					this.L.Set(LEnum.IS);
					return;
				case "IT":
					this.L.Set(LEnum.IT);
					return;
				case "IW":
					this.L.Set(LEnum.IW);
					return;
				case "JA":
					this.L.Set(LEnum.JA);
					return;
				case "JI":
					this.L.Set(LEnum.JI);
					return;
				case "JW":
					this.L.Set(LEnum.JW);
					return;
				case "KA":
					this.L.Set(LEnum.KA);
					return;
				case "KK":
					this.L.Set(LEnum.KK);
					return;
				case "KL":
					this.L.Set(LEnum.KL);
					return;
				case "KM":
					this.L.Set(LEnum.KM);
					return;
				case "KN":
					this.L.Set(LEnum.KN);
					return;
				case "KO":
					this.L.Set(LEnum.KO);
					return;
				case "KS":
					this.L.Set(LEnum.KS);
					return;
				case "KU":
					this.L.Set(LEnum.KU);
					return;
				case "KY":
					this.L.Set(LEnum.KY);
					return;
				case "LA":
					this.L.Set(LEnum.LA);
					return;
				case "LN":
					this.L.Set(LEnum.LN);
					return;
				case "LO":
					this.L.Set(LEnum.LO);
					return;
				case "LT":
					this.L.Set(LEnum.LT);
					return;
				case "LV":
					this.L.Set(LEnum.LV);
					return;
				case "MG":
					this.L.Set(LEnum.MG);
					return;
				case "MI":
					this.L.Set(LEnum.MI);
					return;
				case "MK":
					this.L.Set(LEnum.MK);
					return;
				case "ML":
					this.L.Set(LEnum.ML);
					return;
				case "MN":
					this.L.Set(LEnum.MN);
					return;
				case "MO":
					this.L.Set(LEnum.MO);
					return;
				case "MR":
					this.L.Set(LEnum.MR);
					return;
				case "MS":
					this.L.Set(LEnum.MS);
					return;
				case "MT":
					this.L.Set(LEnum.MT);
					return;
				case "MY":
					this.L.Set(LEnum.MY);
					return;
				case "NA":
					this.L.Set(LEnum.NA);
					return;
				case "NE":
					this.L.Set(LEnum.NE);
					return;
				case "NL":
					this.L.Set(LEnum.NL);
					return;
				case "NO":
					this.L.Set(LEnum.NO);
					return;
				case "OC":
					this.L.Set(LEnum.OC);
					return;
				case "OM":
					this.L.Set(LEnum.OM);
					return;
				case "OR":
					this.L.Set(LEnum.OR);
					return;
				case "PA":
					this.L.Set(LEnum.PA);
					return;
				case "PL":
					this.L.Set(LEnum.PL);
					return;
				case "PS":
					this.L.Set(LEnum.PS);
					return;
				case "PT":
					this.L.Set(LEnum.PT);
					return;
				case "QU":
					this.L.Set(LEnum.QU);
					return;
				case "RM":
					this.L.Set(LEnum.RM);
					return;
				case "RN":
					this.L.Set(LEnum.RN);
					return;
				case "RO":
					this.L.Set(LEnum.RO);
					return;
				case "RU":
					this.L.Set(LEnum.RU);
					return;
				case "RW":
					this.L.Set(LEnum.RW);
					return;
				case "SA":
					this.L.Set(LEnum.SA);
					return;
				case "SD":
					this.L.Set(LEnum.SD);
					return;
				case "SG":
					this.L.Set(LEnum.SG);
					return;
				case "SH":
					this.L.Set(LEnum.SH);
					return;
				case "SI":
					this.L.Set(LEnum.SI);
					return;
				case "SK":
					this.L.Set(LEnum.SK);
					return;
				case "SL":
					this.L.Set(LEnum.SL);
					return;
				case "SM":
					this.L.Set(LEnum.SM);
					return;
				case "SN":
					this.L.Set(LEnum.SN);
					return;
				case "SO":
					this.L.Set(LEnum.SO);
					return;
				case "SQ":
					this.L.Set(LEnum.SQ);
					return;
				case "SR":
					this.L.Set(LEnum.SR);
					return;
				case "SS":
					this.L.Set(LEnum.SS);
					return;
				case "ST":
					this.L.Set(LEnum.ST);
					return;
				case "SU":
					this.L.Set(LEnum.SU);
					return;
				case "SV":
					this.L.Set(LEnum.SV);
					return;
				case "SW":
					this.L.Set(LEnum.SW);
					return;
				case "TA":
					this.L.Set(LEnum.TA);
					return;
				case "TE":
					this.L.Set(LEnum.TE);
					return;
				case "TG":
					this.L.Set(LEnum.TG);
					return;
				case "TH":
					this.L.Set(LEnum.TH);
					return;
				case "TI":
					this.L.Set(LEnum.TI);
					return;
				case "TK":
					this.L.Set(LEnum.TK);
					return;
				case "TL":
					this.L.Set(LEnum.TL);
					return;
				case "TN":
					this.L.Set(LEnum.TN);
					return;
				case "TO":
					this.L.Set(LEnum.TO);
					return;
				case "TR":
					this.L.Set(LEnum.TR);
					return;
				case "TS":
					this.L.Set(LEnum.TS);
					return;
				case "TT":
					this.L.Set(LEnum.TT);
					return;
				case "TW":
					this.L.Set(LEnum.TW);
					return;
				case "UK":
					this.L.Set(LEnum.UK);
					return;
				case "UR":
					this.L.Set(LEnum.UR);
					return;
				case "UZ":
					this.L.Set(LEnum.UZ);
					return;
				case "VI":
					this.L.Set(LEnum.VI);
					return;
				case "VO":
					this.L.Set(LEnum.VO);
					return;
				case "WO":
					this.L.Set(LEnum.WO);
					return;
				case "XH":
					this.L.Set(LEnum.XH);
					return;
				case "YO":
					this.L.Set(LEnum.YO);
					return;
				case "ZH":
					this.L.Set(LEnum.ZH);
					return;
				case "ZU":
					this.L.Set(LEnum.ZU);
					return;
				}
			}
		}
		/// <summary>
		/// Writes the base attributes first, so "L" comes after them in the start tag. The value is
		/// read with OpenAccessEnhancedGetl rather than through the descriptor; this follows the
		/// same state-manager rules without creating the descriptor. Each named member writes
		/// exactly the text the readers accept, so writing and then reading back gives the same
		/// member. A value that is not one of the named members writes no "L" attribute, and
		/// reading that element back would give AA.
		/// </summary>
		protected override void WriteAttributesToXml(global::System.Xml.XmlWriter writer) {
			base.WriteAttributesToXml(writer);
			// The writer must still be inside the element's start tag, since WriteAttributeString
			// adds an attribute to the element being written.
			switch (OpenAccessEnhancedGetl(this)) {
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
				// FORALL is written with its hyphen as "FOR-ALL", the text both readers match.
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
		/// <summary>
		/// Static getter used by the descriptor and by WriteAttributesToXml. It returns the field
		/// directly when the flags value is zero or below, or when no state manager is attached.
		/// Otherwise the field index is slot 0 plus the inherited field count. If the state manager
		/// reports that index as loaded, the field is returned. If not, the state manager is asked
		/// for the value, with the current field passed as an int, and its int answer is cast back
		/// to LEnum. For example, with three inherited fields the index is 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum OpenAccessEnhancedGetl(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName owner) {
			if ((owner.OpenAccessEnhancedFlags <= 0)) {
				return owner.l;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager == null)) {
				return owner.l;
			}
			int InheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName.OpenAccessEnhancedInheritedFieldCount;
			int fieldIndex = 0 + InheritedFieldCount;
			if (stateManager.IsLoaded(owner, fieldIndex)) {
				return owner.l;
			}
			// The state manager deals in int here, so the enum goes in as int and comes back as a
			// cast to LEnum. An int with no named member still casts without error.
			return ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)(stateManager.GetField<int>(owner, fieldIndex, ((int)(owner.l)))));
		}
		/// <summary>
		/// Static setter used by the descriptor's setter lambda. It writes the field directly only
		/// when the flags value is exactly zero or no state manager is attached; unlike the getter,
		/// a negative flags value goes on to the state-manager path. With a state manager, this
		/// method does not assign the field itself. It calls SetField with the index, the current
		/// value and the new value, both converted to int.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetl(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner.l = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager == null)) {
				owner.l = value;
				return;
			}
			int InheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName.OpenAccessEnhancedInheritedFieldCount;
			stateManager.SetField<int>(owner, (0 + InheritedFieldCount), ((int)(owner.l)), ((int)(value)));
		}
		/// <summary>
		/// Callback through which the state manager writes a value into a field by its absolute
		/// number. Subtracting the inherited count turns the number into a local slot: slot 0 is l,
		/// taken from ReplacingField and cast from int to LEnum, and any other number goes to the
		/// base class. With three inherited fields, number 3 sets l and number 1 goes to
		/// MixedContentForLongName.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			int InheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName.OpenAccessEnhancedInheritedFieldCount;
			switch ((fieldNumber - InheritedFieldCount)) {
				case 0:
					this.l = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
					return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}
		/// <summary>
		/// Counterpart of OpenAccessEnhancedReplaceField. For local slot 0 it hands the current l,
		/// as an int, to the state manager through ProvidedField; every other field number goes to
		/// the base class under the same offset rule.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			int InheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName.OpenAccessEnhancedInheritedFieldCount;
			switch ((fieldNumber - InheritedFieldCount)) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.l)));
					return;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}
		
		/// <summary>
		/// Factory that the static constructor hands to the registry. It uses the parameterless
		/// constructor, so the instance has no owner, and this method attaches no state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName();
		}
		
		/// <summary>
		/// Registers the class with the persistence registry when the type is first used. The
		/// inherited field count must be known before the field info is built. Calling the static
		/// OpenAccessEnhancedGetManagedFieldCount on the base class runs that class's own static
		/// initialization first, if it has not run yet, so the base count is settled when it is
		/// read.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static LLongName() {
			// One slot, because l is the only field this class adds. This value must agree with
			// the literal 1 in OpenAccessEnhancedGetManagedFieldCount and with the single case 0
			// in the replace and provide switches.
			OpenAccessEnhancedSlotCount = 1;
			OpenAccessEnhancedInheritedFieldCount = MixedContentForLongName.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// The field is found by reflection under its private instance name "l". The name "L"
			// given here is the same name used by the descriptor and the XML attribute.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo field0 = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName).GetField("l", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "L");
			fieldInfos[0] = field0;
			global::System.Type baseType = typeof(MixedContentForLongName);
			// The registration names MixedContentForLongName as the base type and supplies
			// OpenAccessEnhancedCreateInstance as the factory.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName), null, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
		}
		/// <summary>
		/// Total number of fields managed up to and including this class, which a derived class
		/// would read as its own inherited count. With three fields in the base classes this
		/// returns 4, so a subclass's first field would get number 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName.OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Creates an ORM-managed instance. It constructs the object through the parameterless
		/// constructor, attaches the given state manager, and only then calls
		/// OpenAccessEnhancedReplaceFlags.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName result = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Takes the same steps as the overload that also receives an object id: parameterless
		/// construction, state manager attached, then flags replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName result = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Clone hook. The base class makes the copy and the result is cast to LLongName, which
		/// holds only if the base returns an object of this runtime type; nothing is adjusted here
		/// after the copy.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Object OpenAccessEnhancedMemberwiseClone() {
			LLongName result = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LLongName)(base.OpenAccessEnhancedMemberwiseClone()));
			return result;
		}
	}
}
