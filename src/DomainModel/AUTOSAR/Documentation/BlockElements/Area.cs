namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Xml.Linq;
  using System.Runtime.Serialization;
  
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  
  [ContextID(101, 100, 184)]
  [DataContract(IsReference=true)]
  [GeneratedCode("AR", "")]
  public class Area : ARObject, IArea, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
  {
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> accesskeyDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> altDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> class_Descriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> coordsDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> hrefDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<AreaEnumNohrefEnum> nohrefDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onblurDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onclickDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> ondblclickDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onfocusDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onkeydownDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onkeypressDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onkeyupDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onmousedownDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onmousemoveDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onmouseoutDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onmouseoverDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> onmouseupDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<AreaEnumShapeEnum> shapeDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> styleDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> tabindexDescriptor;
    
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> titleDescriptor;
    
    [GeneratedCode("AR", "")]
    public Area(BaseElement owner) : 
        base(owner)
    {
    }
    
    [GeneratedCode("AR", "")]
    protected Area(Area source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
    {
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Accesskey
    {
      get
      {
        this.accesskeyDescriptor = this.accesskeyDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.accesskeyDescriptor.IsInitialized)
        {
          this.accesskeyDescriptor.Initialize(this, AccesskeyStatic, true, false, null);
        }
        return this.accesskeyDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic AccesskeyStatic
    {
      get
      {
        var area = AreaStatic.Accesskey;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Accesskey");
          AreaStatic.Accesskey = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Alt
    {
      get
      {
        this.altDescriptor = this.altDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.altDescriptor.IsInitialized)
        {
          this.altDescriptor.Initialize(this, AltStatic, true, false, null);
        }
        return this.altDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic AltStatic
    {
      get
      {
        var area = AreaStatic.Alt;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Alt");
          AreaStatic.Alt = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Class_
    {
      get
      {
        this.class_Descriptor = this.class_Descriptor ?? new PrimitiveDescriptor<string>();
        if (!this.class_Descriptor.IsInitialized)
        {
          this.class_Descriptor.Initialize(this, Class_Static, true, false, null);
        }
        return this.class_Descriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic Class_Static
    {
      get
      {
        var area = AreaStatic.Class_;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Class_");
          AreaStatic.Class_ = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Coords
    {
      get
      {
        this.coordsDescriptor = this.coordsDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.coordsDescriptor.IsInitialized)
        {
          this.coordsDescriptor.Initialize(this, CoordsStatic, true, false, null);
        }
        return this.coordsDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic CoordsStatic
    {
      get
      {
        var area = AreaStatic.Coords;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Coords");
          AreaStatic.Coords = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Href
    {
      get
      {
        this.hrefDescriptor = this.hrefDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.hrefDescriptor.IsInitialized)
        {
          this.hrefDescriptor.Initialize(this, HrefStatic, true, false, null);
        }
        return this.hrefDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic HrefStatic
    {
      get
      {
        var area = AreaStatic.Href;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Href");
          AreaStatic.Href = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<AreaEnumNohrefEnum> Nohref
    {
      get
      {
        this.nohrefDescriptor = this.nohrefDescriptor ?? new PrimitiveDescriptor<AreaEnumNohrefEnum>();
        if (!this.nohrefDescriptor.IsInitialized)
        {
          this.nohrefDescriptor.Initialize(this, NohrefStatic, true, false, null);
        }
        return this.nohrefDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic NohrefStatic
    {
      get
      {
        var area = AreaStatic.Nohref;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Nohref");
          AreaStatic.Nohref = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onblur
    {
      get
      {
        this.onblurDescriptor = this.onblurDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onblurDescriptor.IsInitialized)
        {
          this.onblurDescriptor.Initialize(this, OnblurStatic, true, false, null);
        }
        return this.onblurDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnblurStatic
    {
      get
      {
        var area = AreaStatic.Onblur;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onblur");
          AreaStatic.Onblur = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onclick
    {
      get
      {
        this.onclickDescriptor = this.onclickDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onclickDescriptor.IsInitialized)
        {
          this.onclickDescriptor.Initialize(this, OnclickStatic, true, false, null);
        }
        return this.onclickDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnclickStatic
    {
      get
      {
        var area = AreaStatic.Onclick;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onclick");
          AreaStatic.Onclick = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Ondblclick
    {
      get
      {
        this.ondblclickDescriptor = this.ondblclickDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.ondblclickDescriptor.IsInitialized)
        {
          this.ondblclickDescriptor.Initialize(this, OndblclickStatic, true, false, null);
        }
        return this.ondblclickDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OndblclickStatic
    {
      get
      {
        var area = AreaStatic.Ondblclick;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Ondblclick");
          AreaStatic.Ondblclick = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onfocus
    {
      get
      {
        this.onfocusDescriptor = this.onfocusDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onfocusDescriptor.IsInitialized)
        {
          this.onfocusDescriptor.Initialize(this, OnfocusStatic, true, false, null);
        }
        return this.onfocusDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnfocusStatic
    {
      get
      {
        var area = AreaStatic.Onfocus;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onfocus");
          AreaStatic.Onfocus = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onkeydown
    {
      get
      {
        this.onkeydownDescriptor = this.onkeydownDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onkeydownDescriptor.IsInitialized)
        {
          this.onkeydownDescriptor.Initialize(this, OnkeydownStatic, true, false, null);
        }
        return this.onkeydownDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnkeydownStatic
    {
      get
      {
        var area = AreaStatic.Onkeydown;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onkeydown");
          AreaStatic.Onkeydown = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onkeypress
    {
      get
      {
        this.onkeypressDescriptor = this.onkeypressDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onkeypressDescriptor.IsInitialized)
        {
          this.onkeypressDescriptor.Initialize(this, OnkeypressStatic, true, false, null);
        }
        return this.onkeypressDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnkeypressStatic
    {
      get
      {
        var area = AreaStatic.Onkeypress;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onkeypress");
          AreaStatic.Onkeypress = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onkeyup
    {
      get
      {
        this.onkeyupDescriptor = this.onkeyupDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onkeyupDescriptor.IsInitialized)
        {
          this.onkeyupDescriptor.Initialize(this, OnkeyupStatic, true, false, null);
        }
        return this.onkeyupDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnkeyupStatic
    {
      get
      {
        var area = AreaStatic.Onkeyup;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onkeyup");
          AreaStatic.Onkeyup = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onmousedown
    {
      get
      {
        this.onmousedownDescriptor = this.onmousedownDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onmousedownDescriptor.IsInitialized)
        {
          this.onmousedownDescriptor.Initialize(this, OnmousedownStatic, true, false, null);
        }
        return this.onmousedownDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnmousedownStatic
    {
      get
      {
        var area = AreaStatic.Onmousedown;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onmousedown");
          AreaStatic.Onmousedown = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onmousemove
    {
      get
      {
        this.onmousemoveDescriptor = this.onmousemoveDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onmousemoveDescriptor.IsInitialized)
        {
          this.onmousemoveDescriptor.Initialize(this, OnmousemoveStatic, true, false, null);
        }
        return this.onmousemoveDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnmousemoveStatic
    {
      get
      {
        var area = AreaStatic.Onmousemove;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onmousemove");
          AreaStatic.Onmousemove = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onmouseout
    {
      get
      {
        this.onmouseoutDescriptor = this.onmouseoutDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onmouseoutDescriptor.IsInitialized)
        {
          this.onmouseoutDescriptor.Initialize(this, OnmouseoutStatic, true, false, null);
        }
        return this.onmouseoutDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnmouseoutStatic
    {
      get
      {
        var area = AreaStatic.Onmouseout;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onmouseout");
          AreaStatic.Onmouseout = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onmouseover
    {
      get
      {
        this.onmouseoverDescriptor = this.onmouseoverDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onmouseoverDescriptor.IsInitialized)
        {
          this.onmouseoverDescriptor.Initialize(this, OnmouseoverStatic, true, false, null);
        }
        return this.onmouseoverDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnmouseoverStatic
    {
      get
      {
        var area = AreaStatic.Onmouseover;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onmouseover");
          AreaStatic.Onmouseover = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Onmouseup
    {
      get
      {
        this.onmouseupDescriptor = this.onmouseupDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.onmouseupDescriptor.IsInitialized)
        {
          this.onmouseupDescriptor.Initialize(this, OnmouseupStatic, true, false, null);
        }
        return this.onmouseupDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OnmouseupStatic
    {
      get
      {
        var area = AreaStatic.Onmouseup;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Onmouseup");
          AreaStatic.Onmouseup = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<AreaEnumShapeEnum> Shape
    {
      get
      {
        this.shapeDescriptor = this.shapeDescriptor ?? new PrimitiveDescriptor<AreaEnumShapeEnum>();
        if (!this.shapeDescriptor.IsInitialized)
        {
          this.shapeDescriptor.Initialize(this, ShapeStatic, true, false, null);
        }
        return this.shapeDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ShapeStatic
    {
      get
      {
        var area = AreaStatic.Shape;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Shape");
          AreaStatic.Shape = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Style
    {
      get
      {
        this.styleDescriptor = this.styleDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.styleDescriptor.IsInitialized)
        {
          this.styleDescriptor.Initialize(this, StyleStatic, true, false, null);
        }
        return this.styleDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic StyleStatic
    {
      get
      {
        var area = AreaStatic.Style;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Style");
          AreaStatic.Style = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Tabindex
    {
      get
      {
        this.tabindexDescriptor = this.tabindexDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.tabindexDescriptor.IsInitialized)
        {
          this.tabindexDescriptor.Initialize(this, TabindexStatic, true, false, null);
        }
        return this.tabindexDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TabindexStatic
    {
      get
      {
        var area = AreaStatic.Tabindex;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Tabindex");
          AreaStatic.Tabindex = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Title
    {
      get
      {
        this.titleDescriptor = this.titleDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.titleDescriptor.IsInitialized)
        {
          this.titleDescriptor.Initialize(this, TitleStatic, true, false, null);
        }
        return this.titleDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TitleStatic
    {
      get
      {
        var area = AreaStatic.Title;
        if (((IPrimitiveDescriptorStatic)(area)) == null)
        {
          area = new PrimitiveDescriptorStatic("Title");
          AreaStatic.Title = area;
        }
        return area;
      }
    }
    
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Area(this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XAttribute xAttribute;
      if (((xAttribute = node.Attribute((XName)"ACCESSKEY")) != null))
      {
        this.Accesskey.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Accesskey.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ALT")) != null))
      {
        this.Alt.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Alt.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"CLASS")) != null))
      {
        this.Class_.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Class_.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"COORDS")) != null))
      {
        this.Coords.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Coords.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"HREF")) != null))
      {
        this.Href.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Href.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"NOHREF")) != null))
      {
        if ((xAttribute.Value == "NOHREF"))
        {
          this.Nohref.Set(AreaEnumNohrefEnum.NOHREF);
        }
      }
      else if (clearNonSplits)
      {
        this.Nohref.Set(AreaEnumNohrefEnum.NONE);
      }
      if (((xAttribute = node.Attribute((XName)"ONBLUR")) != null))
      {
        this.Onblur.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onblur.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONCLICK")) != null))
      {
        this.Onclick.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onclick.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONDBLCLICK")) != null))
      {
        this.Ondblclick.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Ondblclick.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONFOCUS")) != null))
      {
        this.Onfocus.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onfocus.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONKEYDOWN")) != null))
      {
        this.Onkeydown.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onkeydown.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONKEYPRESS")) != null))
      {
        this.Onkeypress.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onkeypress.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONKEYUP")) != null))
      {
        this.Onkeyup.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onkeyup.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONMOUSEDOWN")) != null))
      {
        this.Onmousedown.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onmousedown.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONMOUSEMOVE")) != null))
      {
        this.Onmousemove.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onmousemove.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONMOUSEOUT")) != null))
      {
        this.Onmouseout.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onmouseout.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONMOUSEOVER")) != null))
      {
        this.Onmouseover.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onmouseover.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"ONMOUSEUP")) != null))
      {
        this.Onmouseup.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Onmouseup.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"SHAPE")) != null))
      {
        string shapeValue;
        shapeValue = xAttribute.Value;
        if ((shapeValue == "CIRCLE"))
        {
          this.Shape.Set(AreaEnumShapeEnum.CIRCLE);
        }
        else if ((shapeValue == "DEFAULT"))
        {
          this.Shape.Set(AreaEnumShapeEnum.DEFAULT);
        }
        else if ((shapeValue == "POLY"))
        {
          this.Shape.Set(AreaEnumShapeEnum.POLY);
        }
        else if ((shapeValue == "RECT"))
        {
          this.Shape.Set(AreaEnumShapeEnum.RECT);
        }
      }
      else if (clearNonSplits)
      {
        this.Shape.Set(AreaEnumShapeEnum.NONE);
      }
      if (((xAttribute = node.Attribute((XName)"STYLE")) != null))
      {
        this.Style.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Style.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"TABINDEX")) != null))
      {
        this.Tabindex.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Tabindex.Set(null);
      }
      if (((xAttribute = node.Attribute((XName)"TITLE")) != null))
      {
        this.Title.Set((string)xAttribute);
      }
      else if (clearNonSplits)
      {
        this.Title.Set(null);
      }
    }
    
    [GeneratedCode("ARXML", "")]
    protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);
      if (!string.IsNullOrEmpty(this.Accesskey.Value))
      {
        writer.WriteAttributeString("ACCESSKEY", this.Accesskey.Value);
      }
      if (!string.IsNullOrEmpty(this.Alt.Value))
      {
        writer.WriteAttributeString("ALT", this.Alt.Value);
      }
      if (!string.IsNullOrEmpty(this.Class_.Value))
      {
        writer.WriteAttributeString("CLASS", this.Class_.Value);
      }
      if (!string.IsNullOrEmpty(this.Coords.Value))
      {
        writer.WriteAttributeString("COORDS", this.Coords.Value);
      }
      if (!string.IsNullOrEmpty(this.Href.Value))
      {
        writer.WriteAttributeString("HREF", this.Href.Value);
      }
      if ((this.Nohref.Value == AreaEnumNohrefEnum.NOHREF))
      {
        writer.WriteAttributeString("NOHREF", "NOHREF");
      }
      if (!string.IsNullOrEmpty(this.Onblur.Value))
      {
        writer.WriteAttributeString("ONBLUR", this.Onblur.Value);
      }
      if (!string.IsNullOrEmpty(this.Onclick.Value))
      {
        writer.WriteAttributeString("ONCLICK", this.Onclick.Value);
      }
      if (!string.IsNullOrEmpty(this.Ondblclick.Value))
      {
        writer.WriteAttributeString("ONDBLCLICK", this.Ondblclick.Value);
      }
      if (!string.IsNullOrEmpty(this.Onfocus.Value))
      {
        writer.WriteAttributeString("ONFOCUS", this.Onfocus.Value);
      }
      if (!string.IsNullOrEmpty(this.Onkeydown.Value))
      {
        writer.WriteAttributeString("ONKEYDOWN", this.Onkeydown.Value);
      }
      if (!string.IsNullOrEmpty(this.Onkeypress.Value))
      {
        writer.WriteAttributeString("ONKEYPRESS", this.Onkeypress.Value);
      }
      if (!string.IsNullOrEmpty(this.Onkeyup.Value))
      {
        writer.WriteAttributeString("ONKEYUP", this.Onkeyup.Value);
      }
      if (!string.IsNullOrEmpty(this.Onmousedown.Value))
      {
        writer.WriteAttributeString("ONMOUSEDOWN", this.Onmousedown.Value);
      }
      if (!string.IsNullOrEmpty(this.Onmousemove.Value))
      {
        writer.WriteAttributeString("ONMOUSEMOVE", this.Onmousemove.Value);
      }
      if (!string.IsNullOrEmpty(this.Onmouseout.Value))
      {
        writer.WriteAttributeString("ONMOUSEOUT", this.Onmouseout.Value);
      }
      if (!string.IsNullOrEmpty(this.Onmouseover.Value))
      {
        writer.WriteAttributeString("ONMOUSEOVER", this.Onmouseover.Value);
      }
      if (!string.IsNullOrEmpty(this.Onmouseup.Value))
      {
        writer.WriteAttributeString("ONMOUSEUP", this.Onmouseup.Value);
      }
      switch (this.Shape.Value)
      {
        case AreaEnumShapeEnum.CIRCLE:
          writer.WriteAttributeString("SHAPE", "CIRCLE");
          break;
        case AreaEnumShapeEnum.DEFAULT:
          writer.WriteAttributeString("SHAPE", "DEFAULT");
          break;
        case AreaEnumShapeEnum.POLY:
          writer.WriteAttributeString("SHAPE", "POLY");
          break;
        case AreaEnumShapeEnum.RECT:
          writer.WriteAttributeString("SHAPE", "RECT");
          break;
      }
      if (!string.IsNullOrEmpty(this.Style.Value))
      {
        writer.WriteAttributeString("STYLE", this.Style.Value);
      }
      if (!string.IsNullOrEmpty(this.Tabindex.Value))
      {
        writer.WriteAttributeString("TABINDEX", this.Tabindex.Value);
      }
      if (!string.IsNullOrEmpty(this.Title.Value))
      {
        writer.WriteAttributeString("TITLE", this.Title.Value);
      }
    }
    
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.Accesskey))
      {
        this.Accesskey.Set(null);
      }
      if (!splitKeyList.Contains(this.Alt))
      {
        this.Alt.Set(null);
      }
      if (!splitKeyList.Contains(this.Class_))
      {
        this.Class_.Set(null);
      }
      if (!splitKeyList.Contains(this.Coords))
      {
        this.Coords.Set(null);
      }
      if (!splitKeyList.Contains(this.Href))
      {
        this.Href.Set(null);
      }
      if (!splitKeyList.Contains(this.Nohref))
      {
        this.Nohref.Set(AreaEnumNohrefEnum.NONE);
      }
      if (!splitKeyList.Contains(this.Onblur))
      {
        this.Onblur.Set(null);
      }
      if (!splitKeyList.Contains(this.Onclick))
      {
        this.Onclick.Set(null);
      }
      if (!splitKeyList.Contains(this.Ondblclick))
      {
        this.Ondblclick.Set(null);
      }
      if (!splitKeyList.Contains(this.Onfocus))
      {
        this.Onfocus.Set(null);
      }
      if (!splitKeyList.Contains(this.Onkeydown))
      {
        this.Onkeydown.Set(null);
      }
      if (!splitKeyList.Contains(this.Onkeypress))
      {
        this.Onkeypress.Set(null);
      }
      if (!splitKeyList.Contains(this.Onkeyup))
      {
        this.Onkeyup.Set(null);
      }
      if (!splitKeyList.Contains(this.Onmousedown))
      {
        this.Onmousedown.Set(null);
      }
      if (!splitKeyList.Contains(this.Onmousemove))
      {
        this.Onmousemove.Set(null);
      }
      if (!splitKeyList.Contains(this.Onmouseout))
      {
        this.Onmouseout.Set(null);
      }
      if (!splitKeyList.Contains(this.Onmouseover))
      {
        this.Onmouseover.Set(null);
      }
      if (!splitKeyList.Contains(this.Onmouseup))
      {
        this.Onmouseup.Set(null);
      }
      if (!splitKeyList.Contains(this.Shape))
      {
        this.Shape.Set(AreaEnumShapeEnum.NONE);
      }
      if (!splitKeyList.Contains(this.Style))
      {
        this.Style.Set(null);
      }
      if (!splitKeyList.Contains(this.Tabindex))
      {
        this.Tabindex.Set(null);
      }
      if (!splitKeyList.Contains(this.Title))
      {
        this.Title.Set(null);
      }
    }
    
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if ((splitKeyList.Contains("ACCESSKEY") 
                  || (node.Attribute((XName)"ACCESSKEY") == null)))
      {
        if ((splitKeyList.Contains("ALT") 
                    || (node.Attribute((XName)"ALT") == null)))
        {
          if ((splitKeyList.Contains("CLASS") 
                      || (node.Attribute((XName)"CLASS") == null)))
          {
            if ((splitKeyList.Contains("COORDS") 
                        || (node.Attribute((XName)"COORDS") == null)))
            {
              if ((splitKeyList.Contains("HREF") 
                          || (node.Attribute((XName)"HREF") == null)))
              {
                if ((splitKeyList.Contains("NOHREF") 
                            || (node.Attribute((XName)"NOHREF") == null)))
                {
                  if ((splitKeyList.Contains("ONBLUR") 
                              || (node.Attribute((XName)"ONBLUR") == null)))
                  {
                    if ((splitKeyList.Contains("ONCLICK") 
                                || (node.Attribute((XName)"ONCLICK") == null)))
                    {
                      if ((splitKeyList.Contains("ONDBLCLICK") 
                                  || (node.Attribute((XName)"ONDBLCLICK") == null)))
                      {
                        if ((splitKeyList.Contains("ONFOCUS") 
                                    || (node.Attribute((XName)"ONFOCUS") == null)))
                        {
                          if ((splitKeyList.Contains("ONKEYDOWN") 
                                      || (node.Attribute((XName)"ONKEYDOWN") == null)))
                          {
                            if ((splitKeyList.Contains("ONKEYPRESS") 
                                        || (node.Attribute((XName)"ONKEYPRESS") == null)))
                            {
                              if ((splitKeyList.Contains("ONKEYUP") 
                                          || (node.Attribute((XName)"ONKEYUP") == null)))
                              {
                                if ((splitKeyList.Contains("ONMOUSEDOWN") 
                                            || (node.Attribute((XName)"ONMOUSEDOWN") == null)))
                                {
                                  if ((splitKeyList.Contains("ONMOUSEMOVE") 
                                              || (node.Attribute((XName)"ONMOUSEMOVE") == null)))
                                  {
                                    if ((splitKeyList.Contains("ONMOUSEOUT") 
                                                || (node.Attribute((XName)"ONMOUSEOUT") == null)))
                                    {
                                      if ((splitKeyList.Contains("ONMOUSEOVER") 
                                                  || (node.Attribute((XName)"ONMOUSEOVER") == null)))
                                      {
                                        if ((splitKeyList.Contains("ONMOUSEUP") 
                                                    || (node.Attribute((XName)"ONMOUSEUP") == null)))
                                        {
                                          if ((splitKeyList.Contains("SHAPE") 
                                                      || (node.Attribute((XName)"SHAPE") == null)))
                                          {
                                            if ((splitKeyList.Contains("STYLE") 
                                                        || (node.Attribute((XName)"STYLE") == null)))
                                            {
                                              if ((splitKeyList.Contains("TABINDEX") 
                                                          || (node.Attribute((XName)"TABINDEX") == null)))
                                              {
                                                return ((splitKeyList.Contains("TITLE") 
                                                            || (node.Attribute((XName)"TITLE") == null)) 
                                                            == false);
                                              }
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      return true;
    }
    
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if ((splitKeyList.Contains(this.Accesskey) 
                  || (this.Accesskey.Value == null)))
      {
        if ((splitKeyList.Contains(this.Alt) 
                    || (this.Alt.Value == null)))
        {
          if ((splitKeyList.Contains(this.Class_) 
                      || (this.Class_.Value == null)))
          {
            if ((splitKeyList.Contains(this.Coords) 
                        || (this.Coords.Value == null)))
            {
              if ((splitKeyList.Contains(this.Href) 
                          || (this.Href.Value == null)))
              {
                if ((splitKeyList.Contains(this.Nohref) 
                            || (this.Nohref.Value == AreaEnumNohrefEnum.NONE)))
                {
                  if ((splitKeyList.Contains(this.Onblur) 
                              || (this.Onblur.Value == null)))
                  {
                    if ((splitKeyList.Contains(this.Onclick) 
                                || (this.Onclick.Value == null)))
                    {
                      if ((splitKeyList.Contains(this.Ondblclick) 
                                  || (this.Ondblclick.Value == null)))
                      {
                        if ((splitKeyList.Contains(this.Onfocus) 
                                    || (this.Onfocus.Value == null)))
                        {
                          if ((splitKeyList.Contains(this.Onkeydown) 
                                      || (this.Onkeydown.Value == null)))
                          {
                            if ((splitKeyList.Contains(this.Onkeypress) 
                                        || (this.Onkeypress.Value == null)))
                            {
                              if ((splitKeyList.Contains(this.Onkeyup) 
                                          || (this.Onkeyup.Value == null)))
                              {
                                if ((splitKeyList.Contains(this.Onmousedown) 
                                            || (this.Onmousedown.Value == null)))
                                {
                                  if ((splitKeyList.Contains(this.Onmousemove) 
                                              || (this.Onmousemove.Value == null)))
                                  {
                                    if ((splitKeyList.Contains(this.Onmouseout) 
                                                || (this.Onmouseout.Value == null)))
                                    {
                                      if ((splitKeyList.Contains(this.Onmouseover) 
                                                  || (this.Onmouseover.Value == null)))
                                      {
                                        if ((splitKeyList.Contains(this.Onmouseup) 
                                                    || (this.Onmouseup.Value == null)))
                                        {
                                          if ((splitKeyList.Contains(this.Shape) 
                                                      || (this.Shape.Value == AreaEnumShapeEnum.NONE)))
                                          {
                                            if ((splitKeyList.Contains(this.Style) 
                                                        || (this.Style.Value == null)))
                                            {
                                              if ((splitKeyList.Contains(this.Tabindex) 
                                                          || (this.Tabindex.Value == null)))
                                              {
                                                return ((splitKeyList.Contains(this.Title) 
                                                            || (this.Title.Value == null)) 
                                                            == false);
                                              }
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      return true;
    }
  }
}
