using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.Core;
using System.Xml;

#pragma warning disable 618

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
	/// <summary>
	/// Model representing: AUTOSAR.Documentation.TextModel.LVerbatim
	/// </summary>
	/// <remarks>
	/// LVerbatim implements
	/// AUTOSAR.Documentation.TextModel.ILVerbatim
	/// AUTOSAR.Documentation.TextModel.IMixedContentForVerbatim<br />
	/// </remarks>
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 168)]
	public class LVerbatim : MixedContentForVerbatim, ILVerbatim, IMixedContentForVerbatim, IWhitespaceControlled, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, ILanguageSpecific
	{
	
		#region Descriptors
	
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		#region Implementation
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<LEnum> lDescriptor;
		#endregion Implementation
		#endregion Descriptors
	
		#region ShortNameAccess
	#endregion ShortNameAccess
	
		#region Constructors
		[GeneratedCode("AR", "")]
		/// <summary>
		///  Constructs a LVerbatim element with initial values.
		/// </summary>
		/// <param name="owner">
		///  The owner of the element.
		/// </param>
		public LVerbatim(BaseElement owner)
			: base(owner)
		{
		}
	
	#endregion Constructors
	
		#region CopyConstructors
		[GeneratedCode("AR", "")]
		/// <summary>
		///  Constructs a new element by copying the source element of the same type.
		/// </summary>
		/// <param name="source">
		///  The source LVerbatim to copy.
		/// </param>
		/// <param name="newOwner">
		///  The owner of the element.
		/// </param>
		/// <param name="copyProtocol">
		///  The copy protocol used.
		/// </param>
		protected LVerbatim(LVerbatim source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
	
	#endregion CopyConstructors
	
		#region Collectors
	
	#region Implementation
	
	#region DescriptorAccessor
		
		/// <summary>
		/// Gets the l of the LVerbatim element.
		/// </summary>
	[GeneratedCode("AR", "")]
	public IPrimitiveDescriptor<LEnum> L
		{
			get
			{
				lDescriptor = lDescriptor ?? new PrimitiveDescriptor<LEnum>();
				if(!lDescriptor.IsInitialized)
				{
					lDescriptor.Initialize(this, LStatic, true, false, null);
				}
				return lDescriptor;
			}
		}
		/// <summary>
		/// The IPrimitiveDescriptorStatic for l of LVerbatim.
		/// </summary>
	[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic LStatic
		{
			get
			{
				IPrimitiveDescriptorStatic localL = LVerbatimStatic.L;
				if(localL == null)
				{
					localL = new PrimitiveDescriptorStatic("L");
					LVerbatimStatic.L = localL;
				}
				return localL;
			}
		}
	#endregion DescriptorAccessor
	
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new LVerbatim(this, newOwner, copyProtocol);
		}
		
			public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
			{
				// First, read in all of the properties inherited from the base class
				base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
		
				XAttribute attr;
				if((attr = node.Attribute("L")) != null)
				{
					string val = attr.Value;
					switch(val)
					{
						case "AA":
						L.Set(LEnum.Aa);
							break;
						case "AB":
						L.Set(LEnum.Ab);
							break;
						case "AF":
						L.Set(LEnum.Af);
							break;
						case "AM":
						L.Set(LEnum.Am);
							break;
						case "AR":
						L.Set(LEnum.Ar);
							break;
						case "AS":
						L.Set(LEnum.As);
							break;
						case "AY":
						L.Set(LEnum.Ay);
							break;
						case "AZ":
						L.Set(LEnum.Az);
							break;
						case "BA":
						L.Set(LEnum.Ba);
							break;
						case "BE":
						L.Set(LEnum.Be);
							break;
						case "BG":
						L.Set(LEnum.Bg);
							break;
						case "BH":
						L.Set(LEnum.Bh);
							break;
						case "BI":
						L.Set(LEnum.Bi);
							break;
						case "BN":
						L.Set(LEnum.Bn);
							break;
						case "BO":
						L.Set(LEnum.Bo);
							break;
						case "BR":
						L.Set(LEnum.Br);
							break;
						case "CA":
						L.Set(LEnum.Ca);
							break;
						case "CO":
						L.Set(LEnum.Co);
							break;
						case "CS":
						L.Set(LEnum.Cs);
							break;
						case "CY":
						L.Set(LEnum.Cy);
							break;
						case "DA":
						L.Set(LEnum.Da);
							break;
						case "DE":
						L.Set(LEnum.De);
							break;
						case "DZ":
						L.Set(LEnum.Dz);
							break;
						case "EL":
						L.Set(LEnum.El);
							break;
						case "EN":
						L.Set(LEnum.En);
							break;
						case "EO":
						L.Set(LEnum.Eo);
							break;
						case "ES":
						L.Set(LEnum.Es);
							break;
						case "ET":
						L.Set(LEnum.Et);
							break;
						case "EU":
						L.Set(LEnum.Eu);
							break;
						case "FA":
						L.Set(LEnum.Fa);
							break;
						case "FI":
						L.Set(LEnum.Fi);
							break;
						case "FJ":
						L.Set(LEnum.Fj);
							break;
						case "FO":
						L.Set(LEnum.Fo);
							break;
						case "FOR-ALL":
						L.Set(LEnum.ForAll);
							break;
						case "FR":
						L.Set(LEnum.Fr);
							break;
						case "FY":
						L.Set(LEnum.Fy);
							break;
						case "GA":
						L.Set(LEnum.Ga);
							break;
						case "GD":
						L.Set(LEnum.Gd);
							break;
						case "GL":
						L.Set(LEnum.Gl);
							break;
						case "GN":
						L.Set(LEnum.Gn);
							break;
						case "GU":
						L.Set(LEnum.Gu);
							break;
						case "HA":
						L.Set(LEnum.Ha);
							break;
						case "HI":
						L.Set(LEnum.Hi);
							break;
						case "HR":
						L.Set(LEnum.Hr);
							break;
						case "HU":
						L.Set(LEnum.Hu);
							break;
						case "HY":
						L.Set(LEnum.Hy);
							break;
						case "IA":
						L.Set(LEnum.Ia);
							break;
						case "IE":
						L.Set(LEnum.Ie);
							break;
						case "IK":
						L.Set(LEnum.Ik);
							break;
						case "IN":
						L.Set(LEnum.In);
							break;
						case "IS":
						L.Set(LEnum.Is);
							break;
						case "IT":
						L.Set(LEnum.It);
							break;
						case "IW":
						L.Set(LEnum.Iw);
							break;
						case "JA":
						L.Set(LEnum.Ja);
							break;
						case "JI":
						L.Set(LEnum.Ji);
							break;
						case "JW":
						L.Set(LEnum.Jw);
							break;
						case "KA":
						L.Set(LEnum.Ka);
							break;
						case "KK":
						L.Set(LEnum.Kk);
							break;
						case "KL":
						L.Set(LEnum.Kl);
							break;
						case "KM":
						L.Set(LEnum.Km);
							break;
						case "KN":
						L.Set(LEnum.Kn);
							break;
						case "KO":
						L.Set(LEnum.Ko);
							break;
						case "KS":
						L.Set(LEnum.Ks);
							break;
						case "KU":
						L.Set(LEnum.Ku);
							break;
						case "KY":
						L.Set(LEnum.Ky);
							break;
						case "LA":
						L.Set(LEnum.La);
							break;
						case "LN":
						L.Set(LEnum.Ln);
							break;
						case "LO":
						L.Set(LEnum.Lo);
							break;
						case "LT":
						L.Set(LEnum.Lt);
							break;
						case "LV":
						L.Set(LEnum.Lv);
							break;
						case "MG":
						L.Set(LEnum.Mg);
							break;
						case "MI":
						L.Set(LEnum.Mi);
							break;
						case "MK":
						L.Set(LEnum.Mk);
							break;
						case "ML":
						L.Set(LEnum.Ml);
							break;
						case "MN":
						L.Set(LEnum.Mn);
							break;
						case "MO":
						L.Set(LEnum.Mo);
							break;
						case "MR":
						L.Set(LEnum.Mr);
							break;
						case "MS":
						L.Set(LEnum.Ms);
							break;
						case "MT":
						L.Set(LEnum.Mt);
							break;
						case "MY":
						L.Set(LEnum.My);
							break;
						case "NA":
						L.Set(LEnum.Na);
							break;
						case "NE":
						L.Set(LEnum.Ne);
							break;
						case "NL":
						L.Set(LEnum.Nl);
							break;
						case "NO":
						L.Set(LEnum.No);
							break;
						case "OC":
						L.Set(LEnum.Oc);
							break;
						case "OM":
						L.Set(LEnum.Om);
							break;
						case "OR":
						L.Set(LEnum.Or);
							break;
						case "PA":
						L.Set(LEnum.Pa);
							break;
						case "PL":
						L.Set(LEnum.Pl);
							break;
						case "PS":
						L.Set(LEnum.Ps);
							break;
						case "PT":
						L.Set(LEnum.Pt);
							break;
						case "QU":
						L.Set(LEnum.Qu);
							break;
						case "RM":
						L.Set(LEnum.Rm);
							break;
						case "RN":
						L.Set(LEnum.Rn);
							break;
						case "RO":
						L.Set(LEnum.Ro);
							break;
						case "RU":
						L.Set(LEnum.Ru);
							break;
						case "RW":
						L.Set(LEnum.Rw);
							break;
						case "SA":
						L.Set(LEnum.Sa);
							break;
						case "SD":
						L.Set(LEnum.Sd);
							break;
						case "SG":
						L.Set(LEnum.Sg);
							break;
						case "SH":
						L.Set(LEnum.Sh);
							break;
						case "SI":
						L.Set(LEnum.Si);
							break;
						case "SK":
						L.Set(LEnum.Sk);
							break;
						case "SL":
						L.Set(LEnum.Sl);
							break;
						case "SM":
						L.Set(LEnum.Sm);
							break;
						case "SN":
						L.Set(LEnum.Sn);
							break;
						case "SO":
						L.Set(LEnum.So);
							break;
						case "SQ":
						L.Set(LEnum.Sq);
							break;
						case "SR":
						L.Set(LEnum.Sr);
							break;
						case "SS":
						L.Set(LEnum.Ss);
							break;
						case "ST":
						L.Set(LEnum.St);
							break;
						case "SU":
						L.Set(LEnum.Su);
							break;
						case "SV":
						L.Set(LEnum.Sv);
							break;
						case "SW":
						L.Set(LEnum.Sw);
							break;
						case "TA":
						L.Set(LEnum.Ta);
							break;
						case "TE":
						L.Set(LEnum.Te);
							break;
						case "TG":
						L.Set(LEnum.Tg);
							break;
						case "TH":
						L.Set(LEnum.Th);
							break;
						case "TI":
						L.Set(LEnum.Ti);
							break;
						case "TK":
						L.Set(LEnum.Tk);
							break;
						case "TL":
						L.Set(LEnum.Tl);
							break;
						case "TN":
						L.Set(LEnum.Tn);
							break;
						case "TO":
						L.Set(LEnum.To);
							break;
						case "TR":
						L.Set(LEnum.Tr);
							break;
						case "TS":
						L.Set(LEnum.Ts);
							break;
						case "TT":
						L.Set(LEnum.Tt);
							break;
						case "TW":
						L.Set(LEnum.Tw);
							break;
						case "UK":
						L.Set(LEnum.Uk);
							break;
						case "UR":
						L.Set(LEnum.Ur);
							break;
						case "UZ":
						L.Set(LEnum.Uz);
							break;
						case "VI":
						L.Set(LEnum.Vi);
							break;
						case "VO":
						L.Set(LEnum.Vo);
							break;
						case "WO":
						L.Set(LEnum.Wo);
							break;
						case "XH":
						L.Set(LEnum.Xh);
							break;
						case "YO":
						L.Set(LEnum.Yo);
							break;
						case "ZH":
						L.Set(LEnum.Zh);
							break;
						case "ZU":
						L.Set(LEnum.Zu);
							break;
					}
				}
			}
	#endregion Implementation
	
	#endregion Collectors
		
			/// <summary>
			/// XML serialization helper
			/// Generates the attributes of lVerbatim.
			/// </summary>
			/// <param name="writer">
			/// The XML writer instance.
			/// </param>
		#region Implementation
		[GeneratedCode("ARXML", "")]
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			switch(L.Value)
			{
				case LEnum.Aa:
				writer.WriteAttributeString("L", "AA");
					break;
				case LEnum.Ab:
				writer.WriteAttributeString("L", "AB");
					break;
				case LEnum.Af:
				writer.WriteAttributeString("L", "AF");
					break;
				case LEnum.Am:
				writer.WriteAttributeString("L", "AM");
					break;
				case LEnum.Ar:
				writer.WriteAttributeString("L", "AR");
					break;
				case LEnum.As:
				writer.WriteAttributeString("L", "AS");
					break;
				case LEnum.Ay:
				writer.WriteAttributeString("L", "AY");
					break;
				case LEnum.Az:
				writer.WriteAttributeString("L", "AZ");
					break;
				case LEnum.Ba:
				writer.WriteAttributeString("L", "BA");
					break;
				case LEnum.Be:
				writer.WriteAttributeString("L", "BE");
					break;
				case LEnum.Bg:
				writer.WriteAttributeString("L", "BG");
					break;
				case LEnum.Bh:
				writer.WriteAttributeString("L", "BH");
					break;
				case LEnum.Bi:
				writer.WriteAttributeString("L", "BI");
					break;
				case LEnum.Bn:
				writer.WriteAttributeString("L", "BN");
					break;
				case LEnum.Bo:
				writer.WriteAttributeString("L", "BO");
					break;
				case LEnum.Br:
				writer.WriteAttributeString("L", "BR");
					break;
				case LEnum.Ca:
				writer.WriteAttributeString("L", "CA");
					break;
				case LEnum.Co:
				writer.WriteAttributeString("L", "CO");
					break;
				case LEnum.Cs:
				writer.WriteAttributeString("L", "CS");
					break;
				case LEnum.Cy:
				writer.WriteAttributeString("L", "CY");
					break;
				case LEnum.Da:
				writer.WriteAttributeString("L", "DA");
					break;
				case LEnum.De:
				writer.WriteAttributeString("L", "DE");
					break;
				case LEnum.Dz:
				writer.WriteAttributeString("L", "DZ");
					break;
				case LEnum.El:
				writer.WriteAttributeString("L", "EL");
					break;
				case LEnum.En:
				writer.WriteAttributeString("L", "EN");
					break;
				case LEnum.Eo:
				writer.WriteAttributeString("L", "EO");
					break;
				case LEnum.Es:
				writer.WriteAttributeString("L", "ES");
					break;
				case LEnum.Et:
				writer.WriteAttributeString("L", "ET");
					break;
				case LEnum.Eu:
				writer.WriteAttributeString("L", "EU");
					break;
				case LEnum.Fa:
				writer.WriteAttributeString("L", "FA");
					break;
				case LEnum.Fi:
				writer.WriteAttributeString("L", "FI");
					break;
				case LEnum.Fj:
				writer.WriteAttributeString("L", "FJ");
					break;
				case LEnum.Fo:
				writer.WriteAttributeString("L", "FO");
					break;
				case LEnum.ForAll:
				writer.WriteAttributeString("L", "FOR-ALL");
					break;
				case LEnum.Fr:
				writer.WriteAttributeString("L", "FR");
					break;
				case LEnum.Fy:
				writer.WriteAttributeString("L", "FY");
					break;
				case LEnum.Ga:
				writer.WriteAttributeString("L", "GA");
					break;
				case LEnum.Gd:
				writer.WriteAttributeString("L", "GD");
					break;
				case LEnum.Gl:
				writer.WriteAttributeString("L", "GL");
					break;
				case LEnum.Gn:
				writer.WriteAttributeString("L", "GN");
					break;
				case LEnum.Gu:
				writer.WriteAttributeString("L", "GU");
					break;
				case LEnum.Ha:
				writer.WriteAttributeString("L", "HA");
					break;
				case LEnum.Hi:
				writer.WriteAttributeString("L", "HI");
					break;
				case LEnum.Hr:
				writer.WriteAttributeString("L", "HR");
					break;
				case LEnum.Hu:
				writer.WriteAttributeString("L", "HU");
					break;
				case LEnum.Hy:
				writer.WriteAttributeString("L", "HY");
					break;
				case LEnum.Ia:
				writer.WriteAttributeString("L", "IA");
					break;
				case LEnum.Ie:
				writer.WriteAttributeString("L", "IE");
					break;
				case LEnum.Ik:
				writer.WriteAttributeString("L", "IK");
					break;
				case LEnum.In:
				writer.WriteAttributeString("L", "IN");
					break;
				case LEnum.Is:
				writer.WriteAttributeString("L", "IS");
					break;
				case LEnum.It:
				writer.WriteAttributeString("L", "IT");
					break;
				case LEnum.Iw:
				writer.WriteAttributeString("L", "IW");
					break;
				case LEnum.Ja:
				writer.WriteAttributeString("L", "JA");
					break;
				case LEnum.Ji:
				writer.WriteAttributeString("L", "JI");
					break;
				case LEnum.Jw:
				writer.WriteAttributeString("L", "JW");
					break;
				case LEnum.Ka:
				writer.WriteAttributeString("L", "KA");
					break;
				case LEnum.Kk:
				writer.WriteAttributeString("L", "KK");
					break;
				case LEnum.Kl:
				writer.WriteAttributeString("L", "KL");
					break;
				case LEnum.Km:
				writer.WriteAttributeString("L", "KM");
					break;
				case LEnum.Kn:
				writer.WriteAttributeString("L", "KN");
					break;
				case LEnum.Ko:
				writer.WriteAttributeString("L", "KO");
					break;
				case LEnum.Ks:
				writer.WriteAttributeString("L", "KS");
					break;
				case LEnum.Ku:
				writer.WriteAttributeString("L", "KU");
					break;
				case LEnum.Ky:
				writer.WriteAttributeString("L", "KY");
					break;
				case LEnum.La:
				writer.WriteAttributeString("L", "LA");
					break;
				case LEnum.Ln:
				writer.WriteAttributeString("L", "LN");
					break;
				case LEnum.Lo:
				writer.WriteAttributeString("L", "LO");
					break;
				case LEnum.Lt:
				writer.WriteAttributeString("L", "LT");
					break;
				case LEnum.Lv:
				writer.WriteAttributeString("L", "LV");
					break;
				case LEnum.Mg:
				writer.WriteAttributeString("L", "MG");
					break;
				case LEnum.Mi:
				writer.WriteAttributeString("L", "MI");
					break;
				case LEnum.Mk:
				writer.WriteAttributeString("L", "MK");
					break;
				case LEnum.Ml:
				writer.WriteAttributeString("L", "ML");
					break;
				case LEnum.Mn:
				writer.WriteAttributeString("L", "MN");
					break;
				case LEnum.Mo:
				writer.WriteAttributeString("L", "MO");
					break;
				case LEnum.Mr:
				writer.WriteAttributeString("L", "MR");
					break;
				case LEnum.Ms:
				writer.WriteAttributeString("L", "MS");
					break;
				case LEnum.Mt:
				writer.WriteAttributeString("L", "MT");
					break;
				case LEnum.My:
				writer.WriteAttributeString("L", "MY");
					break;
				case LEnum.Na:
				writer.WriteAttributeString("L", "NA");
					break;
				case LEnum.Ne:
				writer.WriteAttributeString("L", "NE");
					break;
				case LEnum.Nl:
				writer.WriteAttributeString("L", "NL");
					break;
				case LEnum.No:
				writer.WriteAttributeString("L", "NO");
					break;
				case LEnum.Oc:
				writer.WriteAttributeString("L", "OC");
					break;
				case LEnum.Om:
				writer.WriteAttributeString("L", "OM");
					break;
				case LEnum.Or:
				writer.WriteAttributeString("L", "OR");
					break;
				case LEnum.Pa:
				writer.WriteAttributeString("L", "PA");
					break;
				case LEnum.Pl:
				writer.WriteAttributeString("L", "PL");
					break;
				case LEnum.Ps:
				writer.WriteAttributeString("L", "PS");
					break;
				case LEnum.Pt:
				writer.WriteAttributeString("L", "PT");
					break;
				case LEnum.Qu:
				writer.WriteAttributeString("L", "QU");
					break;
				case LEnum.Rm:
				writer.WriteAttributeString("L", "RM");
					break;
				case LEnum.Rn:
				writer.WriteAttributeString("L", "RN");
					break;
				case LEnum.Ro:
				writer.WriteAttributeString("L", "RO");
					break;
				case LEnum.Ru:
				writer.WriteAttributeString("L", "RU");
					break;
				case LEnum.Rw:
				writer.WriteAttributeString("L", "RW");
					break;
				case LEnum.Sa:
				writer.WriteAttributeString("L", "SA");
					break;
				case LEnum.Sd:
				writer.WriteAttributeString("L", "SD");
					break;
				case LEnum.Sg:
				writer.WriteAttributeString("L", "SG");
					break;
				case LEnum.Sh:
				writer.WriteAttributeString("L", "SH");
					break;
				case LEnum.Si:
				writer.WriteAttributeString("L", "SI");
					break;
				case LEnum.Sk:
				writer.WriteAttributeString("L", "SK");
					break;
				case LEnum.Sl:
				writer.WriteAttributeString("L", "SL");
					break;
				case LEnum.Sm:
				writer.WriteAttributeString("L", "SM");
					break;
				case LEnum.Sn:
				writer.WriteAttributeString("L", "SN");
					break;
				case LEnum.So:
				writer.WriteAttributeString("L", "SO");
					break;
				case LEnum.Sq:
				writer.WriteAttributeString("L", "SQ");
					break;
				case LEnum.Sr:
				writer.WriteAttributeString("L", "SR");
					break;
				case LEnum.Ss:
				writer.WriteAttributeString("L", "SS");
					break;
				case LEnum.St:
				writer.WriteAttributeString("L", "ST");
					break;
				case LEnum.Su:
				writer.WriteAttributeString("L", "SU");
					break;
				case LEnum.Sv:
				writer.WriteAttributeString("L", "SV");
					break;
				case LEnum.Sw:
				writer.WriteAttributeString("L", "SW");
					break;
				case LEnum.Ta:
				writer.WriteAttributeString("L", "TA");
					break;
				case LEnum.Te:
				writer.WriteAttributeString("L", "TE");
					break;
				case LEnum.Tg:
				writer.WriteAttributeString("L", "TG");
					break;
				case LEnum.Th:
				writer.WriteAttributeString("L", "TH");
					break;
				case LEnum.Ti:
				writer.WriteAttributeString("L", "TI");
					break;
				case LEnum.Tk:
				writer.WriteAttributeString("L", "TK");
					break;
				case LEnum.Tl:
				writer.WriteAttributeString("L", "TL");
					break;
				case LEnum.Tn:
				writer.WriteAttributeString("L", "TN");
					break;
				case LEnum.To:
				writer.WriteAttributeString("L", "TO");
					break;
				case LEnum.Tr:
				writer.WriteAttributeString("L", "TR");
					break;
				case LEnum.Ts:
				writer.WriteAttributeString("L", "TS");
					break;
				case LEnum.Tt:
				writer.WriteAttributeString("L", "TT");
					break;
				case LEnum.Tw:
				writer.WriteAttributeString("L", "TW");
					break;
				case LEnum.Uk:
				writer.WriteAttributeString("L", "UK");
					break;
				case LEnum.Ur:
				writer.WriteAttributeString("L", "UR");
					break;
				case LEnum.Uz:
				writer.WriteAttributeString("L", "UZ");
					break;
				case LEnum.Vi:
				writer.WriteAttributeString("L", "VI");
					break;
				case LEnum.Vo:
				writer.WriteAttributeString("L", "VO");
					break;
				case LEnum.Wo:
				writer.WriteAttributeString("L", "WO");
					break;
				case LEnum.Xh:
				writer.WriteAttributeString("L", "XH");
					break;
				case LEnum.Yo:
				writer.WriteAttributeString("L", "YO");
					break;
				case LEnum.Zh:
				writer.WriteAttributeString("L", "ZH");
					break;
				case LEnum.Zu:
				writer.WriteAttributeString("L", "ZU");
					break;
			}
			writer.WriteAttributeString("xml", "space", "http://www.w3.org/XML/1998/namespace", "preserve");
		}
			#region Splitting and Merging

			#region Copy and Delete for Split

				protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
				{
					base.InternalDeleteNonSplitProperties(splitKeyList);
					if(!splitKeyList.Contains(L))
					{
						L.Set(LEnum.Aa);
					}
				}

			#endregion

			#region Check for Non-Split Nodes

			protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
			{
				// Check if base class has non-splits
				if(base.HasNonSplits(node, splitKeyList))
				{
					return true;
				}
				// Check own non-splits
				if(!splitKeyList.Contains("L") && node.Attribute("L") != null)
				{
					return true;
				}
				return false;
			}

				protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
				{
					// Check if base class has non-splits
					if(base.HasNonSplits(splitKeyList))
					{
						return true;
					}
					// Check own non-splits
					if(!splitKeyList.Contains(L) && L.Value != LEnum.Aa)
					{
						return true;
					}
					return false;
				}

			#endregion

			#endregion

	#endregion Implementation
	}
}
