/*
 * A persistent AUTOSAR documentation element that holds an ordered mixed-content list in which two
 * kinds of child topic can appear. The Topic1 and MsrQueryTopic1 descriptors each have their own
 * backing list, and both are linked to the shared MixedContent descriptor. ReadFromXml clears both
 * topic lists and then reads consecutive TOPIC-1 and MSR-QUERY-TOPIC-1 children. WriteToXml writes
 * the base data and then walks the mixed-content entries in order.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
  [ContextID(101, 100, 201)]
  [Persistent]
  public class TopicOrMsrQuery : ARObject, ITopicOrMsrQuery
  {
    /// <summary>
    /// Only this list is walked by WriteToXml, so it alone decides output order; topic1 and
    /// msrQueryTopic1 are not read when writing.
    /// </summary>
    private IList<MixedContentElement> mixedContent = (IList<MixedContentElement>) new List<MixedContentElement>();
    private IList<Topic1> topic1 = (IList<Topic1>) new List<Topic1>();
    private IList<MsrQueryTopic1> msrQueryTopic1 = (IList<MsrQueryTopic1>) new List<MsrQueryTopic1>();
    /// <summary>
    /// The descriptors stay null until their property is first read, and are then cached for later
    /// calls.
    /// </summary>
    private IMixedContentDescriptor mixedContentDescriptor;
    private ICreateableListDescriptor<ITopic1> topic1Descriptor;
    private ICreateableListDescriptor<IMsrQueryTopic1> msrQueryTopic1Descriptor;

    [Obsolete("Only ORM purposes")]
    protected TopicOrMsrQuery()
    {
    }

    public TopicOrMsrQuery(BaseElement owner)
      : base(owner)
    {
    }

    protected TopicOrMsrQuery(TopicOrMsrQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base((ARObject) source, newOwner, copyProtocol)
    {
    }

    [UncheckedGetter]
    public IMixedContentDescriptor MixedContent
    {
      get
      {
        // The lambda reaches the list through the owner argument passed to it, not through a
        // captured reference.
        if (this.mixedContentDescriptor == null)
          this.mixedContentDescriptor = (IMixedContentDescriptor) new MixedContentDescriptor("MixedContent", (BaseElement) this, (Func<BaseElement, IList<MixedContentElement>>) (owner => ((TopicOrMsrQuery) owner).mixedContent), true);
        return this.mixedContentDescriptor;
      }
    }

    /// <summary>
    /// The arguments are the backing-list accessor, a factory that creates a Topic1 owned by this
    /// element, default checks, a link to MixedContent, and the bounds 0 and byte.MaxValue (255).
    /// </summary>
    public ICreateableListDescriptor<ITopic1> Topic1 => this.topic1Descriptor ?? (ICreateableListDescriptor<ITopic1>) (this.topic1Descriptor = (ICreateableListDescriptor<ITopic1>) new CreateableListDescriptor<ITopic1, Topic1>("Topic1", (BaseElement) this, (Func<BaseElement, IList<Topic1>>) (owner => ((TopicOrMsrQuery) owner).topic1), (Func<BaseElement, Topic1>) (owner => new Topic1((BaseElement) (TopicOrMsrQuery) owner)), new CreateableListDescriptor<ITopic1, Topic1>.Checks(), true, (Func<BaseElement, IMixedContentDescriptor>) (owner => ((TopicOrMsrQuery) owner).MixedContent), 0, (int) byte.MaxValue));

    public ICreateableListDescriptor<IMsrQueryTopic1> MsrQueryTopic1 => this.msrQueryTopic1Descriptor ?? (ICreateableListDescriptor<IMsrQueryTopic1>) (this.msrQueryTopic1Descriptor = (ICreateableListDescriptor<IMsrQueryTopic1>) new CreateableListDescriptor<IMsrQueryTopic1, MsrQueryTopic1>("MsrQueryTopic1", (BaseElement) this, (Func<BaseElement, IList<MsrQueryTopic1>>) (owner => ((TopicOrMsrQuery) owner).msrQueryTopic1), (Func<BaseElement, MsrQueryTopic1>) (owner => new MsrQueryTopic1((BaseElement) (TopicOrMsrQuery) owner)), new CreateableListDescriptor<IMsrQueryTopic1, MsrQueryTopic1>.Checks(), true, (Func<BaseElement, IMixedContentDescriptor>) (owner => ((TopicOrMsrQuery) owner).MixedContent), 0, (int) byte.MaxValue));

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => (BaseElement) new TopicOrMsrQuery(this, newOwner, copyProtocol);

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // Clearing first makes a second read replace the existing children instead of appending to
      // them.
      this.Topic1.Clear();
      this.MsrQueryTopic1.Clear();
      // For example, the sequence TOPIC-1, TOPIC-1, MSR-QUERY-TOPIC-1, then any other element adds
      // three children and leaves the reader on that fourth element for the caller.
      while (reader.NodeType == XmlNodeType.Element)
      {
        string localName = reader.LocalName;
        if (localName != null)
        {
          if (!(localName == "TOPIC-1"))
          {
            if (!(localName == "MSR-QUERY-TOPIC-1"))
              break;
            ((ARObject) this.MsrQueryTopic1.AddNew()).ReadFromXml(reader);
            // The next loop test expects the reader to be on the node after this child.
            XmlReaderHelper.SkipOutToNext(reader);
            continue;
          }
          ((ARObject) this.Topic1.AddNew()).ReadFromXml(reader);
          XmlReaderHelper.SkipOutToNext(reader);
          continue;
        }
        break;
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      if (this.mixedContent != null)
      {
        foreach (MixedContentElement mixedContent in this.mixedContent)
        {
          // Entries tagged "MixedContent" are written bare, while every other entry is wrapped in
          // start and end tags named by XmlElementName.
          if (mixedContent.ArAttribute != "MixedContent")
            writer.WriteStartElement(mixedContent.XmlElementName());
          XmlReaderHelper.WriteMixedContent(mixedContent, writer);
          if (mixedContent.ArAttribute != "MixedContent")
            writer.WriteEndElement();
        }
      }
    }
  }
}
