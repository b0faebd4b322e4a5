/*
 * Checks the text model of an AUTOSAR documentation element: one Documentation in package Doc
 * carries paragraphs with inline markup in two languages, verbatim text, tables, lists, notes,
 * figures, formulas, queries, traces, requirements, parameters and chapters. The load test walks
 * into that tree and then requires the written text to match the input. The token test checks
 * which values two attributes accept, and the copy test duplicates the whole package and checks
 * that the copy points to its own element. Each test loads the text into a fresh Project disposed
 * at its end.
 */
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class DocumentationTests
  {
    /// <summary>
    /// The XREF points at /Doc/Manual itself, which the copy test relies on; the VERBATIM text uses
    /// xml:space preserve and keeps two leading spaces, a line break and four more spaces.
    /// </summary>
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>Doc</SHORT-NAME><ELEMENTS>" +
      "<DOCUMENTATION><SHORT-NAME>Manual</SHORT-NAME>" +
      "<DESC><L-2 L=\"EN\">Use <TT TYPE=\"SGML-TAG\">x</TT> and <E TYPE=\"BOLD\">y</E><SUP>2</SUP> <XREF><REFERRABLE-REF DEST=\"DOCUMENTATION\">/Doc/Manual</REFERRABLE-REF></XREF><BR/>end</L-2></DESC>" +
      "<ANNOTATIONS><ANNOTATION><ANNOTATION-ORIGIN>review</ANNOTATION-ORIGIN><ANNOTATION-TEXT><P><L-1 L=\"EN\">ok</L-1></P></ANNOTATION-TEXT></ANNOTATION></ANNOTATIONS>" +
      "<CONTEXTS><DOCUMENTATION-CONTEXT><SHORT-NAME>Ctx</SHORT-NAME><IDENTIFIABLE-REF DEST=\"DOCUMENTATION\">/Doc/Manual</IDENTIFIABLE-REF></DOCUMENTATION-CONTEXT></CONTEXTS>" +
      "<DOCUMENTATION-CONTENT>" +
      "<P><L-1 L=\"EN\">Para <TT TYPE=\"SGML-TAG\">x</TT> and <E TYPE=\"BOLD\">y</E><SUP>2</SUP> <XREF><REFERRABLE-REF DEST=\"DOCUMENTATION\">/Doc/Manual</REFERRABLE-REF></XREF><BR/>end</L-1><L-1 L=\"DE\">Absatz</L-1></P>" +
      "<P><L-1 L=\"EN\">H<SUB>2</SUB>O<FT>note</FT><IE>term<SUP>i</SUP></IE><XREF-TARGET><SHORT-NAME>Anchor</SHORT-NAME></XREF-TARGET>" +
      "<TRACE-REF DEST=\"TRACEABLE-TEXT\">/Doc/Manual/Tr</TRACE-REF><STD><SHORT-NAME>Iso</SHORT-NAME><SUBTITLE>Road vehicles</SUBTITLE><DATE>2018-12-01T00:00:00Z</DATE></STD>" +
      "<XDOC><SHORT-NAME>Spec</SHORT-NAME><NUMBER>42</NUMBER><URL>http://x/spec</URL></XDOC><XFILE><SHORT-NAME>File</SHORT-NAME><URL>file.txt</URL><TOOL>vi</TOOL></XFILE>.</L-1></P>" +
      "<VERBATIM><L-5 L=\"EN\" xml:space=\"preserve\">  a\n    b</L-5></VERBATIM>" +
      "<TABLE><TABLE-CAPTION><SHORT-NAME>Tab</SHORT-NAME></TABLE-CAPTION><TGROUP COLS=\"2\"><COLSPEC COLNAME=\"c1\"/><TBODY><ROW><ENTRY><P><L-1 L=\"EN\">cell</L-1></P></ENTRY><ENTRY><P><L-1 L=\"EN\">cell2</L-1></P></ENTRY></ROW></TBODY></TGROUP></TABLE>" +
      "<LIST TYPE=\"NUMBER\"><ITEM><P><L-1 L=\"EN\">one</L-1></P></ITEM></LIST>" +
      "<DEF-LIST><DEF-ITEM><SHORT-NAME>Term</SHORT-NAME><DEF><P><L-1 L=\"EN\">meaning</L-1></P></DEF></DEF-ITEM></DEF-LIST>" +
      "<LABELED-LIST><INDENT-SAMPLE ITEM-LABEL-POS=\"NO-NEWLINE\"><L-2 L=\"EN\">xx</L-2></INDENT-SAMPLE><LABELED-ITEM><ITEM-LABEL><L-2 L=\"EN\">a</L-2></ITEM-LABEL><P><L-1 L=\"EN\">first</L-1></P></LABELED-ITEM></LABELED-LIST>" +
      "<NOTE NOTE-TYPE=\"HINT\"><LABEL><L-4 L=\"EN\">Hint</L-4></LABEL><P><L-1 L=\"EN\">careful</L-1></P></NOTE>" +
      "<FIGURE FRAME=\"ALL\"><FIGURE-CAPTION><SHORT-NAME>Fig</SHORT-NAME></FIGURE-CAPTION><L-GRAPHIC L=\"EN\"><GRAPHIC FILENAME=\"a.png\" FIT=\"AS-IS\" NOTATION=\"PNG\"/></L-GRAPHIC></FIGURE>" +
      "<FORMULA><FORMULA-CAPTION><SHORT-NAME>Form</SHORT-NAME></FORMULA-CAPTION><TEX-MATH><L-10 L=\"EN\" xml:space=\"preserve\">a^2</L-10></TEX-MATH></FORMULA>" +
      "<MSR-QUERY-P-2><MSR-QUERY-PROPS><MSR-QUERY-NAME>q</MSR-QUERY-NAME><MSR-QUERY-ARG SI=\"key\">v</MSR-QUERY-ARG></MSR-QUERY-PROPS><MSR-QUERY-RESULT-P-2><P><L-1 L=\"EN\">r</L-1></P></MSR-QUERY-RESULT-P-2></MSR-QUERY-P-2>" +
      "<TRACE><SHORT-NAME>Tr</SHORT-NAME><P><L-1 L=\"EN\">traced</L-1></P></TRACE>" +
      "<STRUCTURED-REQ><SHORT-NAME>Req</SHORT-NAME><TRACE-REFS><TRACE-REF DEST=\"TRACEABLE-TEXT\">/Doc/Manual/Tr</TRACE-REF></TRACE-REFS><ISSUED-BY>me</ISSUED-BY>" +
      "<DESCRIPTION><P><L-1 L=\"EN\">shall</L-1></P></DESCRIPTION><APPLIES-TO-DEPENDENCIES><APPLIES-TO>CP</APPLIES-TO></APPLIES-TO-DEPENDENCIES></STRUCTURED-REQ>" +
      "<PRMS><LABEL><L-4 L=\"EN\">Prm</L-4></LABEL><PRM><SHORT-NAME>speed</SHORT-NAME><PRM-CHAR><MIN>0</MIN><TYP>5</TYP><MAX>10.5</MAX></PRM-CHAR></PRM></PRMS>" +
      "<CHAPTER><SHORT-NAME>Intro</SHORT-NAME><MSR-QUERY-P-1><MSR-QUERY-PROPS><MSR-QUERY-NAME>p1</MSR-QUERY-NAME></MSR-QUERY-PROPS><MSR-QUERY-RESULT-P-1><P><L-1 L=\"EN\">r1</L-1></P></MSR-QUERY-RESULT-P-1></MSR-QUERY-P-1>" +
      "<TOPIC-1><SHORT-NAME>T1</SHORT-NAME><P><L-1 L=\"EN\">topic</L-1></P></TOPIC-1>" +
      "<MSR-QUERY-TOPIC-1><MSR-QUERY-PROPS><MSR-QUERY-NAME>t</MSR-QUERY-NAME></MSR-QUERY-PROPS><MSR-QUERY-RESULT-TOPIC-1><TOPIC-1><SHORT-NAME>QT</SHORT-NAME></TOPIC-1></MSR-QUERY-RESULT-TOPIC-1></MSR-QUERY-TOPIC-1></CHAPTER>" +
      "<MSR-QUERY-CHAPTER><MSR-QUERY-PROPS><MSR-QUERY-NAME>c</MSR-QUERY-NAME></MSR-QUERY-PROPS><MSR-QUERY-RESULT-CHAPTER><CHAPTER><SHORT-NAME>QC</SHORT-NAME></CHAPTER></MSR-QUERY-RESULT-CHAPTER></MSR-QUERY-CHAPTER>" +
      "</DOCUMENTATION-CONTENT></DOCUMENTATION>" +
      "</ELEMENTS></AR-PACKAGE>";

    [Fact]
    public void LoadAndWriteBackKeepsDocumentation()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        var manual = (IDocumentation)root.ArPackages.Single().Elements.Single();
        IChapterContent content = manual.DocumentationContent.Value.ChapterContent.Value;
        // The first paragraph holds the English text first and the German text last.
        ILParagraph english = content.P.First().L1.First();
        Assert.Equal(LEnum.En, english.L.Value);
        Assert.Equal(LEnum.De, content.P.First().L1.Last().L.Value);
        // Mixed content keeps text runs and inline elements in document order. Entries with a
        // model object, and SUP entries, which are plain strings marked by their ArAttribute, are
        // shown by XML name; the rest are shown by their text.
        Assert.Equal(new[] { "Para ", "TT", " and ", "E", "SUP", " ", "XREF", "BR", "end" },
          english.MixedContent.MixedContentElements.Select(e => e.BaseElement != null || e.ArAttribute == "Sup" ? e.XmlElementName() : e.StringElement));
        Assert.Equal("x", english.Tt.Single().Value.Value);
        Assert.Equal(EEnum.Bold, english.E.Single().Type.Value);
        // SUP content comes back as a plain string, not an object.
        Assert.Equal("2", english.Sup.Single());
        // The XREF resolves to the documentation element that contains it.
        Assert.Same(manual, english.Xref.Single().ReferrableRef.Value);
        ILVerbatim verbatim = content.Verbatim.Single().L5.Single();
        // Verbatim whitespace stays exactly as written, in one string element.
        Assert.Equal("  a\n    b", verbatim.MixedContent.MixedContentElements.Single().StringElement);
        Assert.Equal(2, content.Table.Single().Tgroup.Single().Tbody.Value.Row.Single().Entry.Count());
        // Single succeeds because the chapter inside MSR-QUERY-CHAPTER is not in this list, only
        // the CHAPTER placed directly in the content.
        IChapter chapter = manual.DocumentationContent.Value.ChapterOrMsrQuery.Value.Chapter.Single();
        // Likewise only T1 counts as a topic here, not QT from the query result.
        Assert.Equal("T1", chapter.TopicOrMsrQuery.Value.Topic1.Single().ShortName.Value);

        // The written text must equal the input after normalization, which covers all the elements
        // not asserted above.
        string written = TestModel.Write(root);
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(Packages)), TestModel.Normalize(written));
      }
    }

    /// <summary>
    /// The paragraph's Si accepts a space-separated list of tokens, so key other.1 passes, while
    /// the TT type accepts only a single token; a comma fails both. Only the IsValid flag of each
    /// TrySet result is compared.
    /// </summary>
    [Theory]
    [InlineData("SGML-TAG", true, true)]
    [InlineData("key other.1", true, false)]
    [InlineData("a,b", false, false)]
    public void NameTokensAreCheckedOnParagraphsAndTechnicalTerms(string value, bool asTokens, bool asToken)
    {
      using (var project = new Project())
      {
        var manual = (IDocumentation)TestModel.Load(project, Packages).ArPackages.Single().Elements.Single();
        IMultiLanguageParagraph paragraph = manual.DocumentationContent.Value.ChapterContent.Value.P.First();
        Assert.Equal(asTokens, paragraph.Si.TrySet(value).IsValid);
        Assert.Equal(asToken, paragraph.L1.First().Tt.Single().Type.TrySet(value).IsValid);
      }
    }

    [Fact]
    public void DeepCopyKeepsTheMixedContentAndRetargetsTheXref()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        ICloneProtocol protocol = null;
        // AddCopy duplicates the package into the same list; the protocol starts as null and is
        // passed by reference.
        IARPackage copy = ((ListDescriptor<IARPackage, ARPackage>)root.ArPackages).AddCopy(root.ArPackages.Single(), ref protocol, true);
        var manual = (IDocumentation)copy.Elements.Single();
        // The copied XREF points to the copied manual, not the original.
        Assert.Same(manual, manual.DocumentationContent.Value.ChapterContent.Value.P.First().L1.First().Xref.Single().ReferrableRef.Value);

        // Whitespace is preserved on parse, so the verbatim text is compared as written; the first
        // AR-PACKAGE is the original, the second the copy.
        XElement[] packages = XElement.Parse(TestModel.Normalize(TestModel.Write(root)), LoadOptions.PreserveWhitespace).Descendants(XName.Get("AR-PACKAGE", TestModel.Namespace)).ToArray();
        // Any UUID attributes on the copy are removed, and its name CopyOf_Doc, which also appears
        // in its reference paths, is mapped back, so nothing else may differ.
        packages[1].DescendantsAndSelf().Attributes("UUID").Remove();
        Assert.Equal(packages[0].ToString(), packages[1].ToString().Replace("CopyOf_Doc", "Doc"));
      }
    }
  }
}
