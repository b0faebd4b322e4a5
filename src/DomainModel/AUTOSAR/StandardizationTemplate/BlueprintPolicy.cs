namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
  using System.Runtime.Serialization;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    [DataContract(IsReference=true)]
  [ContextID(101, 100, 966)]
  public abstract class BlueprintPolicy : ARObject, IBlueprintPolicy
  {
        [System.CodeDom.Compiler.GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false,IsRequired = false)]
        private PrimitiveDescriptor<string> attributeNameDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public BlueprintPolicy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
    : base(owner)
    {
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected BlueprintPolicy(BlueprintPolicy source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> AttributeName
    {
      get
      {
        attributeNameDescriptor = attributeNameDescriptor ?? new PrimitiveDescriptor<string>();
        if(!attributeNameDescriptor.IsInitialized)
        {
          attributeNameDescriptor.Initialize(this, AttributeNameStatic, true, true);
        }
        return attributeNameDescriptor;
      }
    }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic AttributeNameStatic
    {
      get
      {
        return BlueprintPolicyStatic.AttributeName ?? (BlueprintPolicyStatic.AttributeName = new PrimitiveDescriptorStatic("AttributeName"));
      }
    }
      public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
      {
          base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
          System.Xml.Linq.XElement childNode;
          if ((childNode = node.Element(node.Name.Namespace + "ATTRIBUTE-NAME")) != null)
          {
              this.AttributeName.Set(childNode.Value == string.Empty ? null : childNode.Value);
          }
          else if (clearNonSplits)
          {
              this.AttributeName.Set((string)null);
          }
      }
      [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
          base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
          if (!string.IsNullOrEmpty(this.AttributeName.Value))
          {
              if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.AttributeName)))
              {
                  writer.WriteElementString("ATTRIBUTE-NAME", this.AttributeName.Value);
              }
          }
      }
      protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
          base.InternalDeleteNonSplitProperties(splitKeyList);
          if (!splitKeyList.Contains(this.AttributeName))
          {
              this.AttributeName.Set((string)null);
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
              return (!splitKeyList.Contains("ATTRIBUTE-NAME") && node.Element(node.Name.Namespace + "ATTRIBUTE-NAME") != null);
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
              return (!splitKeyList.Contains(this.AttributeName) && this.AttributeName.Value != null);
          }
      }
  }
}
