/*
 * Stores a persistent verbatim text element that adds one enumerated attribute, L, to what
 * MixedContentForVerbatim already holds, and maps that value to and from XML and the Telerik
 * OpenAccess store. When reading, each ReadXmlAttributes overload first lets the base class read
 * its own attributes, then resets L to value 0 and translates the L attribute text into an LEnum
 * value. WriteAttributesToXml turns the stored value back into the same text and always adds
 * xml:space="preserve". Code outside the OpenAccess hooks reaches the backing field l through the
 * L descriptor, whose delegates call OpenAccessEnhancedGetl and OpenAccessEnhancedSetl, so a
 * managed instance can load the field or report changes to its state manager. The static
 * constructor registers the class and its single persistent field with OpenAccess, numbering that
 * field after the fields inherited from the base.
 */
using System.Xml;
using Telerik.OpenAccess;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
	/// <summary>
	/// Persistent class whose only own persistent state is the field l. OpenAccess registers it as
	/// this class's field offset 0, which comes after every field counted by
	/// MixedContentForVerbatim.
	/// </summary>
	[PersistentAttribute()]
	[ContextIDAttribute(101, 100, 168)]
	public  class LVerbatim : MixedContentForVerbatim, ILVerbatim
	{
		#region Fields (2) 

		/// <summary>
		/// Backing value for L. It starts at (LEnum)0, the same value both XML readers fall back to
		/// when the attribute is missing or not recognised. Outside the OpenAccess hooks below,
		/// read and write it only through OpenAccessEnhancedGetl and OpenAccessEnhancedSetl, which
		/// the L descriptor wraps, so a managed instance is loaded and tracked correctly.
		/// </summary>
		LEnum l = (LEnum)0;

		/// <summary>
		/// Cache for the descriptor returned by L. No constructor assigns it, so it stays null
		/// until the first access to L builds it.
		/// </summary>
		private IPrimitiveDescriptor<LEnum> lDescriptor;

		#endregion Fields 

		#region ORM mapping

		/// <summary>
		/// Parameterless constructor kept for OpenAccess. OpenAccessEnhancedCreateInstance and both
		/// OpenAccessEnhancedNewInstance overloads use it to build an instance with no owner, which
		/// the state manager then fills.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected LVerbatim() : base() {}


		#endregion ORM mapping

		#region Constructors (3) 

		/// <summary>
		/// Initializes a new instance of the <see cref="LVerbatim"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		public  LVerbatim(BaseElement owner) : base (owner) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LVerbatim"/> class.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="newOwner">The new owner.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		protected LVerbatim( LVerbatim source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
		{
		}


		#endregion Constructors 

		#region Properties (1) 

		/// <summary>
		/// Gets the L.
		/// </summary>
		/// <value>
		/// The L.
		/// </value>
		[UncheckedGetter]
		 public IPrimitiveDescriptor<LEnum> L
		{
			// The descriptor is built on the first call and cached, so every later call returns
			// the same object. Both delegates receive the owner as BaseElement and cast it back to
			// LVerbatim, so they only work when the owner passed to them is an LVerbatim.
			get
			{
				if (lDescriptor == null)
				{
					// A default Checks instance is passed on. Nothing in this class configures it.
					PrimitiveDescriptor<LEnum>.Checks checks = new PrimitiveDescriptor<LEnum>.Checks();
					// The descriptor is named "L", matching the XML attribute name used by the
					// readers and the writer. Its getter and setter go through the OpenAccess
					// accessors rather than the raw field, so the state manager sees every read
					// and write made through L.
					lDescriptor = new PrimitiveDescriptor<LEnum> ("L",this,   delegate(BaseElement owner)
					{
						// Reads via OpenAccessEnhancedGetl, which may load the value from the
						// store first.
						return OpenAccessEnhancedGetl((LVerbatim)owner);
					},  delegate(BaseElement owner, LEnum value)
					{
						// Writes via OpenAccessEnhancedSetl, which hands the change to the state
						// manager when one is attached.
						OpenAccessEnhancedSetl((LVerbatim)owner, value);
					},  checks, true, false);
				}
				return lDescriptor;
			}
		}		

		#endregion Properties 

		#region Methods (5) 

		/// <summary>
		/// Creates the element for copy.
		/// </summary>
		/// <param name="newOwner">The new owner.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns></returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The new instance is built by the protected copy constructor, which passes the target
			// owner and the copy protocol straight to the base constructor.
			return new LVerbatim(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads the XML attributes.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public override void ReadXmlAttributes(XmlReader reader)
		{
			// The base attributes are read first, so this override only has to handle L.
			base.ReadXmlAttributes(reader);
			// Resets L to 0 before the lookup. An element without L, or a second read into the
			// same instance, therefore never keeps an older value.
			this.L.Set((LEnum)0);
			// The attribute is matched by its name "L". If it is found, the reader stays
			// positioned on that attribute node when this method returns.
			if (reader.MoveToAttribute("L"))
			{
				// Matching is exact and case-sensitive, so "aa" or " AA" matches no case.
				// Unmatched text leaves the 0 set above and raises no error. Each string maps to
				// its position in the list: "AA" gives 0, "BA" gives 8 and "ZU" gives 136. The
				// same 137 pairs appear in the dictionary reader and in the writer, so all three
				// tables must be edited together.
				switch (reader.Value)
				{
					// Sets 0 again. The result equals the reset above, but the explicit case keeps
					// the table complete and in step with the writer.
					case "AA": 
						this.L.Set((LEnum)0); break;
					case "AB": 
						this.L.Set((LEnum)1); break;
					case "AF": 
						this.L.Set((LEnum)2); break;
					case "AM": 
						this.L.Set((LEnum)3); break;
					case "AR": 
						this.L.Set((LEnum)4); break;
					case "AS": 
						this.L.Set((LEnum)5); break;
					case "AY": 
						this.L.Set((LEnum)6); break;
					case "AZ": 
						this.L.Set((LEnum)7); break;
					case "BA": 
						this.L.Set((LEnum)8); break;
					case "BE": 
						this.L.Set((LEnum)9); break;
					case "BG": 
						this.L.Set((LEnum)10); break;
					case "BH": 
						this.L.Set((LEnum)11); break;
					case "BI": 
						this.L.Set((LEnum)12); break;
					case "BN": 
						this.L.Set((LEnum)13); break;
					case "BO": 
						this.L.Set((LEnum)14); break;
					case "BR": 
						this.L.Set((LEnum)15); break;
					// Every case calls L.Set rather than assigning l, so each value passes through
					// the descriptor's setter delegate and then OpenAccessEnhancedSetl.
					case "CA": 
						this.L.Set((LEnum)16); break;
					case "CO": 
						this.L.Set((LEnum)17); break;
					case "CS": 
						this.L.Set((LEnum)18); break;
					case "CY": 
						this.L.Set((LEnum)19); break;
					case "DA": 
						this.L.Set((LEnum)20); break;
					case "DE": 
						this.L.Set((LEnum)21); break;
					case "DZ": 
						this.L.Set((LEnum)22); break;
					case "EL": 
						this.L.Set((LEnum)23); break;
					case "EN": 
						this.L.Set((LEnum)24); break;
					case "EO": 
						this.L.Set((LEnum)25); break;
					case "ES": 
						this.L.Set((LEnum)26); break;
					case "ET": 
						this.L.Set((LEnum)27); break;
					case "EU": 
						this.L.Set((LEnum)28); break;
					case "FA": 
						this.L.Set((LEnum)29); break;
					case "FI": 
						this.L.Set((LEnum)30); break;
					case "FJ": 
						this.L.Set((LEnum)31); break;
					case "FO": 
						this.L.Set((LEnum)32); break;
					// "FOR-ALL" is the only entry longer than two characters. It takes value 33,
					// between "FO" at 32 and "FR" at 34, so every value after it is one higher
					// than its place among the two-letter entries alone.
					case "FOR-ALL": 
						this.L.Set((LEnum)33); break;
					case "FR": 
						this.L.Set((LEnum)34); break;
					case "FY": 
						this.L.Set((LEnum)35); break;
					case "GA": 
						this.L.Set((LEnum)36); break;
					case "GD": 
						this.L.Set((LEnum)37); break;
					case "GL": 
						this.L.Set((LEnum)38); break;
					case "GN": 
						this.L.Set((LEnum)39); break;
					case "GU": 
						this.L.Set((LEnum)40); break;
					case "HA": 
						this.L.Set((LEnum)41); break;
					case "HI": 
						this.L.Set((LEnum)42); break;
					case "HR": 
						this.L.Set((LEnum)43); break;
					case "HU": 
						this.L.Set((LEnum)44); break;
					case "HY": 
						this.L.Set((LEnum)45); break;
					case "IA": 
						this.L.Set((LEnum)46); break;
					case "IE": 
						this.L.Set((LEnum)47); break;
					case "IK": 
						this.L.Set((LEnum)48); break;
					case "IN": 
						this.L.Set((LEnum)49); break;
					case "IS": 
						this.L.Set((LEnum)50); break;
					case "IT": 
						this.L.Set((LEnum)51); break;
					case "IW": 
						this.L.Set((LEnum)52); break;
					case "JA": 
						this.L.Set((LEnum)53); break;
					case "JI": 
						this.L.Set((LEnum)54); break;
					case "JW": 
						this.L.Set((LEnum)55); break;
					case "KA": 
						this.L.Set((LEnum)56); break;
					case "KK": 
						this.L.Set((LEnum)57); break;
					case "KL": 
						this.L.Set((LEnum)58); break;
					case "KM": 
						this.L.Set((LEnum)59); break;
					case "KN": 
						this.L.Set((LEnum)60); break;
					case "KO": 
						this.L.Set((LEnum)61); break;
					case "KS": 
						this.L.Set((LEnum)62); break;
					case "KU": 
						this.L.Set((LEnum)63); break;
					case "KY": 
						this.L.Set((LEnum)64); break;
					case "LA": 
						this.L.Set((LEnum)65); break;
					case "LN": 
						this.L.Set((LEnum)66); break;
					case "LO": 
						this.L.Set((LEnum)67); break;
					case "LT": 
						this.L.Set((LEnum)68); break;
					case "LV": 
						this.L.Set((LEnum)69); break;
					case "MG": 
						this.L.Set((LEnum)70); break;
					case "MI": 
						this.L.Set((LEnum)71); break;
					case "MK": 
						this.L.Set((LEnum)72); break;
					case "ML": 
						this.L.Set((LEnum)73); break;
					case "MN": 
						this.L.Set((LEnum)74); break;
					case "MO": 
						this.L.Set((LEnum)75); break;
					case "MR": 
						this.L.Set((LEnum)76); break;
					case "MS": 
						this.L.Set((LEnum)77); break;
					case "MT": 
						this.L.Set((LEnum)78); break;
					case "MY": 
						this.L.Set((LEnum)79); break;
					case "NA": 
						this.L.Set((LEnum)80); break;
					case "NE": 
						this.L.Set((LEnum)81); break;
					case "NL": 
						this.L.Set((LEnum)82); break;
					case "NO": 
						this.L.Set((LEnum)83); break;
					case "OC": 
						this.L.Set((LEnum)84); break;
					case "OM": 
						this.L.Set((LEnum)85); break;
					case "OR": 
						this.L.Set((LEnum)86); break;
					case "PA": 
						this.L.Set((LEnum)87); break;
					case "PL": 
						this.L.Set((LEnum)88); break;
					case "PS": 
						this.L.Set((LEnum)89); break;
					case "PT": 
						this.L.Set((LEnum)90); break;
					case "QU": 
						this.L.Set((LEnum)91); break;
					case "RM": 
						this.L.Set((LEnum)92); break;
					case "RN": 
						this.L.Set((LEnum)93); break;
					case "RO": 
						this.L.Set((LEnum)94); break;
					case "RU": 
						this.L.Set((LEnum)95); break;
					case "RW": 
						this.L.Set((LEnum)96); break;
					case "SA": 
						this.L.Set((LEnum)97); break;
					case "SD": 
						this.L.Set((LEnum)98); break;
					case "SG": 
						this.L.Set((LEnum)99); break;
					// Values continue past 99 with no gap; "SH" is 100 because it is the 101st
					// entry counting from "AA" at 0.
					case "SH": 
						this.L.Set((LEnum)100); break;
					case "SI": 
						this.L.Set((LEnum)101); break;
					case "SK": 
						this.L.Set((LEnum)102); break;
					case "SL": 
						this.L.Set((LEnum)103); break;
					case "SM": 
						this.L.Set((LEnum)104); break;
					case "SN": 
						this.L.Set((LEnum)105); break;
					case "SO": 
						this.L.Set((LEnum)106); break;
					case "SQ": 
						this.L.Set((LEnum)107); break;
					case "SR": 
						this.L.Set((LEnum)108); break;
					case "SS": 
						this.L.Set((LEnum)109); break;
					case "ST": 
						this.L.Set((LEnum)110); break;
					case "SU": 
						this.L.Set((LEnum)111); break;
					case "SV": 
						this.L.Set((LEnum)112); break;
					case "SW": 
						this.L.Set((LEnum)113); break;
					case "TA": 
						this.L.Set((LEnum)114); break;
					case "TE": 
						this.L.Set((LEnum)115); break;
					case "TG": 
						this.L.Set((LEnum)116); break;
					case "TH": 
						this.L.Set((LEnum)117); break;
					case "TI": 
						this.L.Set((LEnum)118); break;
					case "TK": 
						this.L.Set((LEnum)119); break;
					case "TL": 
						this.L.Set((LEnum)120); break;
					case "TN": 
						this.L.Set((LEnum)121); break;
					case "TO": 
						this.L.Set((LEnum)122); break;
					case "TR": 
						this.L.Set((LEnum)123); break;
					case "TS": 
						this.L.Set((LEnum)124); break;
					case "TT": 
						this.L.Set((LEnum)125); break;
					case "TW": 
						this.L.Set((LEnum)126); break;
					case "UK": 
						this.L.Set((LEnum)127); break;
					case "UR": 
						this.L.Set((LEnum)128); break;
					case "UZ": 
						this.L.Set((LEnum)129); break;
					case "VI": 
						this.L.Set((LEnum)130); break;
					case "VO": 
						this.L.Set((LEnum)131); break;
					case "WO": 
						this.L.Set((LEnum)132); break;
					case "XH": 
						this.L.Set((LEnum)133); break;
					case "YO": 
						this.L.Set((LEnum)134); break;
					case "ZH": 
						this.L.Set((LEnum)135); break;
					// This is the highest value reachable from XML; no text maps to anything above
					// 136.
					case "ZU": 
						this.L.Set((LEnum)136); break;
				}
			}
		}

		/// <summary>
		/// Reads the XML attributes.
		/// </summary>
		/// <param name="attributes">The attributes.</param>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			// This overload takes attribute values already collected into a dictionary by the
			// caller. It performs the same base call, the same reset to 0 and the same mapping as
			// the XmlReader overload.
			base.ReadXmlAttributes(attributes);
			// The reset comes before the lookup, so a missing key or an unknown value both leave L
			// at 0.
			this.L.Set((LEnum)0);
			string lAttr;
			// TryGetValue means a missing key does not throw. Key matching follows whatever
			// comparer the dictionary was created with.
			if (attributes.TryGetValue("L", out lAttr))
			{
				// This table must stay identical to the one in the XmlReader overload. Otherwise
				// the two read paths give different values for the same text.
				switch (lAttr)
				{
					case "AA": 
						this.L.Set((LEnum)0); break;
					case "AB": 
						this.L.Set((LEnum)1); break;
					case "AF": 
						this.L.Set((LEnum)2); break;
					case "AM": 
						this.L.Set((LEnum)3); break;
					case "AR": 
						this.L.Set((LEnum)4); break;
					case "AS": 
						this.L.Set((LEnum)5); break;
					case "AY": 
						this.L.Set((LEnum)6); break;
					case "AZ": 
						this.L.Set((LEnum)7); break;
					case "BA": 
						this.L.Set((LEnum)8); break;
					case "BE": 
						this.L.Set((LEnum)9); break;
					case "BG": 
						this.L.Set((LEnum)10); break;
					case "BH": 
						this.L.Set((LEnum)11); break;
					case "BI": 
						this.L.Set((LEnum)12); break;
					case "BN": 
						this.L.Set((LEnum)13); break;
					case "BO": 
						this.L.Set((LEnum)14); break;
					case "BR": 
						this.L.Set((LEnum)15); break;
					case "CA": 
						this.L.Set((LEnum)16); break;
					case "CO": 
						this.L.Set((LEnum)17); break;
					case "CS": 
						this.L.Set((LEnum)18); break;
					case "CY": 
						this.L.Set((LEnum)19); break;
					case "DA": 
						this.L.Set((LEnum)20); break;
					case "DE": 
						this.L.Set((LEnum)21); break;
					case "DZ": 
						this.L.Set((LEnum)22); break;
					case "EL": 
						this.L.Set((LEnum)23); break;
					case "EN": 
						this.L.Set((LEnum)24); break;
					case "EO": 
						this.L.Set((LEnum)25); break;
					case "ES": 
						this.L.Set((LEnum)26); break;
					case "ET": 
						this.L.Set((LEnum)27); break;
					case "EU": 
						this.L.Set((LEnum)28); break;
					case "FA": 
						this.L.Set((LEnum)29); break;
					case "FI": 
						this.L.Set((LEnum)30); break;
					case "FJ": 
						this.L.Set((LEnum)31); break;
					case "FO": 
						this.L.Set((LEnum)32); break;
					// "FOR-ALL" maps to 33 here as well, matching the other reader and the writer.
					case "FOR-ALL": 
						this.L.Set((LEnum)33); break;
					case "FR": 
						this.L.Set((LEnum)34); break;
					case "FY": 
						this.L.Set((LEnum)35); break;
					case "GA": 
						this.L.Set((LEnum)36); break;
					case "GD": 
						this.L.Set((LEnum)37); break;
					case "GL": 
						this.L.Set((LEnum)38); break;
					case "GN": 
						this.L.Set((LEnum)39); break;
					case "GU": 
						this.L.Set((LEnum)40); break;
					case "HA": 
						this.L.Set((LEnum)41); break;
					case "HI": 
						this.L.Set((LEnum)42); break;
					case "HR": 
						this.L.Set((LEnum)43); break;
					case "HU": 
						this.L.Set((LEnum)44); break;
					case "HY": 
						this.L.Set((LEnum)45); break;
					case "IA": 
						this.L.Set((LEnum)46); break;
					case "IE": 
						this.L.Set((LEnum)47); break;
					case "IK": 
						this.L.Set((LEnum)48); break;
					case "IN": 
						this.L.Set((LEnum)49); break;
					case "IS": 
						this.L.Set((LEnum)50); break;
					case "IT": 
						this.L.Set((LEnum)51); break;
					case "IW": 
						this.L.Set((LEnum)52); break;
					case "JA": 
						this.L.Set((LEnum)53); break;
					case "JI": 
						this.L.Set((LEnum)54); break;
					case "JW": 
						this.L.Set((LEnum)55); break;
					case "KA": 
						this.L.Set((LEnum)56); break;
					case "KK": 
						this.L.Set((LEnum)57); break;
					case "KL": 
						this.L.Set((LEnum)58); break;
					case "KM": 
						this.L.Set((LEnum)59); break;
					case "KN": 
						this.L.Set((LEnum)60); break;
					case "KO": 
						this.L.Set((LEnum)61); break;
					case "KS": 
						this.L.Set((LEnum)62); break;
					case "KU": 
						this.L.Set((LEnum)63); break;
					case "KY": 
						this.L.Set((LEnum)64); break;
					case "LA": 
						this.L.Set((LEnum)65); break;
					case "LN": 
						this.L.Set((LEnum)66); break;
					case "LO": 
						this.L.Set((LEnum)67); break;
					case "LT": 
						this.L.Set((LEnum)68); break;
					case "LV": 
						this.L.Set((LEnum)69); break;
					case "MG": 
						this.L.Set((LEnum)70); break;
					case "MI": 
						this.L.Set((LEnum)71); break;
					case "MK": 
						this.L.Set((LEnum)72); break;
					case "ML": 
						this.L.Set((LEnum)73); break;
					case "MN": 
						this.L.Set((LEnum)74); break;
					case "MO": 
						this.L.Set((LEnum)75); break;
					case "MR": 
						this.L.Set((LEnum)76); break;
					case "MS": 
						this.L.Set((LEnum)77); break;
					case "MT": 
						this.L.Set((LEnum)78); break;
					case "MY": 
						this.L.Set((LEnum)79); break;
					case "NA": 
						this.L.Set((LEnum)80); break;
					case "NE": 
						this.L.Set((LEnum)81); break;
					case "NL": 
						this.L.Set((LEnum)82); break;
					case "NO": 
						this.L.Set((LEnum)83); break;
					case "OC": 
						this.L.Set((LEnum)84); break;
					case "OM": 
						this.L.Set((LEnum)85); break;
					case "OR": 
						this.L.Set((LEnum)86); break;
					case "PA": 
						this.L.Set((LEnum)87); break;
					case "PL": 
						this.L.Set((LEnum)88); break;
					case "PS": 
						this.L.Set((LEnum)89); break;
					case "PT": 
						this.L.Set((LEnum)90); break;
					case "QU": 
						this.L.Set((LEnum)91); break;
					case "RM": 
						this.L.Set((LEnum)92); break;
					case "RN": 
						this.L.Set((LEnum)93); break;
					case "RO": 
						this.L.Set((LEnum)94); break;
					case "RU": 
						this.L.Set((LEnum)95); break;
					case "RW": 
						this.L.Set((LEnum)96); break;
					case "SA": 
						this.L.Set((LEnum)97); break;
					case "SD": 
						this.L.Set((LEnum)98); break;
					case "SG": 
						this.L.Set((LEnum)99); break;
					case "SH": 
						// 100 here and in the writer's case (LEnum)100 both pair with "SH", which
						// keeps the round trip intact.
						this.L.Set((LEnum)100); break;
					case "SI": 
						this.L.Set((LEnum)101); break;
					case "SK": 
						this.L.Set((LEnum)102); break;
					case "SL": 
						this.L.Set((LEnum)103); break;
					case "SM": 
						this.L.Set((LEnum)104); break;
					case "SN": 
						this.L.Set((LEnum)105); break;
					case "SO": 
						this.L.Set((LEnum)106); break;
					case "SQ": 
						this.L.Set((LEnum)107); break;
					case "SR": 
						this.L.Set((LEnum)108); break;
					case "SS": 
						this.L.Set((LEnum)109); break;
					case "ST": 
						this.L.Set((LEnum)110); break;
					case "SU": 
						this.L.Set((LEnum)111); break;
					case "SV": 
						this.L.Set((LEnum)112); break;
					case "SW": 
						this.L.Set((LEnum)113); break;
					case "TA": 
						this.L.Set((LEnum)114); break;
					case "TE": 
						this.L.Set((LEnum)115); break;
					case "TG": 
						this.L.Set((LEnum)116); break;
					case "TH": 
						this.L.Set((LEnum)117); break;
					case "TI": 
						this.L.Set((LEnum)118); break;
					case "TK": 
						this.L.Set((LEnum)119); break;
					case "TL": 
						this.L.Set((LEnum)120); break;
					case "TN": 
						this.L.Set((LEnum)121); break;
					case "TO": 
						this.L.Set((LEnum)122); break;
					case "TR": 
						this.L.Set((LEnum)123); break;
					case "TS": 
						this.L.Set((LEnum)124); break;
					case "TT": 
						this.L.Set((LEnum)125); break;
					case "TW": 
						this.L.Set((LEnum)126); break;
					case "UK": 
						this.L.Set((LEnum)127); break;
					case "UR": 
						this.L.Set((LEnum)128); break;
					case "UZ": 
						this.L.Set((LEnum)129); break;
					case "VI": 
						this.L.Set((LEnum)130); break;
					case "VO": 
						this.L.Set((LEnum)131); break;
					case "WO": 
						this.L.Set((LEnum)132); break;
					case "XH": 
						this.L.Set((LEnum)133); break;
					case "YO": 
						this.L.Set((LEnum)134); break;
					case "ZH": 
						this.L.Set((LEnum)135); break;
					case "ZU": 
						// Last case; the switch has no default branch, so unmatched text changes
						// nothing after the reset.
						this.L.Set((LEnum)136); break;
				}
			}
		}

		/// <summary>
		/// Writes the attributes to XML.
		/// </summary>
		/// <param name="writer">The writer.</param>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			// The base attributes are written first, so L and xml:space follow them on the
			// element.
			base.WriteAttributesToXml(writer);
			// The value is read through OpenAccessEnhancedGetl, not through L, so a managed
			// instance loads the field on demand without building the descriptor. Each value from
			// 0 to 136 writes the text that both readers map back to the same value, so writing
			// and then reading returns the original value. A value outside that range matches no
			// case, the L attribute is left out, and a later read turns its absence into 0.
			switch (OpenAccessEnhancedGetl(this))
			{
				// Value 0 is written explicitly as "AA", so the default still appears in the
				// output.
				case (LEnum)0 : 
					writer.WriteAttributeString("L", "AA");
					break;
				case (LEnum)1 : 
					writer.WriteAttributeString("L", "AB");
					break;
				case (LEnum)2 : 
					writer.WriteAttributeString("L", "AF");
					break;
				case (LEnum)3 : 
					writer.WriteAttributeString("L", "AM");
					break;
				case (LEnum)4 : 
					writer.WriteAttributeString("L", "AR");
					break;
				case (LEnum)5 : 
					writer.WriteAttributeString("L", "AS");
					break;
				case (LEnum)6 : 
					writer.WriteAttributeString("L", "AY");
					break;
				case (LEnum)7 : 
					writer.WriteAttributeString("L", "AZ");
					break;
				case (LEnum)8 : 
					writer.WriteAttributeString("L", "BA");
					break;
				case (LEnum)9 : 
					writer.WriteAttributeString("L", "BE");
					break;
				case (LEnum)10 : 
					writer.WriteAttributeString("L", "BG");
					break;
				case (LEnum)11 : 
					writer.WriteAttributeString("L", "BH");
					break;
				case (LEnum)12 : 
					writer.WriteAttributeString("L", "BI");
					break;
				case (LEnum)13 : 
					writer.WriteAttributeString("L", "BN");
					break;
				case (LEnum)14 : 
					writer.WriteAttributeString("L", "BO");
					break;
				case (LEnum)15 : 
					writer.WriteAttributeString("L", "BR");
					break;
				case (LEnum)16 : 
					writer.WriteAttributeString("L", "CA");
					break;
				case (LEnum)17 : 
					writer.WriteAttributeString("L", "CO");
					break;
				case (LEnum)18 : 
					writer.WriteAttributeString("L", "CS");
					break;
				case (LEnum)19 : 
					writer.WriteAttributeString("L", "CY");
					break;
				case (LEnum)20 : 
					writer.WriteAttributeString("L", "DA");
					break;
				case (LEnum)21 : 
					writer.WriteAttributeString("L", "DE");
					break;
				case (LEnum)22 : 
					writer.WriteAttributeString("L", "DZ");
					break;
				case (LEnum)23 : 
					writer.WriteAttributeString("L", "EL");
					break;
				case (LEnum)24 : 
					writer.WriteAttributeString("L", "EN");
					break;
				case (LEnum)25 : 
					writer.WriteAttributeString("L", "EO");
					break;
				case (LEnum)26 : 
					writer.WriteAttributeString("L", "ES");
					break;
				case (LEnum)27 : 
					writer.WriteAttributeString("L", "ET");
					break;
				case (LEnum)28 : 
					writer.WriteAttributeString("L", "EU");
					break;
				case (LEnum)29 : 
					writer.WriteAttributeString("L", "FA");
					break;
				case (LEnum)30 : 
					writer.WriteAttributeString("L", "FI");
					break;
				case (LEnum)31 : 
					writer.WriteAttributeString("L", "FJ");
					break;
				case (LEnum)32 : 
					writer.WriteAttributeString("L", "FO");
					break;
				// 33 writes "FOR-ALL", the only text of this form. The readers map it back to 33.
				case (LEnum)33 : 
					writer.WriteAttributeString("L", "FOR-ALL");
					break;
				case (LEnum)34 : 
					writer.WriteAttributeString("L", "FR");
					break;
				case (LEnum)35 : 
					writer.WriteAttributeString("L", "FY");
					break;
				case (LEnum)36 : 
					writer.WriteAttributeString("L", "GA");
					break;
				case (LEnum)37 : 
					writer.WriteAttributeString("L", "GD");
					break;
				case (LEnum)38 : 
					writer.WriteAttributeString("L", "GL");
					break;
				case (LEnum)39 : 
					writer.WriteAttributeString("L", "GN");
					break;
				case (LEnum)40 : 
					writer.WriteAttributeString("L", "GU");
					break;
				case (LEnum)41 : 
					writer.WriteAttributeString("L", "HA");
					break;
				case (LEnum)42 : 
					writer.WriteAttributeString("L", "HI");
					break;
				case (LEnum)43 : 
					writer.WriteAttributeString("L", "HR");
					break;
				case (LEnum)44 : 
					writer.WriteAttributeString("L", "HU");
					break;
				case (LEnum)45 : 
					writer.WriteAttributeString("L", "HY");
					break;
				case (LEnum)46 : 
					writer.WriteAttributeString("L", "IA");
					break;
				case (LEnum)47 : 
					writer.WriteAttributeString("L", "IE");
					break;
				case (LEnum)48 : 
					writer.WriteAttributeString("L", "IK");
					break;
				case (LEnum)49 : 
					writer.WriteAttributeString("L", "IN");
					break;
				case (LEnum)50 : 
					writer.WriteAttributeString("L", "IS");
					break;
				case (LEnum)51 : 
					writer.WriteAttributeString("L", "IT");
					break;
				case (LEnum)52 : 
					writer.WriteAttributeString("L", "IW");
					break;
				case (LEnum)53 : 
					writer.WriteAttributeString("L", "JA");
					break;
				case (LEnum)54 : 
					writer.WriteAttributeString("L", "JI");
					break;
				case (LEnum)55 : 
					writer.WriteAttributeString("L", "JW");
					break;
				case (LEnum)56 : 
					writer.WriteAttributeString("L", "KA");
					break;
				case (LEnum)57 : 
					writer.WriteAttributeString("L", "KK");
					break;
				case (LEnum)58 : 
					writer.WriteAttributeString("L", "KL");
					break;
				case (LEnum)59 : 
					writer.WriteAttributeString("L", "KM");
					break;
				case (LEnum)60 : 
					writer.WriteAttributeString("L", "KN");
					break;
				case (LEnum)61 : 
					writer.WriteAttributeString("L", "KO");
					break;
				case (LEnum)62 : 
					writer.WriteAttributeString("L", "KS");
					break;
				case (LEnum)63 : 
					writer.WriteAttributeString("L", "KU");
					break;
				case (LEnum)64 : 
					writer.WriteAttributeString("L", "KY");
					break;
				case (LEnum)65 : 
					writer.WriteAttributeString("L", "LA");
					break;
				case (LEnum)66 : 
					writer.WriteAttributeString("L", "LN");
					break;
				case (LEnum)67 : 
					writer.WriteAttributeString("L", "LO");
					break;
				case (LEnum)68 : 
					writer.WriteAttributeString("L", "LT");
					break;
				case (LEnum)69 : 
					writer.WriteAttributeString("L", "LV");
					break;
				case (LEnum)70 : 
					writer.WriteAttributeString("L", "MG");
					break;
				case (LEnum)71 : 
					writer.WriteAttributeString("L", "MI");
					break;
				case (LEnum)72 : 
					writer.WriteAttributeString("L", "MK");
					break;
				case (LEnum)73 : 
					writer.WriteAttributeString("L", "ML");
					break;
				case (LEnum)74 : 
					writer.WriteAttributeString("L", "MN");
					break;
				case (LEnum)75 : 
					writer.WriteAttributeString("L", "MO");
					break;
				case (LEnum)76 : 
					writer.WriteAttributeString("L", "MR");
					break;
				case (LEnum)77 : 
					writer.WriteAttributeString("L", "MS");
					break;
				case (LEnum)78 : 
					writer.WriteAttributeString("L", "MT");
					break;
				case (LEnum)79 : 
					writer.WriteAttributeString("L", "MY");
					break;
				case (LEnum)80 : 
					writer.WriteAttributeString("L", "NA");
					break;
				case (LEnum)81 : 
					writer.WriteAttributeString("L", "NE");
					break;
				case (LEnum)82 : 
					writer.WriteAttributeString("L", "NL");
					break;
				case (LEnum)83 : 
					writer.WriteAttributeString("L", "NO");
					break;
				case (LEnum)84 : 
					writer.WriteAttributeString("L", "OC");
					break;
				case (LEnum)85 : 
					writer.WriteAttributeString("L", "OM");
					break;
				case (LEnum)86 : 
					writer.WriteAttributeString("L", "OR");
					break;
				case (LEnum)87 : 
					writer.WriteAttributeString("L", "PA");
					break;
				case (LEnum)88 : 
					writer.WriteAttributeString("L", "PL");
					break;
				case (LEnum)89 : 
					writer.WriteAttributeString("L", "PS");
					break;
				case (LEnum)90 : 
					writer.WriteAttributeString("L", "PT");
					break;
				case (LEnum)91 : 
					writer.WriteAttributeString("L", "QU");
					break;
				case (LEnum)92 : 
					writer.WriteAttributeString("L", "RM");
					break;
				case (LEnum)93 : 
					writer.WriteAttributeString("L", "RN");
					break;
				case (LEnum)94 : 
					writer.WriteAttributeString("L", "RO");
					break;
				case (LEnum)95 : 
					writer.WriteAttributeString("L", "RU");
					break;
				case (LEnum)96 : 
					writer.WriteAttributeString("L", "RW");
					break;
				case (LEnum)97 : 
					writer.WriteAttributeString("L", "SA");
					break;
				case (LEnum)98 : 
					writer.WriteAttributeString("L", "SD");
					break;
				case (LEnum)99 : 
					writer.WriteAttributeString("L", "SG");
					break;
				case (LEnum)100 : 
					writer.WriteAttributeString("L", "SH");
					break;
				case (LEnum)101 : 
					writer.WriteAttributeString("L", "SI");
					break;
				case (LEnum)102 : 
					writer.WriteAttributeString("L", "SK");
					break;
				case (LEnum)103 : 
					// The written string for each value must equal the reader's case for that
					// string; for example, 103 and "SL" pair up in all three tables.
					writer.WriteAttributeString("L", "SL");
					break;
				case (LEnum)104 : 
					writer.WriteAttributeString("L", "SM");
					break;
				case (LEnum)105 : 
					writer.WriteAttributeString("L", "SN");
					break;
				case (LEnum)106 : 
					writer.WriteAttributeString("L", "SO");
					break;
				case (LEnum)107 : 
					writer.WriteAttributeString("L", "SQ");
					break;
				case (LEnum)108 : 
					writer.WriteAttributeString("L", "SR");
					break;
				case (LEnum)109 : 
					writer.WriteAttributeString("L", "SS");
					break;
				case (LEnum)110 : 
					writer.WriteAttributeString("L", "ST");
					break;
				case (LEnum)111 : 
					writer.WriteAttributeString("L", "SU");
					break;
				case (LEnum)112 : 
					writer.WriteAttributeString("L", "SV");
					break;
				case (LEnum)113 : 
					writer.WriteAttributeString("L", "SW");
					break;
				case (LEnum)114 : 
					writer.WriteAttributeString("L", "TA");
					break;
				case (LEnum)115 : 
					writer.WriteAttributeString("L", "TE");
					break;
				case (LEnum)116 : 
					writer.WriteAttributeString("L", "TG");
					break;
				case (LEnum)117 : 
					writer.WriteAttributeString("L", "TH");
					break;
				case (LEnum)118 : 
					writer.WriteAttributeString("L", "TI");
					break;
				case (LEnum)119 : 
					writer.WriteAttributeString("L", "TK");
					break;
				case (LEnum)120 : 
					writer.WriteAttributeString("L", "TL");
					break;
				case (LEnum)121 : 
					writer.WriteAttributeString("L", "TN");
					break;
				case (LEnum)122 : 
					writer.WriteAttributeString("L", "TO");
					break;
				case (LEnum)123 : 
					writer.WriteAttributeString("L", "TR");
					break;
				case (LEnum)124 : 
					writer.WriteAttributeString("L", "TS");
					break;
				case (LEnum)125 : 
					writer.WriteAttributeString("L", "TT");
					break;
				case (LEnum)126 : 
					writer.WriteAttributeString("L", "TW");
					break;
				case (LEnum)127 : 
					writer.WriteAttributeString("L", "UK");
					break;
				case (LEnum)128 : 
					writer.WriteAttributeString("L", "UR");
					break;
				case (LEnum)129 : 
					writer.WriteAttributeString("L", "UZ");
					break;
				case (LEnum)130 : 
					writer.WriteAttributeString("L", "VI");
					break;
				case (LEnum)131 : 
					writer.WriteAttributeString("L", "VO");
					break;
				case (LEnum)132 : 
					writer.WriteAttributeString("L", "WO");
					break;
				case (LEnum)133 : 
					writer.WriteAttributeString("L", "XH");
					break;
				case (LEnum)134 : 
					writer.WriteAttributeString("L", "YO");
					break;
				case (LEnum)135 : 
					writer.WriteAttributeString("L", "ZH");
					break;
				// Highest value written. Any larger value, or any negative one, reaches no case.
				case (LEnum)136 : 
					writer.WriteAttributeString("L", "ZU");
					break;
			}
			// Written unconditionally, whatever L holds. "xml:space" is the reserved XML
			// attribute, and "preserve" tells XML consumers to keep the whitespace in this
			// element's content unchanged.
			writer.WriteAttributeString("xml:space", "preserve");
		}


		#endregion Methods 


		#region Telerik OpenAccess metadata

		/// <summary>
		/// Number of managed fields declared by MixedContentForVerbatim and the classes above it,
		/// set in the static constructor. This class numbers its own field after them, so l is
		/// managed field number OpenAccessEnhancedInheritedFieldCount + 0; for example, if the base
		/// reports 5, l is field 5.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Number of persistent fields declared in this class itself. The static constructor sets
		/// it to 1, for l.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Returns l, asking the state manager for the value when the instance is managed and the
		/// field is not loaded yet. This method tests OpenAccessEnhancedFlags &gt; 0 while the
		/// setter tests != 0, so a negative flag value makes this method read the raw field while
		/// the setter goes through the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
#pragma warning disable CS0108
		public static LEnum OpenAccessEnhancedGetl(LVerbatim owner)
#pragma warning restore CS0108
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The field number is this class's offset 0 plus the inherited count. It
					// matches the numbering used by OpenAccessEnhancedReplaceField and
					// OpenAccessEnhancedProvideField.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldNo))
					{
						// The enum is passed as an int: the current l goes in cast to int, and the
						// int that comes back is cast to LEnum. The result is returned without
						// being stored in l here.
						return (LEnum)sm.GetField<int>(owner, fieldNo, (int)owner.l);
					}
				}
			}
			// Reached when the instance is not managed, has no state manager, or already has the
			// field loaded.
			return owner.l;
		}

		/// <summary>
		/// Writes l. When a state manager is attached, the change goes to that manager instead of
		/// being assigned here, and the method returns without touching l.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
#pragma warning disable CS0108
		public static void OpenAccessEnhancedSetl(LVerbatim owner, LEnum value)
#pragma warning restore CS0108
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Both the old value, (int)owner.l, and the new one, (int)value, are passed,
					// so the manager receives the before and after of the change.
					sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.l, (int)value);
					return;
				}
			}
			// Plain assignment, used when the object is not managed or has no state manager.
			owner.l = value;
		}

		/// <summary>
		/// OpenAccess calls this to overwrite a field with a value from the store. Field numbers
		/// are global across the class hierarchy, so subtracting the inherited count gives this
		/// class's offset. Offset 0 is l; any other number, including one below the inherited count
		/// that gives a negative offset, goes to the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The stored int from ReplacingField is cast to LEnum and assigned directly.
					// This bypasses OpenAccessEnhancedSetl, so no SetField call is made for this
					// write.
					this.l = (LEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Counterpart of OpenAccessEnhancedReplaceField: OpenAccess asks for the current value of
		/// a field by its global number. Offset 0 supplies l, and every other number is handled by
		/// the base.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// l is handed over as an int, the same representation used by GetField,
					// SetField and ReplacingField.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.l);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Factory passed to RegisterType so that OpenAccess can create empty instances through the
		/// ORM-only constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new LVerbatim();
		}

		/// <summary>
		/// Runs once before the type is first used. It sets the slot count, reads the base class's
		/// managed field count, and registers the private instance field l under the persistent
		/// name "L". The field is looked up by reflection using the exact string "l", so renaming
		/// the field without changing that string makes GetField return null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static LVerbatim()
		{
			OpenAccessEnhancedSlotCount = 1;
			// Every field number in this class is offset by the count fetched here, so it is set
			// before anything registers or numbers l.
			OpenAccessEnhancedInheritedFieldCount = MixedContentForVerbatim.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] myFields = 
			{
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LVerbatim).GetField("l", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "L")
			};
			// Registers LVerbatim with its one field, with MixedContentForVerbatim as its
			// persistent base, and with OpenAccessEnhancedCreateInstance as its factory.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LVerbatim), null, myFields, typeof(MixedContentForVerbatim), OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Total managed fields up to and including this class: the inherited count plus the field
		/// l. It hides the base method with new, so with 5 inherited fields a call through
		/// LVerbatim returns 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Creates an empty instance bound to the given state manager; the id argument is not read.
		/// The new object starts with l at 0 until OpenAccess writes its fields through
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			var guid = new LVerbatim();
			// OpenAccessEnhancedGetl and OpenAccessEnhancedSetl check both the flags and the state
			// manager. That is why the manager is attached and the flags are replaced before the
			// instance is returned.
			guid.OpenAccessEnhancedReplaceStateManager(stateManager);
			guid.OpenAccessEnhancedReplaceFlags();
			return guid;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same steps as the overload above, but this call receives no object id.
			var guid = new LVerbatim();
			guid.OpenAccessEnhancedReplaceStateManager(stateManager);
			guid.OpenAccessEnhancedReplaceFlags();
			return guid;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone except the cast to LVerbatim, which throws
			// InvalidCastException if the base returns an object of another type.
			var o = (LVerbatim)base.OpenAccessEnhancedMemberwiseClone();
			return o;
		}

		#endregion
	}
}
