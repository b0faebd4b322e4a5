namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
  using System.Runtime.Serialization;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    [DataContract(IsReference=true)]
  [ContextID(101, 100, 964)]
  public class BlueprintPolicyList : BlueprintPolicyModifiable, IBlueprintPolicyList
  {
        [System.CodeDom.Compiler.GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false,IsRequired = false)]
        private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> maxNumberOfElementsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false,IsRequired = false)]
        private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> minNumberOfElementsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public BlueprintPolicyList(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
    : base(owner)
    {
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected BlueprintPolicyList(BlueprintPolicyList source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements
    {
      get
      {
        maxNumberOfElementsDescriptor = maxNumberOfElementsDescriptor ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
        if(!maxNumberOfElementsDescriptor.IsInitialized)
        {
          maxNumberOfElementsDescriptor.Initialize(this, MaxNumberOfElementsStatic, () => new PositiveIntegerValueVariationPoint(this), true, true);
        }
        return maxNumberOfElementsDescriptor;
      }
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MaxNumberOfElementsStatic
    {
      get
      {
        return BlueprintPolicyListStatic.MaxNumberOfElements ?? (BlueprintPolicyListStatic.MaxNumberOfElements = new PropertyDescriptorStatic("MaxNumberOfElements"));
      }
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MinNumberOfElements
    {
      get
      {
        minNumberOfElementsDescriptor = minNumberOfElementsDescriptor ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
        if(!minNumberOfElementsDescriptor.IsInitialized)
        {
          minNumberOfElementsDescriptor.Initialize(this, MinNumberOfElementsStatic, () => new PositiveIntegerValueVariationPoint(this), true, true);
        }
        return minNumberOfElementsDescriptor;
      }
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MinNumberOfElementsStatic
    {
      get
      {
        return BlueprintPolicyListStatic.MinNumberOfElements ?? (BlueprintPolicyListStatic.MinNumberOfElements = new PropertyDescriptorStatic("MinNumberOfElements"));
      }
    }
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new BlueprintPolicyList(this, newOwner, copyProtocol);
    }
      public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
      {
          base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
          System.Xml.Linq.XElement childNode;
          if ((childNode = node.Element(node.Name.Namespace + "MAX-NUMBER-OF-ELEMENTS")) != null)
          {
              if (this.MaxNumberOfElements.Value == null)
              {
                  this.MaxNumberOfElements.SetNew(false);
              }
              ((ARObject)(object)this.MaxNumberOfElements.Value).ReadFromXml(childNode, ref atElement, protocol, true);
          }
          else if (clearNonSplits && this.MaxNumberOfElements.Value != null)
          {
              this.MaxNumberOfElements.Clear();
          }
          
          if ((childNode = node.Element(node.Name.Namespace + "MIN-NUMBER-OF-ELEMENTS")) != null)
          {
              if (this.MinNumberOfElements.Value == null)
              {
                  this.MinNumberOfElements.SetNew(false);
              }
              ((ARObject)(object)this.MinNumberOfElements.Value).ReadFromXml(childNode, ref atElement, protocol, true);
          }
          else if (clearNonSplits && this.MinNumberOfElements.Value != null)
          {
              this.MinNumberOfElements.Clear();
          }
      }
      [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
          base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
          if (this.MaxNumberOfElements.Value != null)
          {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.MaxNumberOfElements)))
              {
                  writer.WriteStartElement("MAX-NUMBER-OF-ELEMENTS");
                  this.MaxNumberOfElements.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                  writer.WriteEndElement();
              }
          }
          if (this.MinNumberOfElements.Value != null)
          {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.MinNumberOfElements)))
              {
                  writer.WriteStartElement("MIN-NUMBER-OF-ELEMENTS");
                  this.MinNumberOfElements.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                  writer.WriteEndElement();
              }
          }
      }
      protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
          base.InternalDeleteNonSplitProperties(splitKeyList);
          if (!splitKeyList.Contains(this.MaxNumberOfElements))
          {
              this.MaxNumberOfElements.Clear();
          }
          if (!splitKeyList.Contains(this.MinNumberOfElements))
          {
              this.MinNumberOfElements.Clear();
          }
      }
      protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
      {
          if (base.HasNonSplits(node, splitKeyList))
          {
              return true;
          }
          else
          {
              return ((!splitKeyList.Contains("MAX-NUMBER-OF-ELEMENTS") && node.Element(node.Name.Namespace + "MAX-NUMBER-OF-ELEMENTS") != null) || (!splitKeyList.Contains("MIN-NUMBER-OF-ELEMENTS") && node.Element(node.Name.Namespace + "MIN-NUMBER-OF-ELEMENTS") != null));
          }
      }
      protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
          if (base.HasNonSplits(splitKeyList))
          {
              return true;
          }
          else
          {
              return ((!splitKeyList.Contains(this.MaxNumberOfElements) && this.MaxNumberOfElements.Value != null) || (!splitKeyList.Contains(this.MinNumberOfElements) && this.MinNumberOfElements.Value != null));
          }
      }
  }
}
