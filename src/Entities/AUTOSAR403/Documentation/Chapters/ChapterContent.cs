/*
 * Holds the block content of a documentation chapter as thirteen typed child lists, plus one
 * mixed-content list that the writer walks to emit children in stored order. Each typed list is
 * reached only through a descriptor that its property creates on first use and caches in a field.
 * Each list descriptor also gets a delegate to the shared MixedContent descriptor, and every list
 * passes the same 0 and 255 arguments. ReadFromXml empties the typed lists and then adds one child
 * per recognised sibling element. WriteToXml writes the inherited content first, then each
 * mixed-content element in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
  [ContextID(101, 100, 163)]
  [Persistent]
  public class ChapterContent : ARObject, IChapterContent
  {
    /// <summary>
    /// Null until MixedContent is first read; after that the single cached instance is handed, by
    /// delegate, to every list descriptor below.
    /// </summary>
    private IMixedContentDescriptor mixedContentDescriptor;

		/// <summary>
		/// Each descriptor field stays null until its property is first read, so a loaded or copied
		/// object builds descriptors only for the lists actually touched.
		/// </summary>
		private ICreateableListDescriptor<IMsrQueryP1> msrQueryP1Descriptor;
		private ICreateableListDescriptor<IMultiLanguageParagraph> pDescriptor;
		private ICreateableListDescriptor<IMultiLanguageVerbatim> verbatimDescriptor;

		private ICreateableListDescriptor<IList> listDescriptor;
		private ICreateableListDescriptor<IDefList> defListDescriptor;
		private ICreateableListDescriptor<ILabeledList> labeledListDescriptor;
		private ICreateableListDescriptor<IMlFormula> formulaDescriptor;
		private ICreateableListDescriptor<IMlFigure> figureDescriptor;
		private ICreateableListDescriptor<INote> noteDescriptor;
		private ICreateableListDescriptor<ITraceableText> traceDescriptor;
		private ICreateableListDescriptor<IStructuredReq> structuredReqDescriptor;
		private ICreateableListDescriptor<ITable> tableDescriptor;
		private ICreateableListDescriptor<IPrms> prmsDescriptor;

		/// <summary>
		/// Backing list for MixedContent and the only list WriteToXml reads, so the order of its
		/// elements is the order children appear in the output. The descriptor reaches this field
		/// through a lambda given the owner, not by holding the list itself.
		/// </summary>
		private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
		/// <summary>
		/// Typed backing lists start empty. Field initializers run in every constructor, including
		/// the ORM-only one, so none of these is null when construction ends.
		/// </summary>
		private IList<MsrQueryP1> msrQueryP1 = new List<MsrQueryP1>();
		private IList<MultiLanguageParagraph> p = new List<MultiLanguageParagraph>();
		private IList<MultiLanguageVerbatim> verbatim = new List<MultiLanguageVerbatim>();
		private IList<List> list = new List<List>();
		private IList<DefList> defList = new List<DefList>();
		private IList<LabeledList> labeledList = new List<LabeledList>();
		private IList<MlFormula> formula = new List<MlFormula>();
		private IList<MlFigure> figure = new List<MlFigure>();
		private IList<Note> note = new List<Note>();
		private IList<TraceableText> trace = new List<TraceableText>();
		private IList<StructuredReq> structuredReq = new List<StructuredReq>();
		private IList<Table> table = new List<Table>();
		private IList<Prms> prms = new List<Prms>();

    /// <summary>
    /// Obsolete: Only ORM purposes
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected ChapterContent()
    {
    }
    
    /// <summary>
    /// Creates empty content attached to the given owner; all lists start empty and no descriptor
    /// exists yet.
    /// </summary>
    public ChapterContent(BaseElement owner) : base(owner)
    {
    }

    /// <summary>
    /// Used by CreateElementForCopy. Copying is left entirely to the base constructor with the copy
    /// protocol, and this body sets no fields, so the lists here start from their empty
    /// initializers.
    /// </summary>
    protected ChapterContent(ChapterContent source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
      : base(source, newOwner, copyProtocol)
    {
    }

    
    /// <summary>
    /// Built on first access and then cached. The accessor lambda casts its owner argument to
    /// ChapterContent, so the descriptor only works with an owner of this type; any other type
    /// throws InvalidCastException.
    /// </summary>
    [UncheckedGetter]
    public IMixedContentDescriptor MixedContent
    {
      get
      {
        if (mixedContentDescriptor == null)
        {
          MixedContentDescriptor temp = new MixedContentDescriptor("MixedContent", this, owner => ((ChapterContent)owner).mixedContent, true);
          mixedContentDescriptor = temp;
        }
        return mixedContentDescriptor;
      }
    }

	    /// <summary>
	    /// Each list property below follows one pattern, and a new list should copy it exactly. It
	    /// creates a CreateableListDescriptor on first read and caches it, passing the list name,
	    /// this owner, an accessor for the backing field, a factory that builds a new element with
	    /// the owner as its parent, an empty Checks object, true, the MixedContent accessor, and 0
	    /// and 255.
	    /// </summary>
	    public ICreateableListDescriptor<IMsrQueryP1> MsrQueryP1
    {
      get
      {
        if (msrQueryP1Descriptor == null)
        {
		      CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>.Checks checks = new CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>.Checks();
		      // The factory casts owner to BaseElement and the accessor casts it to
		      // ChapterContent, so both lambdas assume the descriptor is always called with this
		      // object as owner.
		      CreateableListDescriptor<IMsrQueryP1, MsrQueryP1> temp = new CreateableListDescriptor<IMsrQueryP1, MsrQueryP1>("MsrQueryP1", this, owner => ((ChapterContent)owner).msrQueryP1, owner => new MsrQueryP1((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          msrQueryP1Descriptor = temp;
        }
        return msrQueryP1Descriptor;
      }
    }

	    /// <summary>
	    /// Same pattern as MsrQueryP1, bound to the p field and creating MultiLanguageParagraph
	    /// elements.
	    /// </summary>
	    public ICreateableListDescriptor<IMultiLanguageParagraph> P
    {
      get
      {
        if (pDescriptor == null)
        {
		      CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>.Checks checks = new CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>.Checks();
		      CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph> temp = new CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>("P", this, owner => ((ChapterContent)owner).p, owner => new MultiLanguageParagraph((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          pDescriptor = temp;
        }
        return pDescriptor;
      }
    }

	    public ICreateableListDescriptor<IMultiLanguageVerbatim> Verbatim
    {
      get
      {
        if (verbatimDescriptor == null)
        {
		      CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks checks = new CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>.Checks();
		      CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim> temp = new CreateableListDescriptor<IMultiLanguageVerbatim, MultiLanguageVerbatim>("Verbatim", this, owner => ((ChapterContent)owner).verbatim, owner => new MultiLanguageVerbatim((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          verbatimDescriptor = temp;
        }
        return verbatimDescriptor;
      }
    }

	    /// <summary>
	    /// The element type is this namespace's List and is unrelated to
	    /// System.Collections.Generic.List, which the field initializers use for storage.
	    /// </summary>
	    public ICreateableListDescriptor<IList> List
    {
      get
      {
        if (listDescriptor == null)
        {
		      CreateableListDescriptor<IList, List>.Checks checks = new CreateableListDescriptor<IList, List>.Checks();
		      CreateableListDescriptor<IList, List> temp = new CreateableListDescriptor<IList, List>("List", this, owner => ((ChapterContent)owner).list, owner => new List((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          listDescriptor = temp;
        }
        return listDescriptor;
      }
    }

	    public ICreateableListDescriptor<IDefList> DefList
    {
      get
      {
        if (defListDescriptor == null)
        {
		      CreateableListDescriptor<IDefList, DefList>.Checks checks = new CreateableListDescriptor<IDefList, DefList>.Checks();
		      CreateableListDescriptor<IDefList, DefList> temp = new CreateableListDescriptor<IDefList, DefList>("DefList", this, owner => ((ChapterContent)owner).defList, owner => new DefList((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          defListDescriptor = temp;
        }
        return defListDescriptor;
      }
    }

	    public ICreateableListDescriptor<ILabeledList> LabeledList
    {
      get
      {
        if (labeledListDescriptor == null)
        {
		      CreateableListDescriptor<ILabeledList, LabeledList>.Checks checks = new CreateableListDescriptor<ILabeledList, LabeledList>.Checks();
		      CreateableListDescriptor<ILabeledList, LabeledList> temp = new CreateableListDescriptor<ILabeledList, LabeledList>("LabeledList", this, owner => ((ChapterContent)owner).labeledList, owner => new LabeledList((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          labeledListDescriptor = temp;
        }
        return labeledListDescriptor;
      }
    }

	    public ICreateableListDescriptor<IMlFormula> Formula
    {
      get
      {
        if (formulaDescriptor == null)
        {
		      CreateableListDescriptor<IMlFormula, MlFormula>.Checks checks = new CreateableListDescriptor<IMlFormula, MlFormula>.Checks();
		      CreateableListDescriptor<IMlFormula, MlFormula> temp = new CreateableListDescriptor<IMlFormula, MlFormula>("Formula", this, owner => ((ChapterContent)owner).formula, owner => new MlFormula((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          formulaDescriptor = temp;
        }
        return formulaDescriptor;
      }
    }

	    public ICreateableListDescriptor<IMlFigure> Figure
    {
      get
      {
        if (figureDescriptor == null)
        {
		      CreateableListDescriptor<IMlFigure, MlFigure>.Checks checks = new CreateableListDescriptor<IMlFigure, MlFigure>.Checks();
		      CreateableListDescriptor<IMlFigure, MlFigure> temp = new CreateableListDescriptor<IMlFigure, MlFigure>("Figure", this, owner => ((ChapterContent)owner).figure, owner => new MlFigure((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          figureDescriptor = temp;
        }
        return figureDescriptor;
      }
    }

	    public ICreateableListDescriptor<INote> Note
    {
      get
      {
        if (noteDescriptor == null)
        {
		      CreateableListDescriptor<INote, Note>.Checks checks = new CreateableListDescriptor<INote, Note>.Checks();
		      CreateableListDescriptor<INote, Note> temp = new CreateableListDescriptor<INote, Note>("Note", this, owner => ((ChapterContent)owner).note, owner => new Note((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          noteDescriptor = temp;
        }
        return noteDescriptor;
      }
    }

	    /// <summary>
	    /// Exposed as Trace, but backed by the trace field and creating TraceableText elements.
	    /// </summary>
	    public ICreateableListDescriptor<ITraceableText> Trace
    {
      get
      {
        if (traceDescriptor == null)
        {
		      CreateableListDescriptor<ITraceableText, TraceableText>.Checks checks = new CreateableListDescriptor<ITraceableText, TraceableText>.Checks();
		      CreateableListDescriptor<ITraceableText, TraceableText> temp = new CreateableListDescriptor<ITraceableText, TraceableText>("Trace", this, owner => ((ChapterContent)owner).trace, owner => new TraceableText((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          traceDescriptor = temp;
        }
        return traceDescriptor;
      }
    }

	    public ICreateableListDescriptor<IStructuredReq> StructuredReq
    {
      get
      {
        if (structuredReqDescriptor == null)
        {
		      CreateableListDescriptor<IStructuredReq, StructuredReq>.Checks checks = new CreateableListDescriptor<IStructuredReq, StructuredReq>.Checks();
		      CreateableListDescriptor<IStructuredReq, StructuredReq> temp = new CreateableListDescriptor<IStructuredReq, StructuredReq>("StructuredReq", this, owner => ((ChapterContent)owner).structuredReq, owner => new StructuredReq((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          structuredReqDescriptor = temp;
        }
        return structuredReqDescriptor;
      }
    }

	    public ICreateableListDescriptor<ITable> Table
    {
      get
      {
        if (tableDescriptor == null)
        {
		      CreateableListDescriptor<ITable, Table>.Checks checks = new CreateableListDescriptor<ITable, Table>.Checks();
		      CreateableListDescriptor<ITable, Table> temp = new CreateableListDescriptor<ITable, Table>("Table", this, owner => ((ChapterContent)owner).table, owner => new Table((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          tableDescriptor = temp;
        }
        return tableDescriptor;
      }
    }

	    public ICreateableListDescriptor<IPrms> Prms
    {
      get
      {
        if (prmsDescriptor == null)
        {
		      CreateableListDescriptor<IPrms, Prms>.Checks checks = new CreateableListDescriptor<IPrms, Prms>.Checks();
		      CreateableListDescriptor<IPrms, Prms> temp = new CreateableListDescriptor<IPrms, Prms>("Prms", this, owner => ((ChapterContent)owner).prms, owner => new Prms((BaseElement)owner), checks, true, owner => ((ChapterContent)owner).MixedContent, 0, 255);
          prmsDescriptor = temp;
        }
        return prmsDescriptor;
      }
    }

    /// <summary>
    /// Overridden so the base copy machinery produces a ChapterContent, via the protected copy
    /// constructor, rather than a base-typed element.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ChapterContent(this, newOwner, copyProtocol);
    }

    
    /// <summary>
    /// Clears all thirteen typed lists first, so reading the same object twice replaces its content
    /// instead of appending. The header argument is not used here. Children are read as consecutive
    /// sibling elements until a non-element node or an unknown name is reached.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
			MsrQueryP1.Clear();
			P.Clear();
			Verbatim.Clear();
			List.Clear();
			DefList.Clear();
			LabeledList.Clear();
			Formula.Clear();
			Figure.Clear();
			Note.Clear();
			Trace.Clear();
			StructuredReq.Clear();
			Table.Clear();
			Prms.Clear();

      // The loop never calls Read itself; each case must leave the reader on a later node, or the
      // same element would be added again without end. A text node or end tag ends the loop
      // because NodeType is no longer Element.
      while (reader.NodeType == XmlNodeType.Element)
      {
        // Names are matched exactly and case-sensitively. Example: siblings <P/>, <TABLE/>, <FOO/>
        // add one paragraph and one table, and then FOO reaches default, which returns with the
        // reader still on FOO.
        switch (reader.LocalName)
        {
					case "MSR-QUERY-P-1":
						// AddNew creates and stores the new child, which then reads its own
						// content through the single-argument ReadFromXml. The cast assumes the
						// created object is an ARObject. SkipOutToNext is relied on to move the
						// reader past the child, so the next pass tests the following node.
						IMsrQueryP1 msr_query_p = MsrQueryP1.AddNew();
						((ARObject)msr_query_p).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "P":
						IMultiLanguageParagraph p = P.AddNew();
						((ARObject)p).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "VERBATIM":
						IMultiLanguageVerbatim verbatim = Verbatim.AddNew();
						((ARObject)verbatim).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "LIST":
						IList list = List.AddNew();
						((ARObject)list).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "DEF-LIST":
						IDefList deflist = DefList.AddNew();
						((ARObject)deflist).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "LABELED-LIST":
						ILabeledList labeledlist = LabeledList.AddNew();
						((ARObject)labeledlist).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "FORMULA":
						IMlFormula formula = Formula.AddNew();
						((ARObject)formula).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "FIGURE":
						IMlFigure figure = Figure.AddNew();
						((ARObject)figure).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "NOTE":
						INote note = Note.AddNew();
						((ARObject)note).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "TRACE":
						ITraceableText trace = Trace.AddNew();
						((ARObject)trace).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "STRUCTURED-REQ":
						IStructuredReq structuredreq = StructuredReq.AddNew();
						((ARObject)structuredreq).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "TABLE":
						ITable table = Table.AddNew();
						((ARObject)table).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
					case "PRMS":
						IPrms prms = Prms.AddNew();
						((ARObject)prms).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						break;
						
          // An unrecognised element is not consumed. The method returns with the reader positioned
          // on it, leaving it for the caller.
          default:
            return;
        }
      }
    }

    /// <summary>
    /// Writes inherited content first, then the children. Output order comes solely from
    /// mixedContent, not from the thirteen typed lists, so a child present in a typed list but not
    /// in mixedContent is not written by this method.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);

      // When the list is null, only the inherited content is written.
      if (mixedContent != null)
      {			
        foreach(MixedContentElement element in mixedContent)
        {
          // Elements whose ArAttribute is exactly "MixedContent" are written with no wrapper.
          // Every other element is wrapped in a start tag named by XmlElementName. The end-tag
          // check below repeats the same test, so start and end tags stay paired.
          if (element.ArAttribute != "MixedContent")
          {
            writer.WriteStartElement(element.XmlElementName());
          }

          // Writes the element's own content between the optional wrapper tags. For a wrapped
          // element, that content ends up nested inside the start tag written above.
          XmlReaderHelper.WriteMixedContent(element, writer);

          if (element.ArAttribute != "MixedContent")
          {
            writer.WriteEndElement();
          }
        }
      }
    }
  }
}
