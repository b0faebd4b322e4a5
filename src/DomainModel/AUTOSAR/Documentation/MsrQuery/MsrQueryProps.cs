namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml.Linq;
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
  ///   <c>MSR-QUERY-PROPS</c> ==
  ///     (<c>MSR-QUERY-NAME</c> &amp;
  ///      <c>*MSR-QUERY-ARG</c> &amp;
  ///      <c>?COMMENT</c>).
  /// </remarks>
  [ContextID(101, 100, 164)]
  [DataContract(IsReference = true)]
  public class MsrQueryProps : ARObject, IMsrQueryProps
  {
    #region Serializable fields

    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private PrimitiveDescriptor<string> msrQueryNameDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private CreateableListDescriptor<IMsrQueryArg, MsrQueryArg> msrQueryArgDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private PrimitiveDescriptor<string> commentDescriptor;

    #endregion

    #region Constructors

    /// <summary />
    [GeneratedCode("AR", "")]
    public MsrQueryProps(BaseElement owner)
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
    protected MsrQueryProps(MsrQueryProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region Element implementation

    /// <summary>
    /// MSR-QUERY-NAME
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> MsrQueryName
    {
      get
      {
        this.msrQueryNameDescriptor = this.msrQueryNameDescriptor ?? new PrimitiveDescriptor<string>();
        if (! this.msrQueryNameDescriptor.IsInitialized)
        {
          this.msrQueryNameDescriptor.Initialize(this, MsrQueryNameStatic, true, true);
        }

        return this.msrQueryNameDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic MsrQueryNameStatic
    {
      get
      {
        var propertyDescriptor = MsrQueryPropsStatic.MsrQueryName;
        if (propertyDescriptor is null)
        {
          propertyDescriptor = new PrimitiveDescriptorStatic("MsrQueryName");
          MsrQueryPropsStatic.MsrQueryName = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <summary>
    /// MSR-QUERY-ARG
    /// </summary>
    /// <remarks>
    /// Type: Generalized.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IMsrQueryArg> MsrQueryArg
    {
      get
      {
        this.msrQueryArgDescriptor = this.msrQueryArgDescriptor ?? new CreateableListDescriptor<IMsrQueryArg, MsrQueryArg>();
        if (! this.msrQueryArgDescriptor.IsInitialized)
        {
          this.msrQueryArgDescriptor.Initialize(this, MsrQueryArgStatic, () => new MsrQueryArg(this), true, 0, 255, false, null, null);
        }

        return this.msrQueryArgDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic MsrQueryArgStatic
    {
      get
      {
        var propertyDescriptor = MsrQueryPropsStatic.MsrQueryArg;
        if (propertyDescriptor is null)
        {
          propertyDescriptor = new ListDescriptorStatic("MsrQueryArg");
          MsrQueryPropsStatic.MsrQueryArg = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <summary>
    /// COMMENT
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Comment
    {
      get
      {
        this.commentDescriptor = this.commentDescriptor ?? new PrimitiveDescriptor<string>();
        if (! this.commentDescriptor.IsInitialized)
        {
          this.commentDescriptor.Initialize(this, CommentStatic, true, false);
        }

        return this.commentDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic CommentStatic
    {
      get
      {
        var propertyDescriptor = MsrQueryPropsStatic.Comment;
        if (propertyDescriptor is null)
        {
          propertyDescriptor = new PrimitiveDescriptorStatic("Comment");
          MsrQueryPropsStatic.Comment = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <inheritdoc cref="IBaseElement.CreateElementForCopy(IBaseElement, ICopyProtocol)" />
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new MsrQueryProps(this, newOwner, copyProtocol);
    }
    #endregion

    #region XML processing

    /// <inheritdoc />
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement childNode;
      var i = 0;

      if ((childNode = node.Element(node.Name.Namespace + @"MSR-QUERY-NAME")) is not null)
      {
        MsrQueryName.Set(childNode.Value == string.Empty ? null : childNode.Value);
      }
      else if (clearNonSplits)
      {
        MsrQueryName.Set((string)null);
      }

      i = clearNonSplits ? 0 : ((IListDescriptor<IMsrQueryArg>)this.MsrQueryArg).Count;
      foreach (var element in node.Elements(node.Name.Namespace + @"MSR-QUERY-ARG"))
      {
        if (((IListDescriptor<IMsrQueryArg>)this.MsrQueryArg).Count == i)
        {
          ((ARObject)this.MsrQueryArg.AddNew(false)).ReadFromXml(element, ref atElement, protocol);
        }
        else
        {
          ((ARObject)((IEnumerable<IMsrQueryArg>)this.MsrQueryArg).ElementAt(i)).ReadFromXml(element, ref atElement, protocol);
        }

        i++;
      }

      while ((clearNonSplits) && (((IListDescriptor<IMsrQueryArg>)this.MsrQueryArg).Count > i))
      {
        ((IBaseElement)((IEnumerable<IMsrQueryArg>)this.MsrQueryArg).Last()).Delete();
      }

      if ((childNode = node.Element(node.Name.Namespace + @"COMMENT")) is not null)
      {
        Comment.Set(childNode.Value == string.Empty ? null : childNode.Value);
      }
      else if (clearNonSplits)
      {
        Comment.Set((string)null);
      }
    }

    /// <inheritdoc />
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (!string.IsNullOrEmpty(this.MsrQueryName.Value))
      {
        if ((writeNonSplits) || ((splitKeyList is not null) && (splitKeyList.Contains(MsrQueryName))))
        {
          writer.WriteElementString("MSR-QUERY-NAME", this.MsrQueryName.Value);
        }
      }

      if (((IListDescriptor<IMsrQueryArg>)this.MsrQueryArg).Count > 0 & writeNonSplits)
      {
        foreach (var element in (IEnumerable<IMsrQueryArg>)this.MsrQueryArg)
        {
          writer.WriteStartElement("MSR-QUERY-ARG");
          ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if ((!string.IsNullOrEmpty(this.Comment.Value)))
      {
        if ((writeNonSplits) || ((splitKeyList is not null) && (splitKeyList.Contains(Comment))))
        {
          writer.WriteElementString("COMMENT", this.Comment.Value);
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

      if (! splitKeyList.Contains(this.MsrQueryName))
      {
        this.MsrQueryName.Set((string)null);
      }

      if (! splitKeyList.Contains(this.MsrQueryArg))
      {
        ((IListDescriptor<IMsrQueryArg>)this.MsrQueryArg).Clear();
      }

      if (! splitKeyList.Contains(this.Comment))
      {
        this.Comment.Set((string)null);
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      return base.HasNonSplits(node, splitKeyList) ||
             ((! splitKeyList.Contains("MSR-QUERY-NAME")) && (node.Element(node.Name.Namespace + @"MSR-QUERY-NAME") is not null)) ||
             ((! splitKeyList.Contains("MSR-QUERY-ARG")) && (node.Element(node.Name.Namespace + @"MSR-QUERY-ARG") is not null)) ||
             ((! splitKeyList.Contains("COMMENT")) && (node.Element(node.Name.Namespace + @"COMMENT") is not null));
    }

    /// <summary>
    /// Determines, if node subtree contains non-splits (excluding split parts).
    /// </summary>
    /// <param name="splitKeyList">The list of split part keys.</param>
    /// <returns>True, if there are any sub-elements that do not belong as a split part, and false otherwise.</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList) ||
             ((! splitKeyList.Contains(this.MsrQueryName)) && (this.MsrQueryName.Value is not null)) ||
             ((! splitKeyList.Contains(this.MsrQueryArg)) && (((IEnumerable<IMsrQueryArg>)this.MsrQueryArg).Any())) ||
             ((! splitKeyList.Contains(this.Comment)) && (this.Comment.Value is not null));
    }
    #endregion

    #region Extensions
    #endregion
  }
  #endregion 
}
