namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  #region Enumerations
  #endregion

  #region Interface

  /// <remarks>
  /// Defines relationship: 
  ///   <c>(AR P2)MSR-QUERY</c> ==
  ///     (<c>MSR-QUERY-PROPS</c> &amp;
  ///      (<c>MSR-QUERY-RESULT-P 2</c> ==
  ///        (<c>(20)DOCUMENTATION-BLOCK</c> ))
  ///     ).
  /// </remarks>
  [ContextID(101, 100, 970)]
  [DataContract(IsReference = true)]
  public class MsrQueryP2 : ARObject, IMsrQueryP2
  {
    #region Serializable fields

    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps> msrQueryPropsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> msrQueryResultP2Descriptor;

    #endregion

    #region Constructors

    /// <summary />
    [GeneratedCode("AR", "")]
    public MsrQueryP2(BaseElement owner)
      : base(owner)
    {
    }

    #endregion

    #region Copy constructor

    /// <summary>
    /// Copy constructor, to be used to create a complete copy of the element.
    /// </summary>
    /// <param name="source">The source element to be copied.</param>
    /// <param name="newOwner">The future owner of the returned copy.</param>
    /// <param name="copyProtocol">The protocol to record this copy operation.</param>
    [GeneratedCode("AR", "")]
    protected MsrQueryP2(MsrQueryP2 source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region Element implementation

    /// <summary>
    /// MSR-QUERY-PROPS
    /// </summary>
    /// <remarks>
    /// Type: Mandatory (exactly one).
    /// </remarks>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps
    {
      get
      {
        this.msrQueryPropsDescriptor = this.msrQueryPropsDescriptor ?? new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>();
        if (! this.msrQueryPropsDescriptor.IsInitialized)
        {
          this.msrQueryPropsDescriptor.Initialize(this, MsrQueryPropsStatic, () => new MsrQueryProps(this), true, true);
        }

        return this.msrQueryPropsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MsrQueryPropsStatic
    {
      get
      {
        var propertyDescriptor = MsrQueryP2Static.MsrQueryProps;
        if (propertyDescriptor is null)
        {
          propertyDescriptor = new PropertyDescriptorStatic("MsrQueryProps");
          MsrQueryP2Static.MsrQueryProps = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <summary>
    /// MSR-QUERY-RESULT-P 2
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IDocumentationBlock> MsrQueryResultP2
    {
      get
      {
        this.msrQueryResultP2Descriptor = this.msrQueryResultP2Descriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
        if (! this.msrQueryResultP2Descriptor.IsInitialized)
        {
          this.msrQueryResultP2Descriptor.Initialize(this, MsrQueryResultP2Static, () => new DocumentationBlock(this), true, false);
        }

        return this.msrQueryResultP2Descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MsrQueryResultP2Static
    {
      get
      {
        var propertyDescriptor = MsrQueryP2Static.MsrQueryResultP2;
        if (propertyDescriptor is null)
        {
          propertyDescriptor = new PropertyDescriptorStatic("MsrQueryResultP2");
          MsrQueryP2Static.MsrQueryResultP2 = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <inheritdoc cref="IBaseElement.CreateElementForCopy(IBaseElement, ICopyProtocol)" />
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new MsrQueryP2(this, newOwner, copyProtocol);
    }
    #endregion

    #region XML processing

    /// <inheritdoc />
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement childNode;

      if ((childNode = node.Element(node.Name.Namespace + @"MSR-QUERY-PROPS")) is not null)
      {
        if (((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Value is null)
        {
          this.MsrQueryProps.SetNew(false);
        }

        ((ARObject)((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Value).ReadFromXml(childNode, ref atElement, protocol);
      }
      else if ((clearNonSplits) && ( ((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Value is not null))
      {
        ((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Clear();
      }

      if ((childNode = node.Element(node.Name.Namespace + @"MSR-QUERY-RESULT-P-2")) is not null)
      {
        if (((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Value is null)
        {
          this.MsrQueryResultP2.SetNew(false);
        }

        ((ARObject)((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Value).ReadFromXml(childNode, ref atElement, protocol);
      }
      else if ((clearNonSplits) && ( ((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Value is not null))
      {
        ((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Clear();
      }
    }

    /// <inheritdoc />
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Value is not null)
      {
        if ((writeNonSplits) || ((splitKeyList is not null) && (splitKeyList.Contains(this.MsrQueryProps))))
        {
          writer.WriteStartElement("MSR-QUERY-PROPS");
          ((IARObject)((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if (((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Value is not null)
      {
        if ((writeNonSplits) || ((splitKeyList is not null) && (splitKeyList.Contains(this.MsrQueryResultP2))))
        {
          writer.WriteStartElement("MSR-QUERY-RESULT-P-2");
          ((IARObject)((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Deletes properties in this instance that are not listed in the given split key list.
    /// </summary>
    /// <param name="splitKeyList">The splitKeyList of the given element.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (! splitKeyList.Contains(this.MsrQueryProps))
      {
        ((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Clear();
      }

      if (! splitKeyList.Contains(this.MsrQueryResultP2))
      {
        ((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      return base.HasNonSplits(node, splitKeyList) ||
             ((! splitKeyList.Contains("MSR-QUERY-PROPS")) && (node.Element(node.Name.Namespace + @"MSR-QUERY-PROPS") is not null)) ||
             ((! splitKeyList.Contains("MSR-QUERY-RESULT-P-2")) && (node.Element(node.Name.Namespace + @"MSR-QUERY-RESULT-P-2") is not null));
    }

    /// <summary>
    /// Determines, if node subtree contains non-splits (excluding split parts).
    /// </summary>
    /// <param name="splitKeyList">The list of split part keys.</param>
    /// <returns>True, if there are any sub-elements that do not belong as a split part, and false otherwise.</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList) ||
             ((! splitKeyList.Contains(this.MsrQueryProps)) && (((IPropertyDescriptor<IMsrQueryProps>)this.MsrQueryProps).Value is not null)) ||
             ((! splitKeyList.Contains(this.MsrQueryResultP2)) && (((IPropertyDescriptor<IDocumentationBlock>)this.MsrQueryResultP2).Value is not null));
    }
    #endregion

    #region Extensions
    #endregion
  }
  #endregion 
}
