/*
 * Holds a footnote's text as mixed content: runs of plain text interleaved with SUB, SUP, TT and E
 * child elements. Each child list sits behind a descriptor that is created lazily and given both
 * its private backing list and the MixedContent descriptor. ReadFromXml empties every list, then
 * reads text and child elements in document order until it meets an unrecognised node. WriteToXml
 * walks the mixedContent sequence and writes each entry, putting every non-text entry inside its
 * own element tags.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
  [Persistent]
  [ContextID(101, 100, 134)]
  public class FootnoteText : ARObject, IFootnoteText
  {
    #region Attributes

    private IMixedStringContentDescriptor mixedContentDescriptor;

    private IPrimitiveListDescriptor<String> subDesriptor;

    private IPrimitiveListDescriptor<String> supDesriptor;

    private ICreateableListDescriptor<ITt> ttDescriptor;

    private ICreateableListDescriptor<IEmphasisText> eDescriptor;

    /// <summary>
    /// Ordered sequence of text and element entries; WriteToXml emits only what is in this list, in
    /// this order.
    /// </summary>
    private IList<MixedContentElement> mixedContent=new List<MixedContentElement>();

    private TrackedList<String> sub=new TrackedList<String>();

    private TrackedList<String> sup=new TrackedList<String>();

    private IList<Tt> tt=new List<Tt>();

    private IList<EmphasisText> e=new List<EmphasisText>();

    #endregion Attributes

    #region Constructors

    /// <summary>
    /// Parameterless constructor kept for the ORM; it leaves the element without an owner.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected FootnoteText()
    {
    }

    public FootnoteText(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor reached through CreateElementForCopy; it adds nothing beyond the base copy.
    /// </summary>
    protected FootnoteText(FootnoteText source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion Constructors

    #region Properties

    [UncheckedGetter]
  public IMixedStringContentDescriptor MixedContent
    {
      get
      {
        // Built on first access and cached, so later calls return the same instance; the lambda
        // casts its owner argument instead of capturing this.
        if (mixedContentDescriptor==null)
        {
          mixedContentDescriptor=new MixedStringContentDescriptor("MixedContent",
            this, (owner)=>((FootnoteText)owner).mixedContent, true);
        }
        return mixedContentDescriptor; 
      }
    }


    [UncheckedGetter]
    public IPrimitiveListDescriptor<String> Sub
    {
      get
      {
        if (subDesriptor==null)
        {
          // Every string added to Sub goes through this check against
          // BaseElement.DBColumnSizeNormal.
          PrimitiveListDescriptor<String>.Checks checks=new PrimitiveListDescriptor<String>.Checks();
          checks.AddCheckAdd((owner, value) =>
              (ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, BaseElement.DBColumnSizeNormal)));
          subDesriptor=new PrimitiveListDescriptor<String>("Sub", this,
            (owner)=>((FootnoteText)owner).sub, 
            checks, true, (owner)=>((FootnoteText)owner).MixedContent, 0, 255);
        }
        return subDesriptor; 
      }
    }


    [UncheckedGetter]
    public IPrimitiveListDescriptor<String> Sup
    {
      get
      {
        if (supDesriptor==null)
        {
          // Sup uses the same add check as Sub.
          PrimitiveListDescriptor<String>.Checks checks=new PrimitiveListDescriptor<String>.Checks();
          checks.AddCheckAdd((owner, value) =>
              (ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, BaseElement.DBColumnSizeNormal)));
          supDesriptor=new PrimitiveListDescriptor<String>("Sup", this,
            (owner)=>((FootnoteText)owner).sup, 
            checks, true, (owner)=>((FootnoteText)owner).MixedContent, 0, 255);
        }
        return supDesriptor; 
      }
    }


    public ICreateableListDescriptor<ITt> Tt
    {
      get
      {
        if (ttDescriptor==null)
        {
          // No checks are registered here; new items come from the factory lambda, which
          // constructs a Tt with the given owner.
          CreateableListDescriptor<ITt, Tt>.Checks checks=
            new CreateableListDescriptor<ITt, Tt>.Checks();
          ttDescriptor=new CreateableListDescriptor<ITt, Tt>("Tt", this, 
            (owner)=>((FootnoteText)owner).tt, 
            (owner)=>new Tt(owner), 
            checks, true, (owner)=>((FootnoteText)owner).MixedContent, 0, 255);
        }
        return ttDescriptor; 
      }
    }


    public ICreateableListDescriptor<IEmphasisText> E
    {
      get
      {
        if (eDescriptor==null)
        {
          // Same pattern as Tt, with EmphasisText as the concrete item type.
          CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks checks=
            new CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks();
          eDescriptor=new CreateableListDescriptor<IEmphasisText, EmphasisText>("E", this, 
            (owner)=>((FootnoteText)owner).e, 
            (owner)=>new EmphasisText(owner), 
            checks, true, (owner)=>((FootnoteText)owner).MixedContent, 0, 255);
        }
        return eDescriptor; 
      }
    }


    #endregion Properties

    #region Framework methods

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new FootnoteText(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clearing first makes a second read replace the content rather than append to it.
      Sub.Clear();
      Sup.Clear();
      Tt.Clear();
      E.Clear();
      // clear existing text lines
      MixedContent.ClearStringContent();

      // read the content
      while (reader.NodeType==XmlNodeType.Element || reader.NodeType==XmlNodeType.Text || 
        reader.NodeType==XmlNodeType.CDATA)
      {
        // ReadString collects the text or CDATA and leaves the reader on the next non-text node,
        // which the switch below then inspects.
        if (reader.NodeType==XmlNodeType.Text || reader.NodeType==XmlNodeType.CDATA)
        {
          MixedContent.AddStringContent(reader.ReadString());
        }

        switch (reader.LocalName)
        {
          case "SUB":
            // For <SUB>2</SUB> this adds "2", and ReadElementContentAsString moves the reader past
            // the end tag.
            Sub.Add(reader.ReadElementContentAsString());
            break;
          case "SUP":
            Sup.Add(reader.ReadElementContentAsString());
            break;
          case "TT":
            // AddNew creates the item and adds it to the list; the item reads its own content, and
            // SkipOutToNext moves the reader on before the loop checks the node type again.
            Tt tn=(Tt)this.Tt.AddNew();
            tn.ReadFromXml(reader);
            reader.SkipOutToNext();
            break;
          case "E":
            EmphasisText en=(EmphasisText)this.E.AddNew();
            en.ReadFromXml(reader);
            reader.SkipOutToNext();
            break;
          // Any other name, including an end tag, stops reading and leaves that node for the
          // caller.
          default:
            return;
        }
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      if (mixedContent!=null)
      {
        // The loop enumerates a snapshot, so changes to mixedContent while writing cannot break
        // the enumeration.
        IList<MixedContentElement> liste=new List<MixedContentElement>(mixedContent);
        foreach (MixedContentElement mixedElement in liste)
        {
          // Entries whose ArAttribute is "MixedContent" are written as bare text; every other
          // entry is wrapped in a start and end tag named by XmlElementName.
          if (mixedElement.ArAttribute!="MixedContent")
          {
            writer.WriteStartElement(mixedElement.XmlElementName());
          }
          mixedElement.WriteMixedContent(writer);
          if (mixedElement.ArAttribute!="MixedContent")
          {
            writer.WriteEndElement();
          }
        }
      }
    }
    
    #endregion Framework methods
  }
}
