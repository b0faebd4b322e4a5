using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ExternalHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements {
  /// <summary>Defines the semantics of a block of textual description and the presentation of these enclosing text 
  /// fragments. The TRACEABLE-TEXT has an optional VARIATION-POINT which can be used to express variable content within 
  /// one of the enclosing TEXT-ELEMENTS. </summary>
  /// <remarks>
  /// <para><b>AUTOSAR name:</b> D:SWS_Documentation_04181</para>
  /// </remarks>
  /// <requirements>
  /// RS Documentation      RS_Doc_5410, RS_Doc_7129 </requirements>
  [ContextID(101, 100, 187)]
  [Persistent]
  public class TraceableText : TraceReferrable, ITraceableText {
    #region Fields (Deliberately hidden!...)

    private DocumentationBlock documentationBlock;
    private ICreateablePropertyDescriptor<IDocumentationBlock> documentationBlockDescriptor;
    private VariationPoint variationPoint;
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
    private string si;
    private IPrimitiveDescriptor<string> siDescriptor;
    private string view;
    private IPrimitiveDescriptor<string> viewDescriptor;
    private ChapterEnumBreakEnum break_;
    private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
    private KeepWithPreviousEnum keepWithPrevious;
    private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;


    #endregion // Fields (Deliberately hidden!...)
    #region Persistence-------------------------


    /// <summary>ORM ONLY! Constructor <b>mustn't</b> be used!</summary>
    [Obsolete("Only ORM purposes")]
    protected TraceableText() {}


    #endregion-----------------------------------
    #region Construction and copying-------------
    /// <summary>AutoSAR Constructor. This Constructor mustn't be used!</summary>
    public TraceableText(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {}

    /// <summary>
    /// This base name is passed to ElementNameHelper.CreateNewDefaultName along with the owner to
    /// form the default name of a new instance.
    /// </summary>
    private static string DefaultName {
      get {
        string name = "TraceableText";
        return name;
      }
    }

    /// <summary>Constructor. Creates a new object with the given name and owner.</summary>
    /// <param name="name">the name of the created object</param>
    /// <param name="owner">the owner of the created object</param>
    public TraceableText(string name, BaseElement owner)
      : base(name, owner) {}


    /// <summary>Copy Constructor.</summary>
    protected TraceableText(TraceableText source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol) {}


    #endregion-----------------------------------
    #region Properties--------------------------

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock {
      get {
        // The descriptor is created lazily and cached, so every caller shares one instance per
        // object. Accessors go through the owner argument rather than this, so the delegates work
        // on whichever instance the descriptor is given.
        return documentationBlockDescriptor ??
               (documentationBlockDescriptor =
                new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                  "DocumentationBlock", this, owner => ((TraceableText) owner).documentationBlock,
                  (owner, value) => { ((TraceableText) owner).documentationBlock = value; },
                  owner => new DocumentationBlock((TraceableText) owner), new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks {},
                  true, false));
      }
    }


    /// <summary>
    /// Optionally refers to a VARIATION-POINT. Only if this is present, textual 
    /// variation can occur inside one of the TEXT-ELEMENTS.
    /// </summary>
    /// <requirements>RS Documentation      RS_Doc_7129 (ARIF), RS_Doc_5451 (ARIF), RS_Doc_7548 (ARIF)</requirements>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
      get {
        // Same lazy, cached descriptor pattern as DocumentationBlock; the factory creates the
        // variation point with this object as its owner.
        return variationPointDescriptor ??
               (variationPointDescriptor =
                new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                  "VariationPoint", this, owner => ((TraceableText) owner).variationPoint,
                  (owner, value) => { ((TraceableText) owner).variationPoint = value; },
                  owner => new VariationPoint((TraceableText) owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks {},
                  true, false));
      }
    }


    /// <summary>
    /// The SI (Service Identifier) gives the access path to the project's service implementation.  
    ///  It needs to consist of the MSR-SERVICE nodes which can be reached from the LIBRARY of this project plus an optional DOCUMENTATION-ROOT link to the 
    /// documentation.  
    /// Example: "/doc_root/h/pstring.fm" 
    /// The MSR-SERVICE nodes MUST be separated by a "/" in the access path. 
    /// The DOCUMENTATION-ROOT MUST be separated by a "&" whenever any of the access path specifications is part of it. With all three access type 
    /// specifications the MSR-SERVICE nodes are separated by a "/", but the MSR-SERVICE nodes are separated from the DOCUMENTATION-ROOT by "&".  
    /// 
    /// With no rights identifier the access to the SERVICE-EXPLANATION is closed. With the rights identifier 1 it is open for consultation. With the rights identifier 
    /// 2 it is open for modification.  
    ///  
    /// Use the service-query to designate a heading located in an SGML or XML document: 
    /// file[click,o]/ascending_order_sort/usage: 
    /// used for getting the user to double click on an ascending order usage heading 
    /// 
    /// usage.xml 
    ///  
    /// <USAGE> 
    ///  <SECTION> 
    ///   <TITLE service= file[click,o]/ascending_order_sort/usage">usage</TITLE> 
    ///   <NODE> 
    ///    <TITLE> RogueService Usage</TITLE> 
    ///   </NODE> 
    ///  </SECTION> 
    /// </USAGE> 
    /// 
    /// 
    /// The ASAM-AE-XML Support Packages at www.asam.net provide rules how to generate these strings.  
    /// Example:  
    /// &c:/example/documentation/&0&1&example.xml&2.1.2.3.4& 
    /// 
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> Si {
      get {
        // The only check on SI is a length limit set by the normal database column size, so values
        // longer than the column are reported by the check.
        return siDescriptor ??
               (siDescriptor =
                new PrimitiveDescriptor<string>("Si", this, owner => ((TraceableText) owner).si,
                                                (owner, value) => { ((TraceableText) owner).si = value; },
                                                new PrimitiveDescriptor<string>.Checks {(owner, value)=> ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal),},
                                                true, false));
      }
    }


    /// <summary>
    /// Viewable name of the SERVICE-EXPLANATION specified by the si attribute. Replaced by the AUTOSAR root file name or the table caption. May be overwritten by 
    /// the user for a different viewable name.  
    /// E.g.:pstring Standard OSEK Extension - report of implementation tool Version 2.3.1 (g3/o.62).  
    /// 
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> View {
      get {
        // VIEW must match the pattern and also fit the column. The pattern is fully optional, so
        // an empty string passes it; otherwise it takes words of letters and underscores, each
        // optionally prefixed by '-', separated by one or more spaces, e.g. "-abc def_x".
        return viewDescriptor ??
               (viewDescriptor =
                new PrimitiveDescriptor<string>("View", this, owner => ((TraceableText) owner).view,
                                                (owner, value) => { ((TraceableText) owner).view = value; },
                                                new PrimitiveDescriptor<string>.Checks {
                                                                                          (owner, value)=> ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"),
                                                                                        (owner, value)=> ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal),},
                                                true,
                                                false));
      }
    }


    /// <valuelist><valueitem><shortname>_</shortname> <definition>a break before and after the textual element MUST be
    /// introduced. A break after the argument is interpreted to include a blank line and new start of the text. A break
    /// before the argument is interpreted to include a new start (line break) of the text.</definition> <comments> <para> </para>
    /// </comments> </valueitem><valueitem><shortname>BREAK</shortname> <definition>a break before and after the
    /// textual element MUST be introduced. A break after the argument is interpreted to include a blank line and new
    /// start of the text. A break before the argument is interpreted to include a new start (line break) of the text.</definition>
    /// <comments> <para> </para> </comments> </valueitem><valueitem><shortname>NO-BREAK</shortname> <definition>no
    /// break before and after the textual element is introduced.</definition> <comments> <para> </para> </comments>
    /// </valueitem></valuelist>
    [UncheckedGetter]
    public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ {
      get {
        return break_Descriptor ??
               (break_Descriptor =
                new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => ((TraceableText) owner).break_,
                                                              (owner, value) => { ((TraceableText) owner).break_ = value; },
                                                              new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks {},
                                                              true, false));
      }
    }


    /// <valuelist><valueitem><shortname>KEEP</shortname> <definition>the textual semantics of the referred text
    /// element is such that it MUST be kept on the same page as the one that is preceding it.</definition> <comments>
    /// <para> </para> </comments> </valueitem><valueitem><shortname>NO-KEEP</shortname> <definition>the textual
    /// semantics of the referred text element does not force to place the referred textual semantic on the same page of
    /// the precding semantic.</definition> <comments> <para> </para> </comments> </valueitem></valuelist>
    [UncheckedGetter]
    public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious {
      get {
        return keepWithPreviousDescriptor ??
               (keepWithPreviousDescriptor =
                new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this,
                                                              owner => ((TraceableText) owner).keepWithPrevious,
                                                              (owner, value) => { ((TraceableText) owner).keepWithPrevious = value; },
                                                              new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks {},
                                                              true, false));
      }
    }


    #endregion------------------------------------
    #region Copying-----------------------------

    /// <summary>Creates a copy of this Element, but does not add it to the owner.</summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
      // The copy goes through the protected copy constructor, which only forwards to the base; the
      // fields declared here are not copied by this class's own code.
      return new TraceableText(this, newOwner, copyProtocol);
    }

    #endregion-------------------------------

    #region Xml

    #region XML-Read

    /// <summary>Reads the content of the object of a given type from XML.</summary>
    /// <param name="reader">specifies an XML reader.</param>
    /// <param name="header">Contains information about the parser and the corresponding XML file.</param>
    /// <remarks>Only called by <b>ReadFromXML</b> mechanism.</remarks>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
      // IsEmptyElement must be captured before the base read, because the base read moves the
      // reader off the start tag and the flag would then no longer describe this element.
      bool isEmptyElement = reader.IsEmptyElement;

      // Read attributes of base class
      base.ReadFromXml(reader, header);
      // An empty element carries no documentation block, so the whole object is deleted instead of
      // being left in the model with no content; the base attributes are read first because the
      // reader is still positioned on the start tag.
      if (isEmptyElement) {
        Delete();
        return;
      }

      // The documentation block is mandatory content, so it is created on demand before reading;
      // it is read unconditionally, which assumes it comes first among the child elements.
      if (DocumentationBlock.Value == null) {
        DocumentationBlock.SetNew();
      }
      DocumentationBlock.Value.ReadFromXml(reader);
      // The variation point is optional and follows the documentation block; when it is absent
      // from the input, an existing one is cleared so that a re-read into an existing object does
      // not keep stale content.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
        // An existing variation point is reused rather than replaced, so its identity in the
        // database is kept across re-reads.
        ARObject newObject = (ARObject) VariationPoint.Value ?? (ARObject) VariationPoint.SetNew();
        newObject.ReadFromXml(reader);
        // The variation point is read from inside its wrapper element, so the reader must be moved
        // past the closing VARIATION-POINT tag before the next sibling is read.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (VariationPoint.Value != null) {
        VariationPoint.Clear();
      }
    }

    /// <summary>Reads the attributes of the object from Xml.</summary>
    /// <param name="reader">specifies an XML reader.</param>
    public override void ReadXmlAttributes(XmlReader reader) {
      base.ReadXmlAttributes(reader);

      // ATTRIBUTE: si
      Si.Set(null);
      if (reader.MoveToAttribute("SI")) {
        Si.Set(reader.Value);
      }

      // ATTRIBUTE: view
      View.Set(null);
      if (reader.MoveToAttribute("VIEW")) {
        View.Set(reader.Value);
      }

      // ATTRIBUTE: break
      Break_.Set(ChapterEnumBreakEnum.SOMETHING_NOT_SET);
      if (reader.MoveToAttribute("BREAK")) {
        switch (reader.Value) {
          case "BREAK":
            Break_.Set(ChapterEnumBreakEnum.BREAK);
            break;
          case "NO-BREAK":
            Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
            break;
          default:
            break;
        }
      }

      // ATTRIBUTE: keepWithPrevious
      KeepWithPrevious.Set(KeepWithPreviousEnum.SOMETHING_NOT_SET);
      if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS")) {
        switch (reader.Value) {
          case "KEEP":
            KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
            break;
          case "NO-KEEP":
            KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
            break;
          default:
            break;
        }
      }
    }

    /// <summary> Reads the attributes of the object from Xml.</summary>
    /// <param name="attributes">Wraps access to Xml attributes.</param>
    protected override void ReadXmlAttributes(Dictionary<string, string> attributes) {
      base.ReadXmlAttributes(attributes);

      // ATTRIBUTE: si
      Si.Set(null);
      if (attributes.TryGetValue("SI", out string si)) {
        Si.Set(si);
      }

      // ATTRIBUTE: view
      View.Set(null);
      if (attributes.TryGetValue("VIEW", out string view)) {
        View.Set(view);
      }

      // ATTRIBUTE: break
      Break_.Set(ChapterEnumBreakEnum.SOMETHING_NOT_SET);
      if (attributes.TryGetValue("BREAK", out string break_)) {
        switch (break_) {
          case "BREAK":
            Break_.Set(ChapterEnumBreakEnum.BREAK);
            break;
          case "NO-BREAK":
            Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
            break;
          default:
            break;
        }
      }

      // ATTRIBUTE: keepWithPrevious
      KeepWithPrevious.Set(KeepWithPreviousEnum.SOMETHING_NOT_SET);
      if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out string keepWithPrevious)) {
        switch (keepWithPrevious) {
          case "KEEP":
            KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
            break;
          case "NO-KEEP":
            KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
            break;
          default:
            break;
        }
      }
    }

    #endregion

    #region XML-Write

    /// <summary>
    /// Writes the object to the XML stream including all elements and descendents. It is used by the LIB-WriteRead-Mechanism.
    /// </summary>
    /// <param name="writer">Wiriting interface of objects.</param>
    public override void WriteToXml(XmlWriter writer) {
      base.WriteToXml(writer);

      // CHILD: documentationBlock
      if (this.DocumentationBlock.Value != null) {
        // The documentation block writes its own elements without a wrapper, and it must come
        // before the variation point because the reader expects that order.
        this.DocumentationBlock.Value.WriteToXml(writer);
      }

      // CHILD: VariationPoint
      if (VariationPoint.Value != null) {
        // The variation point writes only its content, so the wrapper element is written here;
        // this matches the read side, which expects a VARIATION-POINT element around it.
        writer.WriteStartElement("VARIATION-POINT");
        VariationPoint.Value.WriteToXml(writer);
        writer.WriteEndElement();
      }
    }

    /// <summary>Write attributes to the file.</summary>
    protected override void WriteAttributesToXml(XmlWriter writer) {
      base.WriteAttributesToXml(writer);

      // ATTRIBUTE: si
      if (!String.IsNullOrEmpty(Si.Value)) {
        writer.WriteAttributeString("SI", Si.Value);
      }

      // ATTRIBUTE: view
      if (!String.IsNullOrEmpty(View.Value)) {
        writer.WriteAttributeString("VIEW", View.Value);
      }

      // ATTRIBUTE: break
      switch (Break_.Value) {
        case ChapterEnumBreakEnum.BREAK:
          writer.WriteAttributeString("BREAK", "BREAK");
          break;
        case ChapterEnumBreakEnum.NO_BREAK:
          writer.WriteAttributeString("BREAK", "NO-BREAK");
          break;
      }

      // ATTRIBUTE: keepWithPrevious
      switch (KeepWithPrevious.Value) {
        case KeepWithPreviousEnum.KEEP:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
          break;
        case KeepWithPreviousEnum.NO_KEEP:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
          break;
      }
    }

    #endregion

    #endregion
  }
}
