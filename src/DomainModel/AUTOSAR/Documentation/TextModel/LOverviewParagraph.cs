namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  [global::System.Runtime.Serialization.DataContract(IsReference=true)]
  [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(contextID: 101, relativeId: 100, sizeID: 109)]
  public  partial  class LOverviewParagraph : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraph, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.ILOverviewParagraph
  {
    /// <summary>
    /// The descriptor is created lazily by BlueprintValue. EmitDefaultValue=false leaves it out of
    /// serialization while it is still null, and the getter rebuilds it on first access.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> blueprintValueDescriptor;

    /// <summary>
    /// Created lazily by L. It is serialized under the same rule as blueprintValueDescriptor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum> lDescriptor;

    /// <summary>
    /// Creates an empty paragraph attached to owner. Both descriptors stay null until first
    /// accessed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public LOverviewParagraph(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
            base(owner)
    {
    }

    /// <summary>
    /// Copy constructor reached through CreateElementForCopy. This body adds no copying of L or
    /// BlueprintValue itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected LOverviewParagraph(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LOverviewParagraph source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Never returns null. The first access creates the descriptor and binds it to this element and
    /// the shared BlueprintValueStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> BlueprintValue
    {
      get
      {
        // A null field after deserialization is also caught here, so a fresh descriptor replaces
        // it.
        this.blueprintValueDescriptor =  this.blueprintValueDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        if (!this.blueprintValueDescriptor.IsInitialized)
        {
          // Initialization runs once per descriptor instance. Later accesses skip this call and
          // reuse the bound descriptor.
          this.blueprintValueDescriptor.Initialize(this, LOverviewParagraph.BlueprintValueStatic, true, false, null);
        }

        return this.blueprintValueDescriptor;
      }
    }

    /// <summary>
    /// Created once and stored on LOverviewParagraphStatic, so all instances share one static
    /// descriptor per property.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BlueprintValueStatic
    {
      get
      {
        // The stored value is reused when present. A new one is built and stored only while the
        // slot is null.
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = LOverviewParagraph.LOverviewParagraphStatic.BlueprintValue;
        if (result == null)
        {
          result = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("BlueprintValue");
          LOverviewParagraph.LOverviewParagraphStatic.BlueprintValue = result;
        }

        return result;
      }
    }

    /// <summary>
    /// Same lazy pattern as BlueprintValue, bound to LStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum> L
    {
      get
      {
        this.lDescriptor =  this.lDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum>();
        if (!this.lDescriptor.IsInitialized)
        {
          this.lDescriptor.Initialize(this, LOverviewParagraph.LStatic, true, false, null);
        }

        return this.lDescriptor;
      }
    }

    /// <summary>
    /// Shared static descriptor for L, created on first use and stored on LOverviewParagraphStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic LStatic
    {
      get
      {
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
    /// Returns a new LOverviewParagraph through the protected copy constructor, so the copy keeps
    /// this exact type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LOverviewParagraph(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the L and BLUEPRINT-VALUE attributes after the base class has read its own part of the
    /// node. The two attributes behave differently when they are absent. A missing L attribute
    /// never touches the current L value. A missing BLUEPRINT-VALUE attribute clears
    /// BlueprintValue, but only when clearNonSplits is true.
    /// </summary>
    public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // The base class reads first. Only this class's own attributes are handled below.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      global::System.Xml.Linq.XAttribute xAttribute;
      if ((xAttribute =  node.Attribute("L")) != null)
      {
        // Matching is exact and case-sensitive, so "en" or " EN" finds no case. There is no
        // default branch. An unknown or absent code therefore leaves L at whatever value it held
        // before this call, and no error is raised.
        switch (xAttribute.Value)
        {
          case "AA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAA);
            break;
          }
          case "AB":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAB);
            break;
          }
          case "AF":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAF);
            break;
          }
          case "AM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAM);
            break;
          }
          case "AR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAR);
            break;
          }
          case "AS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAS);
            break;
          }
          case "AY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAY);
            break;
          }
          case "AZ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAZ);
            break;
          }
          case "BA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBA);
            break;
          }
          case "BE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBE);
            break;
          }
          case "BG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBG);
            break;
          }
          case "BH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBH);
            break;
          }
          case "BI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBI);
            break;
          }
          case "BN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBN);
            break;
          }
          case "BO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBO);
            break;
          }
          case "BR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBR);
            break;
          }
          case "CA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCA);
            break;
          }
          case "CO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCO);
            break;
          }
          case "CS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCS);
            break;
          }
          case "CY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCY);
            break;
          }
          case "DA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnDA);
            break;
          }
          case "DE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnDE);
            break;
          }
          case "DZ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnDZ);
            break;
          }
          case "EL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEL);
            break;
          }
          case "EN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEN);
            break;
          }
          case "EO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEO);
            break;
          }
          case "ES":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnES);
            break;
          }
          case "ET":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnET);
            break;
          }
          case "EU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEU);
            break;
          }
          case "FA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFA);
            break;
          }
          case "FI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFI);
            break;
          }
          case "FJ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFJ);
            break;
          }
          case "FO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFO);
            break;
          }
          // This is the only code with a hyphen, and it maps to EnFORALL, whose name has none.
          // WriteAttributesToXml holds the matching reverse mapping. Both places must change
          // together, or a value read here will not be written back as "FOR-ALL".
          case "FOR-ALL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFORALL);
            break;
          }
          case "FR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFR);
            break;
          }
          case "FY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFY);
            break;
          }
          case "GA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGA);
            break;
          }
          case "GD":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGD);
            break;
          }
          case "GL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGL);
            break;
          }
          case "GN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGN);
            break;
          }
          case "GU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGU);
            break;
          }
          case "HA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHA);
            break;
          }
          case "HI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHI);
            break;
          }
          case "HR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHR);
            break;
          }
          case "HU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHU);
            break;
          }
          case "HY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHY);
            break;
          }
          case "IA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIA);
            break;
          }
          case "IE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIE);
            break;
          }
          case "IK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIK);
            break;
          }
          case "IN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIN);
            break;
          }
          case "IS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIS);
            break;
          }
          case "IT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIT);
            break;
          }
          case "IW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIW);
            break;
          }
          case "JA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnJA);
            break;
          }
          case "JI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnJI);
            break;
          }
          case "JW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnJW);
            break;
          }
          case "KA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKA);
            break;
          }
          case "KK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKK);
            break;
          }
          case "KL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKL);
            break;
          }
          case "KM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKM);
            break;
          }
          case "KN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKN);
            break;
          }
          case "KO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKO);
            break;
          }
          case "KS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKS);
            break;
          }
          case "KU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKU);
            break;
          }
          case "KY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKY);
            break;
          }
          case "LA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLA);
            break;
          }
          case "LN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLN);
            break;
          }
          case "LO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLO);
            break;
          }
          case "LT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLT);
            break;
          }
          case "LV":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLV);
            break;
          }
          case "MG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMG);
            break;
          }
          case "MI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMI);
            break;
          }
          case "MK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMK);
            break;
          }
          case "ML":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnML);
            break;
          }
          case "MN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMN);
            break;
          }
          case "MO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMO);
            break;
          }
          case "MR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMR);
            break;
          }
          case "MS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMS);
            break;
          }
          case "MT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMT);
            break;
          }
          case "MY":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMY);
            break;
          }
          case "NA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNA);
            break;
          }
          case "NE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNE);
            break;
          }
          case "NL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNL);
            break;
          }
          case "NO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNO);
            break;
          }
          case "OC":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnOC);
            break;
          }
          case "OM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnOM);
            break;
          }
          case "OR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnOR);
            break;
          }
          case "PA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPA);
            break;
          }
          case "PL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPL);
            break;
          }
          case "PS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPS);
            break;
          }
          case "PT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPT);
            break;
          }
          case "QU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnQU);
            break;
          }
          case "RM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRM);
            break;
          }
          case "RN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRN);
            break;
          }
          case "RO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRO);
            break;
          }
          case "RU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRU);
            break;
          }
          case "RW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRW);
            break;
          }
          case "SA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSA);
            break;
          }
          case "SD":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSD);
            break;
          }
          case "SG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSG);
            break;
          }
          case "SH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSH);
            break;
          }
          case "SI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSI);
            break;
          }
          case "SK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSK);
            break;
          }
          case "SL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSL);
            break;
          }
          case "SM":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSM);
            break;
          }
          case "SN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSN);
            break;
          }
          case "SO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSO);
            break;
          }
          case "SQ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSQ);
            break;
          }
          case "SR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSR);
            break;
          }
          case "SS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSS);
            break;
          }
          case "ST":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnST);
            break;
          }
          case "SU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSU);
            break;
          }
          case "SV":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSV);
            break;
          }
          case "SW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSW);
            break;
          }
          case "TA":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTA);
            break;
          }
          case "TE":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTE);
            break;
          }
          case "TG":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTG);
            break;
          }
          case "TH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTH);
            break;
          }
          case "TI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTI);
            break;
          }
          case "TK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTK);
            break;
          }
          case "TL":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTL);
            break;
          }
          case "TN":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTN);
            break;
          }
          case "TO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTO);
            break;
          }
          case "TR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTR);
            break;
          }
          case "TS":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTS);
            break;
          }
          case "TT":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTT);
            break;
          }
          case "TW":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTW);
            break;
          }
          case "UK":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnUK);
            break;
          }
          case "UR":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnUR);
            break;
          }
          case "UZ":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnUZ);
            break;
          }
          case "VI":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnVI);
            break;
          }
          case "VO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnVO);
            break;
          }
          case "WO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnWO);
            break;
          }
          case "XH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnXH);
            break;
          }
          case "YO":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnYO);
            break;
          }
          case "ZH":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnZH);
            break;
          }
          case "ZU":
          {
            this.L.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnZU);
            break;
          }
        }
      }

      // The explicit cast reads the attribute text. A present but empty attribute yields "" rather
      // than null.
      if ((xAttribute =  node.Attribute("BLUEPRINT-VALUE")) != null)
      {
        this.BlueprintValue.Set((string)xAttribute);
      }
      else
      {
        // With clearNonSplits false, an absent attribute keeps the existing value. A partial node
        // read this way does not wipe properties it does not mention.
        if (clearNonSplits)
        {
          this.BlueprintValue.Set((string)null);
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    protected override void WriteAttributesToXml(global::System.Xml.XmlWriter writer)
    {
      // The base attributes go first, so this class's attributes follow them in the element.
      base.WriteAttributesToXml(writer);
      // Codes are written in the same spelling ReadFromXml accepts, so every case here
      // round-trips. A value with no case below writes no L attribute at all. EnAA is always
      // written as "AA" and is never omitted.
      switch (this.L.Value)
      {
        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAA:
        {
          writer.WriteAttributeString("L", "AA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAB:
        {
          writer.WriteAttributeString("L", "AB");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAF:
        {
          writer.WriteAttributeString("L", "AF");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAM:
        {
          writer.WriteAttributeString("L", "AM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAR:
        {
          writer.WriteAttributeString("L", "AR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAS:
        {
          writer.WriteAttributeString("L", "AS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAY:
        {
          writer.WriteAttributeString("L", "AY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAZ:
        {
          writer.WriteAttributeString("L", "AZ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBA:
        {
          writer.WriteAttributeString("L", "BA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBE:
        {
          writer.WriteAttributeString("L", "BE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBG:
        {
          writer.WriteAttributeString("L", "BG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBH:
        {
          writer.WriteAttributeString("L", "BH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBI:
        {
          writer.WriteAttributeString("L", "BI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBN:
        {
          writer.WriteAttributeString("L", "BN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBO:
        {
          writer.WriteAttributeString("L", "BO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnBR:
        {
          writer.WriteAttributeString("L", "BR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCA:
        {
          writer.WriteAttributeString("L", "CA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCO:
        {
          writer.WriteAttributeString("L", "CO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCS:
        {
          writer.WriteAttributeString("L", "CS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnCY:
        {
          writer.WriteAttributeString("L", "CY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnDA:
        {
          writer.WriteAttributeString("L", "DA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnDE:
        {
          writer.WriteAttributeString("L", "DE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnDZ:
        {
          writer.WriteAttributeString("L", "DZ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEL:
        {
          writer.WriteAttributeString("L", "EL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEN:
        {
          writer.WriteAttributeString("L", "EN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEO:
        {
          writer.WriteAttributeString("L", "EO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnES:
        {
          writer.WriteAttributeString("L", "ES");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnET:
        {
          writer.WriteAttributeString("L", "ET");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnEU:
        {
          writer.WriteAttributeString("L", "EU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFA:
        {
          writer.WriteAttributeString("L", "FA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFI:
        {
          writer.WriteAttributeString("L", "FI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFJ:
        {
          writer.WriteAttributeString("L", "FJ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFO:
        {
          writer.WriteAttributeString("L", "FO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFORALL:
        {
          writer.WriteAttributeString("L", "FOR-ALL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFR:
        {
          writer.WriteAttributeString("L", "FR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnFY:
        {
          writer.WriteAttributeString("L", "FY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGA:
        {
          writer.WriteAttributeString("L", "GA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGD:
        {
          writer.WriteAttributeString("L", "GD");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGL:
        {
          writer.WriteAttributeString("L", "GL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGN:
        {
          writer.WriteAttributeString("L", "GN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnGU:
        {
          writer.WriteAttributeString("L", "GU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHA:
        {
          writer.WriteAttributeString("L", "HA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHI:
        {
          writer.WriteAttributeString("L", "HI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHR:
        {
          writer.WriteAttributeString("L", "HR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHU:
        {
          writer.WriteAttributeString("L", "HU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnHY:
        {
          writer.WriteAttributeString("L", "HY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIA:
        {
          writer.WriteAttributeString("L", "IA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIE:
        {
          writer.WriteAttributeString("L", "IE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIK:
        {
          writer.WriteAttributeString("L", "IK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIN:
        {
          writer.WriteAttributeString("L", "IN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIS:
        {
          writer.WriteAttributeString("L", "IS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIT:
        {
          writer.WriteAttributeString("L", "IT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnIW:
        {
          writer.WriteAttributeString("L", "IW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnJA:
        {
          writer.WriteAttributeString("L", "JA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnJI:
        {
          writer.WriteAttributeString("L", "JI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnJW:
        {
          writer.WriteAttributeString("L", "JW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKA:
        {
          writer.WriteAttributeString("L", "KA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKK:
        {
          writer.WriteAttributeString("L", "KK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKL:
        {
          writer.WriteAttributeString("L", "KL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKM:
        {
          writer.WriteAttributeString("L", "KM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKN:
        {
          writer.WriteAttributeString("L", "KN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKO:
        {
          writer.WriteAttributeString("L", "KO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKS:
        {
          writer.WriteAttributeString("L", "KS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKU:
        {
          writer.WriteAttributeString("L", "KU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnKY:
        {
          writer.WriteAttributeString("L", "KY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLA:
        {
          writer.WriteAttributeString("L", "LA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLN:
        {
          writer.WriteAttributeString("L", "LN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLO:
        {
          writer.WriteAttributeString("L", "LO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLT:
        {
          writer.WriteAttributeString("L", "LT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnLV:
        {
          writer.WriteAttributeString("L", "LV");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMG:
        {
          writer.WriteAttributeString("L", "MG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMI:
        {
          writer.WriteAttributeString("L", "MI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMK:
        {
          writer.WriteAttributeString("L", "MK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnML:
        {
          writer.WriteAttributeString("L", "ML");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMN:
        {
          writer.WriteAttributeString("L", "MN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMO:
        {
          writer.WriteAttributeString("L", "MO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMR:
        {
          writer.WriteAttributeString("L", "MR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMS:
        {
          writer.WriteAttributeString("L", "MS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMT:
        {
          writer.WriteAttributeString("L", "MT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnMY:
        {
          writer.WriteAttributeString("L", "MY");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNA:
        {
          writer.WriteAttributeString("L", "NA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNE:
        {
          writer.WriteAttributeString("L", "NE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNL:
        {
          writer.WriteAttributeString("L", "NL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnNO:
        {
          writer.WriteAttributeString("L", "NO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnOC:
        {
          writer.WriteAttributeString("L", "OC");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnOM:
        {
          writer.WriteAttributeString("L", "OM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnOR:
        {
          writer.WriteAttributeString("L", "OR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPA:
        {
          writer.WriteAttributeString("L", "PA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPL:
        {
          writer.WriteAttributeString("L", "PL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPS:
        {
          writer.WriteAttributeString("L", "PS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnPT:
        {
          writer.WriteAttributeString("L", "PT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnQU:
        {
          writer.WriteAttributeString("L", "QU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRM:
        {
          writer.WriteAttributeString("L", "RM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRN:
        {
          writer.WriteAttributeString("L", "RN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRO:
        {
          writer.WriteAttributeString("L", "RO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRU:
        {
          writer.WriteAttributeString("L", "RU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnRW:
        {
          writer.WriteAttributeString("L", "RW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSA:
        {
          writer.WriteAttributeString("L", "SA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSD:
        {
          writer.WriteAttributeString("L", "SD");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSG:
        {
          writer.WriteAttributeString("L", "SG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSH:
        {
          writer.WriteAttributeString("L", "SH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSI:
        {
          writer.WriteAttributeString("L", "SI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSK:
        {
          writer.WriteAttributeString("L", "SK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSL:
        {
          writer.WriteAttributeString("L", "SL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSM:
        {
          writer.WriteAttributeString("L", "SM");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSN:
        {
          writer.WriteAttributeString("L", "SN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSO:
        {
          writer.WriteAttributeString("L", "SO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSQ:
        {
          writer.WriteAttributeString("L", "SQ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSR:
        {
          writer.WriteAttributeString("L", "SR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSS:
        {
          writer.WriteAttributeString("L", "SS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnST:
        {
          writer.WriteAttributeString("L", "ST");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSU:
        {
          writer.WriteAttributeString("L", "SU");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSV:
        {
          writer.WriteAttributeString("L", "SV");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnSW:
        {
          writer.WriteAttributeString("L", "SW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTA:
        {
          writer.WriteAttributeString("L", "TA");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTE:
        {
          writer.WriteAttributeString("L", "TE");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTG:
        {
          writer.WriteAttributeString("L", "TG");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTH:
        {
          writer.WriteAttributeString("L", "TH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTI:
        {
          writer.WriteAttributeString("L", "TI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTK:
        {
          writer.WriteAttributeString("L", "TK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTL:
        {
          writer.WriteAttributeString("L", "TL");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTN:
        {
          writer.WriteAttributeString("L", "TN");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTO:
        {
          writer.WriteAttributeString("L", "TO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTR:
        {
          writer.WriteAttributeString("L", "TR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTS:
        {
          writer.WriteAttributeString("L", "TS");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTT:
        {
          writer.WriteAttributeString("L", "TT");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnTW:
        {
          writer.WriteAttributeString("L", "TW");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnUK:
        {
          writer.WriteAttributeString("L", "UK");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnUR:
        {
          writer.WriteAttributeString("L", "UR");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnUZ:
        {
          writer.WriteAttributeString("L", "UZ");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnVI:
        {
          writer.WriteAttributeString("L", "VI");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnVO:
        {
          writer.WriteAttributeString("L", "VO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnWO:
        {
          writer.WriteAttributeString("L", "WO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnXH:
        {
          writer.WriteAttributeString("L", "XH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnYO:
        {
          writer.WriteAttributeString("L", "YO");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnZH:
        {
          writer.WriteAttributeString("L", "ZH");
          break;
        }

        case global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnZU:
        {
          writer.WriteAttributeString("L", "ZU");
          break;
        }
      }

      // An empty string is treated like null and produces no attribute. Example: BlueprintValue ""
      // is written with no BLUEPRINT-VALUE attribute. Reading that output with clearNonSplits true
      // then gives null, not "".
      if (!string.IsNullOrEmpty(this.BlueprintValue.Value))
      {
        writer.WriteAttributeString("BLUEPRINT-VALUE", this.BlueprintValue.Value);
      }
    }

    /// <summary>
    /// Clears every property of this class whose descriptor is not in splitKeyList, after the base
    /// class has cleared its own. A descriptor in the set keeps its value.
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.L))
      {
        // Resets L to EnAA, the value HasNonSplits treats as unset. Changing this reset value
        // means changing the EnAA check in HasNonSplits(HashSet of descriptors) as well.
        this.L.Set(LEnum.EnAA);
      }

      if (!splitKeyList.Contains(this.BlueprintValue))
      {
        // A null BlueprintValue is what HasNonSplits and WriteAttributesToXml both treat as
        // absent.
        this.BlueprintValue.Set((string)null);
      }
    }

    /// <summary>
    /// XML-side twin of the descriptor overload. Split keys here are attribute-name strings, not
    /// descriptors. The strings must match the attribute names used in ReadFromXml and
    /// WriteAttributesToXml exactly.
    /// </summary>
    protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
    {
      // Any non-split content found by the base class settles the answer, so this class's
      // attributes are checked only when the base finds none.
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      // An attribute counts as soon as it is present, whatever its value. L="AA" and
      // BLUEPRINT-VALUE="" both return true here, although the descriptor overload treats the
      // matching in-memory values as empty.
      if (!splitKeyList.Contains("L"))
      {
        if (node.Attribute("L") != null)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("BLUEPRINT-VALUE"))
      {
        if (node.Attribute("BLUEPRINT-VALUE") != null)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Reports whether any property outside splitKeyList holds a value that
    /// InternalDeleteNonSplitProperties would clear. Keys are compared by descriptor instance, so
    /// they must be the same objects that L and BlueprintValue return.
    /// </summary>
    protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      // The base class is checked first. Its answer of true returns at once, before L or
      // BlueprintValue are looked at.
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains(this.L))
      {
        // EnAA is the value that InternalDeleteNonSplitProperties resets L to. An L of EnAA
        // therefore counts as carrying no non-split content, even when "AA" was read explicitly
        // from the XML.
        if (this.L.Value != global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.LEnum.EnAA)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains(this.BlueprintValue))
      {
        // The test is for null only, so an empty string counts as content here.
        // WriteAttributesToXml omits an empty string, so the two methods disagree for "".
        if (this.BlueprintValue.Value != null)
        {
          return true;
        }
      }

      return false;
    }
  }
}
