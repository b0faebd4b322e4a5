/*
 * Holds a documentation paragraph element that adds two attribute-backed values, L and
 * BlueprintValue, to the mixed content it inherits, and moves them between XML and memory. Each
 * value lives in a descriptor object that is created and initialized on first access and is bound
 * to a static descriptor cached once per property. ReadFromXml and WriteAttributesToXml each run
 * the base class first. They then translate L between fixed uppercase tokens and LEnum members
 * through two mirrored switches, and pass BlueprintValue through as text. The split-related
 * overrides reset or test both values against LEnum.Aa and null, which this code treats as their
 * empty values.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  [global::System.Runtime.Serialization.DataContract(IsReference=true)]
  [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 109)]
  public  partial  class LOverviewParagraph : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraph, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.ILOverviewParagraph
  {
    /// <summary>
    /// Backing field for BlueprintValue; it stays null until the property getter first runs.
    /// Because EmitDefaultValue is false, a null field is left out of data contract serialization.
    /// The class-level IsReference=true makes the serializer write shared or cyclic references to
    /// this element as references instead of repeated copies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> blueprintValueDescriptor;

    /// <summary>
    /// Backing field for L, holding an LEnum value, created lazily by the L getter in the same way
    /// as the field above. It stays null on any paragraph where L has not been accessed yet.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum> lDescriptor;

    /// <summary>
    /// Creates an empty paragraph under the given owner. Both descriptor fields start null, so L
    /// and BlueprintValue carry no state of their own until something first reads them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public LOverviewParagraph(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
            base(owner)
    {
    }

    /// <summary>
    /// Copy constructor used by CreateElementForCopy below. It hands source, new owner and copy
    /// protocol to the base and does nothing else here, so the new element's two descriptor fields
    /// start null and are created on first access, as on a new element.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected LOverviewParagraph(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LOverviewParagraph source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Instance-side descriptor for the BLUEPRINT-VALUE attribute. Callers read and change the
    /// string through the descriptor's Value and Set members, not through a plain property.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> BlueprintValue
    {
      get
      {
        // Creates the descriptor on first access. The null check runs before the IsInitialized
        // test so that the test never runs on a null field. That includes an element restored by
        // data contract deserialization, where an omitted field comes back null.
        this.blueprintValueDescriptor =  this.blueprintValueDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        // Checked on every get, not only right after creation. A descriptor object already present
        // in the field but not yet initialized therefore still gets initialized here before it is
        // handed out.
        if (!this.blueprintValueDescriptor.IsInitialized)
        {
          // Binds the descriptor to this owner and to BlueprintValueStatic. Reading
          // BlueprintValueStatic at this point is what creates the static entry if no earlier call
          // did.
          this.blueprintValueDescriptor.Initialize(this, LOverviewParagraph.BlueprintValueStatic, true, false, null);
        }

        // Returns the same descriptor instance on every later call on this element, so a value set
        // through it stays with the element.
        return this.blueprintValueDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor named "BlueprintValue" shared by all LOverviewParagraph instances; each
    /// instance descriptor is initialized against it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BlueprintValueStatic
    {
      get
      {
        // Reads the cached entry from LOverviewParagraphStatic. The first call finds null and
        // builds the entry below; later calls return the stored object.
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = LOverviewParagraph.LOverviewParagraphStatic.BlueprintValue;
        if (result == null)
        {
          // The name given here, "BlueprintValue", differs from the XML attribute name
          // BLUEPRINT-VALUE. ReadFromXml, WriteAttributesToXml and the string-keyed HasNonSplits
          // use their own literals and never consult this name.
          result = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("BlueprintValue");
          // Stores the new object so that the next call takes the non-null path and returns this
          // same instance.
          LOverviewParagraph.LOverviewParagraphStatic.BlueprintValue = result;
        }

        // Callers get the cached object, so the instance descriptors of different paragraphs all
        // point at one static entry.
        return result;
      }
    }

    /// <summary>
    /// Instance-side descriptor for the L attribute, holding an LEnum value. It follows the same
    /// lazy create-and-initialize pattern as BlueprintValue but is bound to LStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum> L
    {
      get
      {
        // Creates the LEnum descriptor on first access; as with BlueprintValue, the null check
        // keeps the IsInitialized test off a null field.
        this.lDescriptor =  this.lDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum>();
        if (!this.lDescriptor.IsInitialized)
        {
          // Binds the descriptor to this element and LStatic; the LStatic getter creates its
          // static entry here if no earlier call did.
          this.lDescriptor.Initialize(this, LOverviewParagraph.LStatic, true, false, null);
        }

        return this.lDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor named "L", shared by every instance. It is created on first read and
    /// cached in LOverviewParagraphStatic.L.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic LStatic
    {
      get
      {
        // Null on the first call only; after the store below, later reads take the cached entry.
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = LOverviewParagraph.LOverviewParagraphStatic.L;
        if (result == null)
        {
          result = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("L");
          LOverviewParagraph.LOverviewParagraphStatic.L = result;
        }

        return result;
      }
    }

    /// <summary>
    /// Override that makes a copy of this element come out as an LOverviewParagraph rather than a
    /// base-type element. It calls the protected copy constructor with this element as the source.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LOverviewParagraph(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Fills this paragraph from an XML element. The base reads its inherited content first, then
    /// the L and BLUEPRINT-VALUE attributes of the same node are applied. clearNonSplits, true by
    /// default, only decides what happens to BlueprintValue when its attribute is missing.
    /// atElement and protocol are passed to the base and not used again here.
    /// </summary>
    public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // The base runs first, so its inherited content is in place before these two attributes are
      // applied. atElement is passed by reference and may be changed by the base; this method does
      // not read it afterwards.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      // One variable serves both attribute lookups; each if statement assigns it and tests it in
      // the same expression.
      global::System.Xml.Linq.XAttribute xAttribute;
      // The string name is turned into a name with no namespace, so only an attribute called
      // exactly L is read. If it is missing, L is left untouched whatever clearNonSplits says,
      // unlike BlueprintValue further down.
      if ((xAttribute =  node.Attribute("L")) != null)
      {
        // Maps each uppercase token to its LEnum member by exact, case-sensitive ordinal
        // comparison. For example, L="DE" selects LEnum.De, while "de" or "DE " match no case.
        // There is no default branch, so an unlisted token leaves L at the value it held before
        // this call.
        switch (xAttribute.Value)
        {
          // Token AA sets LEnum.Aa. InternalDeleteNonSplitProperties also resets L to this value,
          // and the descriptor-based HasNonSplits treats it as unset. Reading L="AA" therefore
          // leaves the element looking in memory as if L had not been given.
          case "AA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Aa);
            break;
          }
          case "AB":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ab);
            break;
          }
          case "AF":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Af);
            break;
          }
          case "AM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Am);
            break;
          }
          case "AR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ar);
            break;
          }
          case "AS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.As);
            break;
          }
          case "AY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ay);
            break;
          }
          case "AZ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Az);
            break;
          }
          case "BA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ba);
            break;
          }
          case "BE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Be);
            break;
          }
          case "BG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bg);
            break;
          }
          case "BH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bh);
            break;
          }
          case "BI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bi);
            break;
          }
          case "BN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bn);
            break;
          }
          case "BO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bo);
            break;
          }
          case "BR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Br);
            break;
          }
          // Worked example: an element with L="CA" reaches this case and sets LEnum.Ca.
          // WriteAttributesToXml later writes L="CA" again through its matching case, so the value
          // round-trips unchanged.
          case "CA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ca);
            break;
          }
          case "CO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Co);
            break;
          }
          case "CS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Cs);
            break;
          }
          case "CY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Cy);
            break;
          }
          case "DA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Da);
            break;
          }
          case "DE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.De);
            break;
          }
          case "DZ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Dz);
            break;
          }
          case "EL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.El);
            break;
          }
          case "EN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.En);
            break;
          }
          case "EO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Eo);
            break;
          }
          case "ES":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Es);
            break;
          }
          case "ET":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Et);
            break;
          }
          case "EU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Eu);
            break;
          }
          case "FA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fa);
            break;
          }
          case "FI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fi);
            break;
          }
          case "FJ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fj);
            break;
          }
          case "FO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fo);
            break;
          }
          // FOR-ALL is the one token in this switch that is longer than two letters. Its member
          // ForAll drops the hyphen, and the write switch spells FOR-ALL back out so that the
          // value survives a read followed by a write.
          case "FOR-ALL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.ForAll);
            break;
          }
          case "FR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fr);
            break;
          }
          case "FY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fy);
            break;
          }
          case "GA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ga);
            break;
          }
          case "GD":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gd);
            break;
          }
          case "GL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gl);
            break;
          }
          case "GN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gn);
            break;
          }
          case "GU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gu);
            break;
          }
          case "HA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ha);
            break;
          }
          case "HI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hi);
            break;
          }
          case "HR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hr);
            break;
          }
          case "HU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hu);
            break;
          }
          case "HY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hy);
            break;
          }
          case "IA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ia);
            break;
          }
          case "IE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ie);
            break;
          }
          case "IK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ik);
            break;
          }
          case "IN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.In);
            break;
          }
          case "IS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Is);
            break;
          }
          case "IT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.It);
            break;
          }
          case "IW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Iw);
            break;
          }
          case "JA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ja);
            break;
          }
          case "JI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ji);
            break;
          }
          case "JW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Jw);
            break;
          }
          case "KA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ka);
            break;
          }
          case "KK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Kk);
            break;
          }
          case "KL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Kl);
            break;
          }
          case "KM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Km);
            break;
          }
          case "KN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Kn);
            break;
          }
          case "KO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ko);
            break;
          }
          case "KS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ks);
            break;
          }
          case "KU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ku);
            break;
          }
          case "KY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ky);
            break;
          }
          case "LA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.La);
            break;
          }
          case "LN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ln);
            break;
          }
          case "LO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Lo);
            break;
          }
          case "LT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Lt);
            break;
          }
          case "LV":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Lv);
            break;
          }
          case "MG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mg);
            break;
          }
          case "MI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mi);
            break;
          }
          case "MK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mk);
            break;
          }
          case "ML":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ml);
            break;
          }
          case "MN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mn);
            break;
          }
          case "MO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mo);
            break;
          }
          case "MR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mr);
            break;
          }
          case "MS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ms);
            break;
          }
          case "MT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mt);
            break;
          }
          case "MY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.My);
            break;
          }
          case "NA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Na);
            break;
          }
          case "NE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ne);
            break;
          }
          case "NL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Nl);
            break;
          }
          case "NO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.No);
            break;
          }
          case "OC":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Oc);
            break;
          }
          case "OM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Om);
            break;
          }
          case "OR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Or);
            break;
          }
          case "PA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Pa);
            break;
          }
          case "PL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Pl);
            break;
          }
          case "PS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ps);
            break;
          }
          case "PT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Pt);
            break;
          }
          case "QU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Qu);
            break;
          }
          case "RM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Rm);
            break;
          }
          case "RN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Rn);
            break;
          }
          case "RO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ro);
            break;
          }
          case "RU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ru);
            break;
          }
          case "RW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Rw);
            break;
          }
          case "SA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sa);
            break;
          }
          case "SD":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sd);
            break;
          }
          case "SG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sg);
            break;
          }
          case "SH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sh);
            break;
          }
          case "SI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Si);
            break;
          }
          case "SK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sk);
            break;
          }
          case "SL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sl);
            break;
          }
          case "SM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sm);
            break;
          }
          case "SN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sn);
            break;
          }
          case "SO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.So);
            break;
          }
          case "SQ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sq);
            break;
          }
          case "SR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sr);
            break;
          }
          case "SS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ss);
            break;
          }
          case "ST":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.St);
            break;
          }
          case "SU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Su);
            break;
          }
          case "SV":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sv);
            break;
          }
          case "SW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sw);
            break;
          }
          case "TA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ta);
            break;
          }
          case "TE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Te);
            break;
          }
          case "TG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tg);
            break;
          }
          case "TH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Th);
            break;
          }
          case "TI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ti);
            break;
          }
          case "TK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tk);
            break;
          }
          case "TL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tl);
            break;
          }
          case "TN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tn);
            break;
          }
          case "TO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.To);
            break;
          }
          case "TR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tr);
            break;
          }
          case "TS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ts);
            break;
          }
          case "TT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tt);
            break;
          }
          case "TW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tw);
            break;
          }
          case "UK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Uk);
            break;
          }
          case "UR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ur);
            break;
          }
          case "UZ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Uz);
            break;
          }
          case "VI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Vi);
            break;
          }
          case "VO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Vo);
            break;
          }
          case "WO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Wo);
            break;
          }
          case "XH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Xh);
            break;
          }
          case "YO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Yo);
            break;
          }
          case "ZH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Zh);
            break;
          }
          // Last token. The switch ends here without a default, so a token outside this list
          // changes nothing and no error is raised.
          case "ZU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Zu);
            break;
          }
        }
      }

      // BLUEPRINT-VALUE is handled after L and independently of it. When the attribute is present
      // its text is stored whatever clearNonSplits says.
      if ((xAttribute =  node.Attribute("BLUEPRINT-VALUE")) != null)
      {
        // The explicit string conversion gives the attribute's text as is, so an empty attribute
        // stores an empty string, not null. WriteAttributesToXml then skips that value because it
        // tests IsNullOrEmpty. HasNonSplits on descriptors still counts it as set because it tests
        // only for null.
        this.BlueprintValue.Set((string)xAttribute);
      }
      else
      {
        // Attribute missing. With clearNonSplits true the stored text is wiped, so text from an
        // earlier read does not linger. With false, the earlier value is kept as it was.
        if (clearNonSplits)
        {
          // The cast gives the null literal the descriptor's string type for the Set call.
          this.BlueprintValue.Set((string)null);
        }
      }
    }

    /// <summary>
    /// Writes this paragraph's attributes to an XmlWriter positioned inside a start tag: base
    /// attributes first, then L, then BLUEPRINT-VALUE. XmlWriter accepts attributes only before any
    /// element content, so this must run before child content of the element is written.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    protected override void WriteAttributesToXml(global::System.Xml.XmlWriter writer)
    {
      // Base attributes are emitted before this class's two, which fixes their order in the
      // output. XmlWriter rejects a second attribute with the same name on one element, so the
      // base must not write L or BLUEPRINT-VALUE itself.
      base.WriteAttributesToXml(writer);
      // Reading L.Value here creates and initializes the L descriptor if nothing earlier did. Each
      // listed member writes its uppercase token. A value outside the listed members, such as an
      // integer cast to LEnum, writes no L attribute at all. There is no empty-value check as for
      // BlueprintValue.
      switch (this.L.Value)
      {
        // LEnum.Aa, the reset value, is written as L="AA" like any other member. A paragraph whose
        // L was reset by InternalDeleteNonSplitProperties therefore still gets an L attribute in
        // the output.
        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Aa:
        {
          writer.WriteAttributeString("L", "AA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ab:
        {
          writer.WriteAttributeString("L", "AB");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Af:
        {
          writer.WriteAttributeString("L", "AF");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Am:
        {
          writer.WriteAttributeString("L", "AM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ar:
        {
          writer.WriteAttributeString("L", "AR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.As:
        {
          writer.WriteAttributeString("L", "AS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ay:
        {
          writer.WriteAttributeString("L", "AY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Az:
        {
          writer.WriteAttributeString("L", "AZ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ba:
        {
          writer.WriteAttributeString("L", "BA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Be:
        {
          writer.WriteAttributeString("L", "BE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bg:
        {
          writer.WriteAttributeString("L", "BG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bh:
        {
          writer.WriteAttributeString("L", "BH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bi:
        {
          writer.WriteAttributeString("L", "BI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bn:
        {
          writer.WriteAttributeString("L", "BN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Bo:
        {
          writer.WriteAttributeString("L", "BO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Br:
        {
          writer.WriteAttributeString("L", "BR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ca:
        {
          writer.WriteAttributeString("L", "CA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Co:
        {
          writer.WriteAttributeString("L", "CO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Cs:
        {
          writer.WriteAttributeString("L", "CS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Cy:
        {
          writer.WriteAttributeString("L", "CY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Da:
        {
          writer.WriteAttributeString("L", "DA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.De:
        {
          writer.WriteAttributeString("L", "DE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Dz:
        {
          writer.WriteAttributeString("L", "DZ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.El:
        {
          writer.WriteAttributeString("L", "EL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.En:
        {
          writer.WriteAttributeString("L", "EN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Eo:
        {
          writer.WriteAttributeString("L", "EO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Es:
        {
          writer.WriteAttributeString("L", "ES");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Et:
        {
          writer.WriteAttributeString("L", "ET");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Eu:
        {
          writer.WriteAttributeString("L", "EU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fa:
        {
          writer.WriteAttributeString("L", "FA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fi:
        {
          writer.WriteAttributeString("L", "FI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fj:
        {
          writer.WriteAttributeString("L", "FJ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fo:
        {
          writer.WriteAttributeString("L", "FO");
          break;
        }

        // ForAll is the only member whose token has a hyphen. It has to stay FOR-ALL to match the
        // read switch, or a written file would read back with L unchanged.
        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.ForAll:
        {
          writer.WriteAttributeString("L", "FOR-ALL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fr:
        {
          writer.WriteAttributeString("L", "FR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Fy:
        {
          writer.WriteAttributeString("L", "FY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ga:
        {
          writer.WriteAttributeString("L", "GA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gd:
        {
          writer.WriteAttributeString("L", "GD");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gl:
        {
          writer.WriteAttributeString("L", "GL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gn:
        {
          writer.WriteAttributeString("L", "GN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Gu:
        {
          writer.WriteAttributeString("L", "GU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ha:
        {
          writer.WriteAttributeString("L", "HA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hi:
        {
          writer.WriteAttributeString("L", "HI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hr:
        {
          writer.WriteAttributeString("L", "HR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hu:
        {
          writer.WriteAttributeString("L", "HU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Hy:
        {
          writer.WriteAttributeString("L", "HY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ia:
        {
          writer.WriteAttributeString("L", "IA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ie:
        {
          writer.WriteAttributeString("L", "IE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ik:
        {
          writer.WriteAttributeString("L", "IK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.In:
        {
          writer.WriteAttributeString("L", "IN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Is:
        {
          writer.WriteAttributeString("L", "IS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.It:
        {
          writer.WriteAttributeString("L", "IT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Iw:
        {
          writer.WriteAttributeString("L", "IW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ja:
        {
          writer.WriteAttributeString("L", "JA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ji:
        {
          writer.WriteAttributeString("L", "JI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Jw:
        {
          writer.WriteAttributeString("L", "JW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ka:
        {
          writer.WriteAttributeString("L", "KA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Kk:
        {
          writer.WriteAttributeString("L", "KK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Kl:
        {
          writer.WriteAttributeString("L", "KL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Km:
        {
          writer.WriteAttributeString("L", "KM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Kn:
        {
          writer.WriteAttributeString("L", "KN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ko:
        {
          writer.WriteAttributeString("L", "KO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ks:
        {
          writer.WriteAttributeString("L", "KS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ku:
        {
          writer.WriteAttributeString("L", "KU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ky:
        {
          writer.WriteAttributeString("L", "KY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.La:
        {
          writer.WriteAttributeString("L", "LA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ln:
        {
          writer.WriteAttributeString("L", "LN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Lo:
        {
          writer.WriteAttributeString("L", "LO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Lt:
        {
          writer.WriteAttributeString("L", "LT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Lv:
        {
          writer.WriteAttributeString("L", "LV");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mg:
        {
          writer.WriteAttributeString("L", "MG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mi:
        {
          writer.WriteAttributeString("L", "MI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mk:
        {
          writer.WriteAttributeString("L", "MK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ml:
        {
          writer.WriteAttributeString("L", "ML");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mn:
        {
          writer.WriteAttributeString("L", "MN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mo:
        {
          writer.WriteAttributeString("L", "MO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mr:
        {
          writer.WriteAttributeString("L", "MR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ms:
        {
          writer.WriteAttributeString("L", "MS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Mt:
        {
          writer.WriteAttributeString("L", "MT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.My:
        {
          writer.WriteAttributeString("L", "MY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Na:
        {
          writer.WriteAttributeString("L", "NA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ne:
        {
          writer.WriteAttributeString("L", "NE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Nl:
        {
          writer.WriteAttributeString("L", "NL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.No:
        {
          writer.WriteAttributeString("L", "NO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Oc:
        {
          writer.WriteAttributeString("L", "OC");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Om:
        {
          writer.WriteAttributeString("L", "OM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Or:
        {
          writer.WriteAttributeString("L", "OR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Pa:
        {
          writer.WriteAttributeString("L", "PA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Pl:
        {
          writer.WriteAttributeString("L", "PL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ps:
        {
          writer.WriteAttributeString("L", "PS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Pt:
        {
          writer.WriteAttributeString("L", "PT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Qu:
        {
          writer.WriteAttributeString("L", "QU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Rm:
        {
          writer.WriteAttributeString("L", "RM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Rn:
        {
          writer.WriteAttributeString("L", "RN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ro:
        {
          writer.WriteAttributeString("L", "RO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ru:
        {
          writer.WriteAttributeString("L", "RU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Rw:
        {
          writer.WriteAttributeString("L", "RW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sa:
        {
          writer.WriteAttributeString("L", "SA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sd:
        {
          writer.WriteAttributeString("L", "SD");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sg:
        {
          writer.WriteAttributeString("L", "SG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sh:
        {
          writer.WriteAttributeString("L", "SH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Si:
        {
          writer.WriteAttributeString("L", "SI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sk:
        {
          writer.WriteAttributeString("L", "SK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sl:
        {
          writer.WriteAttributeString("L", "SL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sm:
        {
          writer.WriteAttributeString("L", "SM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sn:
        {
          writer.WriteAttributeString("L", "SN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.So:
        {
          writer.WriteAttributeString("L", "SO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sq:
        {
          writer.WriteAttributeString("L", "SQ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sr:
        {
          writer.WriteAttributeString("L", "SR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ss:
        {
          writer.WriteAttributeString("L", "SS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.St:
        {
          writer.WriteAttributeString("L", "ST");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Su:
        {
          writer.WriteAttributeString("L", "SU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sv:
        {
          writer.WriteAttributeString("L", "SV");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Sw:
        {
          writer.WriteAttributeString("L", "SW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ta:
        {
          writer.WriteAttributeString("L", "TA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Te:
        {
          writer.WriteAttributeString("L", "TE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tg:
        {
          writer.WriteAttributeString("L", "TG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Th:
        {
          writer.WriteAttributeString("L", "TH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ti:
        {
          writer.WriteAttributeString("L", "TI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tk:
        {
          writer.WriteAttributeString("L", "TK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tl:
        {
          writer.WriteAttributeString("L", "TL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tn:
        {
          writer.WriteAttributeString("L", "TN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.To:
        {
          writer.WriteAttributeString("L", "TO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tr:
        {
          writer.WriteAttributeString("L", "TR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ts:
        {
          writer.WriteAttributeString("L", "TS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tt:
        {
          writer.WriteAttributeString("L", "TT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Tw:
        {
          writer.WriteAttributeString("L", "TW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Uk:
        {
          writer.WriteAttributeString("L", "UK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Ur:
        {
          writer.WriteAttributeString("L", "UR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Uz:
        {
          writer.WriteAttributeString("L", "UZ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Vi:
        {
          writer.WriteAttributeString("L", "VI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Vo:
        {
          writer.WriteAttributeString("L", "VO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Wo:
        {
          writer.WriteAttributeString("L", "WO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Xh:
        {
          writer.WriteAttributeString("L", "XH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Yo:
        {
          writer.WriteAttributeString("L", "YO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Zh:
        {
          writer.WriteAttributeString("L", "ZH");
          break;
        }

        // Last member. Each token in this switch has to equal the token in the matching
        // ReadFromXml case; a mismatch would write a value that reads back as no match and leaves
        // L unchanged.
        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Zu:
        {
          writer.WriteAttributeString("L", "ZU");
          break;
        }
      }

      // Skips both null and empty strings, so BLUEPRINT-VALUE appears only when it has text. An
      // empty attribute read from XML is therefore dropped on the next write.
      if (!string.IsNullOrEmpty(this.BlueprintValue.Value))
      {
        writer.WriteAttributeString("BLUEPRINT-VALUE", this.BlueprintValue.Value);
      }
    }

    /// <summary>
    /// Resets each of the two properties whose descriptor is not in splitKeyList to its empty
    /// value, after the base has done the same for inherited properties. Membership is looked up
    /// with the descriptor objects that L and BlueprintValue return on this element, using the
    /// set's own equality.
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      // Reading L here creates its descriptor if needed, so the lookup always has an object to
      // test.
      if (!splitKeyList.Contains(this.L))
      {
        // LEnum.Aa is the empty value for L, matching the test in the descriptor-based
        // HasNonSplits. WriteAttributesToXml still writes it out as L="AA".
        this.L.Set(LEnum.Aa);
      }

      if (!splitKeyList.Contains(this.BlueprintValue))
      {
        // Null is the empty value for BlueprintValue, matching the null test in the
        // descriptor-based HasNonSplits and the missing-attribute path of ReadFromXml.
        this.BlueprintValue.Set((string)null);
      }
    }

    /// <summary>
    /// Reports whether an XML node carries an attribute that is not covered by the split keys. It
    /// returns true as soon as the base finds one; otherwise it returns true when L or
    /// BLUEPRINT-VALUE is present and its name is not in splitKeyList. The keys here are
    /// attribute-name strings, whereas the overload below uses descriptor objects.
    /// </summary>
    protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
    {
      // The base is asked first and short-circuits; the checks below run only when it found
      // nothing.
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains("L"))
      {
        // Presence alone counts. An L attribute whose token the read switch does not know, or one
        // equal to AA, still returns true here, whereas the in-memory overload treats Aa as unset.
        if (node.Attribute("L") != null)
        {
          return true;
        }
      }

      // Same rule for BLUEPRINT-VALUE. For example, with splitKeyList {"L"} and a node carrying
      // BLUEPRINT-VALUE="x", the L check is skipped and this check returns true. An empty
      // attribute counts too.
      if (!splitKeyList.Contains("BLUEPRINT-VALUE"))
      {
        if (node.Attribute("BLUEPRINT-VALUE") != null)
        {
          return true;
        }
      }

      // Reached only when the base reports nothing and neither attribute is both present and
      // outside the split keys. That includes a node where both names are in splitKeyList.
      return false;
    }

    /// <summary>
    /// In-memory counterpart. It returns true when the base reports a non-split value, or when L or
    /// BlueprintValue is not in splitKeyList and differs from its empty value.
    /// </summary>
    protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      // Reading L creates its descriptor if needed before the lookup, as in
      // InternalDeleteNonSplitProperties.
      if (!splitKeyList.Contains(this.L))
      {
        // L counts as set only when it differs from LEnum.Aa. A paragraph read with L="AA"
        // therefore reports false here, while the XML overload reports true for the same
        // attribute.
        if (this.L.Value != global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.Aa)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(this.BlueprintValue))
      {
        // Any non-null string counts, an empty one included, even though WriteAttributesToXml
        // would not write it out.
        if (this.BlueprintValue.Value != null)
        {
          return true;
        }
      }

      // False means the base reported nothing and every property of this class outside
      // splitKeyList holds its empty value: L at Aa and BlueprintValue null.
      return false;
    }
  }
}
