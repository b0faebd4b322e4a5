using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  [DataContract(IsReference=true)]
  [ContextID(101,100,115)]
  public abstract class MixedContentForLongName : ARObject,IMixedContentForLongName
  {
    #region Fields

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order = int.MaxValue-2)]
    private MixedStringContentDescriptor mixedContentDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<ITt, Tt> ttDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<IEmphasisText, EmphasisText> eDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveListDescriptor<string> supDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveListDescriptor<string> subDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateableListDescriptor<IIndexEntry, IndexEntry> ieDescriptor = null;

    #endregion


    #region Constructors

    [GeneratedCode("AR", "")]
    public MixedContentForLongName(BaseElement owner) : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected MixedContentForLongName(MixedContentForLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    #endregion


    #region Properties

    [GeneratedCode("AR", "")]
    public IMixedStringContentDescriptor MixedContent
    {
      get{
        mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
        if(!mixedContentDescriptor.IsInitialized)
        {
          mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255,false,null,null,null);
        }
        return mixedContentDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IMixedContentDescriptorStatic MixedContentStatic
    {
      get {
        IMixedContentDescriptorStatic mixedContentDescriptorStatic = MixedContentForLongNameStatic.MixedContent;
        if(mixedContentDescriptorStatic == null)
        {
          mixedContentDescriptorStatic = new MixedContentDescriptorStatic("MixedContent");
          MixedContentForLongNameStatic.MixedContent = mixedContentDescriptorStatic;
        }
        return mixedContentDescriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<ITt> Tt
    {
      get{
        ttDescriptor = ttDescriptor ?? new CreateableListDescriptor<ITt, Tt>();
        if(!ttDescriptor.IsInitialized)
        {
          ttDescriptor.Initialize(this, TtStatic, ()=> new Tt(this), true, 0, 255,false,()=>MixedContent,null,null,null);
        }
        return ttDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic TtStatic
    {
      get {
        IListDescriptorStatic listDescriptorStatic = MixedContentForLongNameStatic.Tt;
        if(listDescriptorStatic == null)
        {
          listDescriptorStatic = new ListDescriptorStatic("Tt");
          MixedContentForLongNameStatic.Tt = listDescriptorStatic;
        }
        return listDescriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IEmphasisText> E
    {
      get{
        eDescriptor = eDescriptor ?? new CreateableListDescriptor<IEmphasisText, EmphasisText>();
        if(!eDescriptor.IsInitialized)
        {
          eDescriptor.Initialize(this, EStatic, ()=> new EmphasisText(this), true, 0, 255,false,()=>MixedContent,null,null,null);
        }
        return eDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic EStatic
    {
      get {
        IListDescriptorStatic listDescriptorStatic = MixedContentForLongNameStatic.E;
        if(listDescriptorStatic == null)
        {
          listDescriptorStatic = new ListDescriptorStatic("E");
          MixedContentForLongNameStatic.E = listDescriptorStatic;
        }
        return listDescriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveListDescriptor<string> Sup
    {
      get{
        supDescriptor = supDescriptor ?? new PrimitiveListDescriptor<string>();
        if(!supDescriptor.IsInitialized)
        {
          supDescriptor.Initialize(this, SupStatic, true, 0, 255,false,()=>MixedContent,null,null,null);
        }
        return supDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IPrimitiveListDescriptorStatic SupStatic
    {
      get {
        IPrimitiveListDescriptorStatic primitiveListDescriptorStatic = MixedContentForLongNameStatic.Sup;
        if(primitiveListDescriptorStatic == null)
        {
          primitiveListDescriptorStatic = new PrimitiveListDescriptorStatic("Sup");
          MixedContentForLongNameStatic.Sup = primitiveListDescriptorStatic;
        }
        return primitiveListDescriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveListDescriptor<string> Sub
    {
      get{
        subDescriptor = subDescriptor ?? new PrimitiveListDescriptor<string>();
        if(!subDescriptor.IsInitialized)
        {
          subDescriptor.Initialize(this, SubStatic, true, 0, 255,false,()=>MixedContent,null,null,null);
        }
        return subDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IPrimitiveListDescriptorStatic SubStatic
    {
      get {
        IPrimitiveListDescriptorStatic primitiveListDescriptorStatic = MixedContentForLongNameStatic.Sub;
        if(primitiveListDescriptorStatic == null)
        {
          primitiveListDescriptorStatic = new PrimitiveListDescriptorStatic("Sub");
          MixedContentForLongNameStatic.Sub = primitiveListDescriptorStatic;
        }
        return primitiveListDescriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IIndexEntry> Ie
    {
      get{
        ieDescriptor = ieDescriptor ?? new CreateableListDescriptor<IIndexEntry, IndexEntry>();
        if(!ieDescriptor.IsInitialized)
        {
          ieDescriptor.Initialize(this, IeStatic, ()=> new IndexEntry(this), true, 0, 255,false,()=>MixedContent,null,null,null);
        }
        return ieDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic IeStatic
    {
      get {
        IListDescriptorStatic listDescriptorStatic = MixedContentForLongNameStatic.Ie;
        if(listDescriptorStatic == null)
        {
          listDescriptorStatic = new ListDescriptorStatic("Ie");
          MixedContentForLongNameStatic.Ie = listDescriptorStatic;
        }
        return listDescriptorStatic;
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Initializes this instance from the specified XML element.
    /// </summary>
    /// <param name="node">The XML element which contains the data.</param>
    /// <param name="atElement">Index of the element in the list of parent element children from which reading shall continue.</param>
    /// <param name="protocol">The XML read protocol.</param>
    /// <param name="clearNonSplits">If true non splits are cleared in order to avoid adding the same data twice.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
    {
      //Initialize the base class.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      //If non splits shall be cleared.
      if (clearNonSplits)
      {
        //Initialize the child elements.
        Tt.Clear();
        E.Clear();
        Sup.Clear();
        Sub.Clear();
        Ie.Clear();
      }

      MixedContent.ClearStringContent();
      //Read all child nodes.
      foreach (XNode childNode in node.Nodes())
      {
        //Check if childNode is a XText node.
        XText xText = childNode as XText;
        if (xText != null)
        {
          //Read text content and add it to mixed content.
          MixedContent.AddStringContent(xText.Value);
          continue;
        }
        //Check if childNode is a XElement node.
        XElement xmlElement = childNode as XElement;
        if (xmlElement == null)
        {
          continue;
        }
        //Switch over the element name of each child node.
        switch (xmlElement.Name.LocalName)
        {
          case "TT":
            ((ARObject)Tt.AddNew(false)).ReadFromXml(xmlElement, ref atElement, protocol);
            break;
          case "E":
            ((ARObject)E.AddNew(false)).ReadFromXml(xmlElement, ref atElement, protocol);
            break;
          case "SUP":
            Sup.Add((string)xmlElement);
            break;
          case "SUB":
            Sub.Add((string)xmlElement);
            break;
          case "IE":
            ((ARObject)Ie.AddNew(false)).ReadFromXml(xmlElement, ref atElement, protocol);
            break;
        }
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    {
      //Write XML properties and splits from base class.
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      //If descriptor MixedContent is not null and non splits shall be written.
      if ((MixedContent != null) && writeNonSplits)
      {
        foreach (MixedContentElement mixedContentElement in MixedContent.MixedContentElements)
        {
          if (mixedContentElement.ArAttribute != "MixedContent")
          {
            writer.WriteStartElement(mixedContentElement.XmlElementName());
          }
          XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
          if (mixedContentElement.ArAttribute != "MixedContent")
          {
            writer.WriteEndElement();
          }
        }
      }
    }

    /// <summary>
    /// Deletes non split properties that are not in the list only.
    /// </summary>
    /// <param name="splitKeyList">The hash set with the descriptors of the splits to keep.</param>
    protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    {
      //Delete properties from base class.
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(MixedContent))
      {
        MixedContent.Clear();
      }
      if(!splitKeyList.Contains(Tt))
      {
        Tt.Clear();
      }
      if(!splitKeyList.Contains(E))
      {
        E.Clear();
      }
      if(!splitKeyList.Contains(Sup))
      {
        Sup.Clear();
      }
      if(!splitKeyList.Contains(Sub))
      {
        Sub.Clear();
      }
      if(!splitKeyList.Contains(Ie))
      {
        Ie.Clear();
      }
    }

    /// <summary>
    /// Determines if the XElement node has a non split reference.
    /// </summary>
    /// <param name="node">XML node.</param>
    /// <param name="splitKeyList">The hash set with the XML tag names of the splits to check.</param>
    /// <returns>Returns true if the XML node has a non split reference.</returns>
    protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
      if(base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      XElement ttArNode;
      if(!splitKeyList.Contains("TT"))
      {
        ttArNode = node.Element(node.Name.Namespace + "TT");
        if ((ttArNode != null) && (!ttArNode.IsEmpty))
        {
          return true;
        }
      }
      if(!splitKeyList.Contains("E"))
      {
        ttArNode = node.Element(node.Name.Namespace + "E");
        if ((ttArNode != null) && (!ttArNode.IsEmpty))
        {
          return true;
        }
      }
      if(!splitKeyList.Contains("SUP"))
      {
        ttArNode = node.Element(node.Name.Namespace + "SUP");
        if ((ttArNode != null) && (!ttArNode.IsEmpty))
        {
          return true;
        }
      }
      if(!splitKeyList.Contains("SUB"))
      {
        ttArNode = node.Element(node.Name.Namespace + "SUB");
        if ((ttArNode != null) && (!ttArNode.IsEmpty))
        {
          return true;
        }
      }
      if(!splitKeyList.Contains("IE"))
      {
        ttArNode = node.Element(node.Name.Namespace + "IE");
        if ((ttArNode != null) && (!ttArNode.IsEmpty))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Determines if the element has non split references only that are not in the splitKeyList.
    /// </summary>
    /// <param name="splitKeyList">The list of split references which should be omitted.</param>
    /// <returns>Returns true if the element has non split references only that are not in the splitKeyList.</returns>
    protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    { 
      if(base.HasNonSplits(splitKeyList)) 
      { 
        return true; 
      }
      if((splitKeyList.Contains(MixedContent) || (!MixedContent.Any())) && (splitKeyList.Contains(Tt) || (!Tt.Any())) && (splitKeyList.Contains(E) || (!E.Any())) && (splitKeyList.Contains(Sup) || (!Sup.Any())) && (splitKeyList.Contains(Sub) || (!Sub.Any())) && (splitKeyList.Contains(Ie) || (!Ie.Any())))
      {
        return false;
      }
      return true;
    }

    #endregion
  }
}
