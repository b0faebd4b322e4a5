using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
  [ContextID(101, 100, 990)]
  [DataContract (IsReference=true)]
  public class EnumerationMappingEntry : ARObject, IEnumerationMappingEntry

  {
    [GeneratedCode("AR","")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<uint?> numericalValueDescriptor;

    [GeneratedCode("AR","")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<string> enumeratorValueDescriptor;

    [GeneratedCode("AR","")]
      public EnumerationMappingEntry (BaseElement owner) : 
      base (owner) 
    {}

    [GeneratedCode("AR","")]
    protected EnumerationMappingEntry (
      EnumerationMappingEntry source, 
      IBaseElement newOwner, 
      ICopyProtocol copyProtocol) : 
      base (source, newOwner, copyProtocol) 
    {}

    /// <summary>
    /// Ordinal value of the current element.
    /// </summary>
    /// <remarks>
    ///  class: EnumerationMappingEntry 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> NumericalValue
    {
      get
      {
        numericalValueDescriptor = numericalValueDescriptor ?? new PrimitiveDescriptor<uint?>();
        // initialize descriptors only if numericalValueDescriptor.IsInitialized is false
        if (!numericalValueDescriptor.IsInitialized)
        {
          numericalValueDescriptor.Initialize (this, /*keep*/
            NumericalValueStatic, 
            true, true);
        }
        return this.numericalValueDescriptor;
      }
    }


    /// <summary>
    /// Ordinal value of the current element.
    /// </summary>
    /// <remarks>
    ///  class: EnumerationMappingEntry 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic NumericalValueStatic
    {
      get
      {
        return EnumerationMappingEntryStatic.NumericalValue ??
          (EnumerationMappingEntryStatic.NumericalValue = 
          new PrimitiveDescriptorStatic("NumericalValue"));
      }
    }


    /// <summary>
    /// enumerator value of the current element.
    /// </summary>
    /// <remarks>
    ///  class: EnumerationMappingEntry 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> EnumeratorValue
    {
      get
      {
        enumeratorValueDescriptor = enumeratorValueDescriptor ?? new PrimitiveDescriptor<string>();
        // initialize descriptors only if enumeratorValueDescriptor.IsInitialized is false
        if (!enumeratorValueDescriptor.IsInitialized)
        {
          enumeratorValueDescriptor.Initialize (this, /*keep*/
            EnumeratorValueStatic, 
            true, true, delegate (string value) 
          { 
            return ElementCheckResultHelper.StringConfirmsPattern
              (value, @"(for NMTOKEN)?");
          }/*keep*/);
        }
        return this.enumeratorValueDescriptor;
      }
    }


    /// <summary>
    /// enumerator value of the current element.
    /// </summary>
    /// <remarks>
    ///  class: EnumerationMappingEntry 
    /// </remarks>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic EnumeratorValueStatic
    {
      get
      {
        return EnumerationMappingEntryStatic.EnumeratorValue ??
          (EnumerationMappingEntryStatic.EnumeratorValue = 
          new PrimitiveDescriptorStatic("EnumeratorValue"));
      }
    }


    /// <summary>
    /// create an uninitialized instance of this element. This is needed for a specific 
    /// copy protocol usage. For more details see <see cref="CreateInForeignProjectCopyProtocol"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner, 
      ICopyProtocol copyProtocol)
    { 
      return new EnumerationMappingEntry(this, 
        newOwner, 
        copyProtocol);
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
      XElement x;
      if ((x = node.Element(node.Name.Namespace + "NUMERICAL-VALUE")) != null)
      {
        this.NumericalValue.Set(XmlReaderHelper.ReadCustomUInt(x, this));
      }
      else if (clearNonSplits) 
      {
        this.NumericalValue.Set(null);
      }
      if ((x = node.Element(node.Name.Namespace + "ENUMERATOR-VALUE")) != null)
      {
        this.EnumeratorValue.Set(x.Value == string.Empty ? null :x.Value);
      }
      else if (clearNonSplits) 
      {
        this.EnumeratorValue.Set(null);
      }
    }


    /// <summary>this method is used to write the content of an ARObject to an xml string.</summary>
    /// <param name="writer">the xml writer which is used to output the xml code.</param>
    /// <param name="autosarProjectFile">only used for internal checks--describes the file that is being written</param>
    /// <param name="writeNonSplits">if false, only write out split entries with keys given by the splitKeyList, using the primary split key as element name.</param>
    /// <param name="splitKeyList">A list of the split keys that are currently written out. May be null if writeNonSplits is true.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer, 
      IAutosarProjectFile autosarProjectFile, 
      bool writeNonSplits, 
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      var numericalValueLocalVariable = this.NumericalValue.Value;
      if (numericalValueLocalVariable.HasValue & (writeNonSplits))
      {
        writer.WriteElementString("NUMERICAL-VALUE", numericalValueLocalVariable.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
      if (!String.IsNullOrEmpty (this.EnumeratorValue.Value)) 
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.EnumeratorValue)))
        {
          writer.WriteElementString("ENUMERATOR-VALUE", this.EnumeratorValue.Value);
        }
      }
    }

    /// <summary>Deletes all non split properties in this object and all child objects recursivly.</summary>
    /// <param name="splitKeyList">List of split keys. Properties and list with keys listed in this parameter must not be deleted.</param>
    protected override void InternalDeleteNonSplitProperties(
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.NumericalValue))
      {
        this.NumericalValue.Set(null);
      }
      if (!splitKeyList.Contains(this.EnumeratorValue))
      {
        this.EnumeratorValue.Set(null);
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
        (!splitKeyList.Contains ("NUMERICAL-VALUE") && node.Element(node.Name.Namespace + "NUMERICAL-VALUE") != null) ||
        (!splitKeyList.Contains ("ENUMERATOR-VALUE") && node.Element(node.Name.Namespace + "ENUMERATOR-VALUE") != null);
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
        (!splitKeyList.Contains(this.NumericalValue) && this.NumericalValue.Value != null) ||
        (!splitKeyList.Contains(this.EnumeratorValue) && this.EnumeratorValue.Value != null);
    }
  }

}
