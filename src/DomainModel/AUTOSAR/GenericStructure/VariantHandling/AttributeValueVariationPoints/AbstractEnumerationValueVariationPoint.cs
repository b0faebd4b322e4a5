using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
  [ContextID(101, 100, 992)]
  [DataContract (IsReference=true)]
  public abstract class AbstractEnumerationValueVariationPoint : AttributeValueVariationPoint, IAbstractEnumerationValueVariationPoint

  {
    [GeneratedCode("AR","")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<string> base_Descriptor;

    [GeneratedCode("AR","")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<string> enumTableDescriptor;

    [GeneratedCode("AR","")]
      public AbstractEnumerationValueVariationPoint (BaseElement owner) : 
      base (owner) 
    {}

    [GeneratedCode("AR","")]
    protected AbstractEnumerationValueVariationPoint (
      AbstractEnumerationValueVariationPoint source, 
      IBaseElement newOwner, 
      ICopyProtocol copyProtocol) : 
      base (source, newOwner, copyProtocol) 
    {}

    /// <summary>string </summary>
    /// <remarks>
    ///  class: AbstractEnumerationValueVariationPoint 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Base_
    {
      get
      {
        base_Descriptor = base_Descriptor ?? new PrimitiveDescriptor<string>();
        // initialize descriptors only if base_Descriptor.IsInitialized is false
        if (!base_Descriptor.IsInitialized)
        {
          base_Descriptor.Initialize (this, /*keep*/
            Base_Static, 
            true, false, delegate (string value) 
          { 
            return ElementCheckResultHelper.StringConfirmsPattern
              (value, "([a-zA-Z][a-zA-Z0-9_]*)?") &
            ElementCheckResultHelper.IsStringShorterThanSpecificLimit
              (value, ElementNameHelper.cIdentifierMaximumLength);
          }/*keep*/);
        }
        return this.base_Descriptor;
      }
    }


    /// <summary>string </summary>
    /// <remarks>
    ///  class: AbstractEnumerationValueVariationPoint 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic Base_Static
    {
      get
      {
        return AbstractEnumerationValueVariationPointStatic.Base_ ??
          (AbstractEnumerationValueVariationPointStatic.Base_ = 
          new PrimitiveDescriptorStatic("Base_"));
      }
    }


    /// <summary>string </summary>
    /// <remarks>
    ///  class: AbstractEnumerationValueVariationPoint 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> EnumTable
    {
      get
      {
        enumTableDescriptor = enumTableDescriptor ?? new PrimitiveDescriptor<string>();
        // initialize descriptors only if enumTableDescriptor.IsInitialized is false
        if (!enumTableDescriptor.IsInitialized)
        {
          enumTableDescriptor.Initialize (this, /*keep*/
            EnumTableStatic, 
            true, false, delegate (string value) 
          { 
            return ElementCheckResultHelper.StringConfirmsPattern
              (value, "(/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*)?") 
              ;
          }/*keep*/);
        }
        return this.enumTableDescriptor;
      }
    }


    /// <summary>string </summary>
    /// <remarks>
    ///  class: AbstractEnumerationValueVariationPoint 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic EnumTableStatic
    {
      get
      {
        return AbstractEnumerationValueVariationPointStatic.EnumTable ??
          (AbstractEnumerationValueVariationPointStatic.EnumTable = 
          new PrimitiveDescriptorStatic("EnumTable"));
      }
    }


    /// <summary>reads the xml content of the current xml node into the parent element. May call ReadFromXml for derivatives or child nodes.
    /// </summary>
    /// <param name="node">the xml element which contains the xml content of this element. May be a derivative of the type of this element.</param>
    /// <param name="atElement">the element index in the parents childelements list</param>
    /// <param name="protocol">protocol object which may be used to protocol write errors / warnings.</param>
    /// <param name="clearNonSplits">If true, all properties will be set to their default value before reading the xml file. If false, only the splits will be reseted to their defaults.  For model schemas which do not support splitting, this value is ignored.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XAttribute att;
      if ((att = node.Attribute("BASE")) != null)
      {
        this.Base_.Set((string)att);
      }
      else if (clearNonSplits) 
      {
        this.Base_.Set(null);
      }
      if ((att = node.Attribute("ENUM-TABLE")) != null)
      {
        this.EnumTable.Set((string)att);
      }
      else if (clearNonSplits) 
      {
        this.EnumTable.Set(null);
      }
    }


    /// <summary>writes marked attributes to the xmlwriter. Overrided method from ARObject.
    /// </summary>
    [GeneratedCode("ARXML", "")]
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);

      if (!string.IsNullOrEmpty (this.Base_.Value)) 
      {
        writer.WriteAttributeString("BASE", this.Base_.Value);
      }
      if (!string.IsNullOrEmpty (this.EnumTable.Value)) 
      {
        writer.WriteAttributeString("ENUM-TABLE", this.EnumTable.Value);
      }
    }

    /// <summary>Deletes all non split properties in this object and all child objects recursivly.</summary>
    /// <param name="splitKeyList">List of split keys. Properties and list with keys listed in this parameter must not be deleted.</param>
    protected override void InternalDeleteNonSplitProperties(
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.Base_))
      {
        this.Base_.Set(null);
      }

      if (!splitKeyList.Contains(this.EnumTable))
      {
        this.EnumTable.Set(null);
      }
    }

    /// <summary>Tests if the given element node, which is not a split part, contains non
    /// split data</summary>
    /// <param name="node">to check.</param>
    /// <param name="splitKeyList">List of split keys, which must not be regarded.</param>
    /// <returns>true if the given element node contains non split data.</returns>
    protected override bool HasNonSplits(
      XElement node, 
      HashSet<string> splitKeyList)
    {
      if(base.HasNonSplits (node, splitKeyList))
      {
        return true;
      }
        
      return
        (!splitKeyList.Contains ("BASE") && node.Attribute("BASE") != null) ||
        (!splitKeyList.Contains ("ENUM-TABLE") && node.Attribute("ENUM-TABLE") != null);
    }

    /// <summary>Tests if the element contains non split data</summary>
    /// <param name="splitKeyList">List of split keys, which must not be regarded.</param>
    /// <returns>true if the element contains non split data.</returns>
    protected override bool HasNonSplits(
      HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return 
        (!splitKeyList.Contains(this.Base_) && this.Base_.Value != null) ||
        (!splitKeyList.Contains(this.EnumTable) && this.EnumTable.Value != null);
    }
  }

}
