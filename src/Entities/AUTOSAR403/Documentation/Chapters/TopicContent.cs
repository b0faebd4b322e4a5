/*
 * Holds a content block as twelve persisted lists: eleven each hold one kind of child element, and
 * one list of MixedContentElement items is what gets written back out. Each public property builds
 * its descriptor on first use and caches it. The descriptor reads its list through that field's
 * static accessor, creates new elements owned by this object, and is handed the shared
 * MixedContent descriptor. ReadFromXml clears the eleven lists and consumes sibling child elements
 * by name. WriteToXml emits the base content, then walks the mixed content list in order. Every
 * field access goes through the Telerik OpenAccess state manager when one is attached, using slot
 * numbers offset by ARObject's field count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.CopyProtocolImplementations;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Exceptions;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Utils;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
   /// <summary>
   /// Persistent entity deriving from ARObject; the attribute arguments are used as they stand. The
   /// twelve private list fields are the persisted state. The twelve descriptor fields are
   /// per-instance caches created on first property access and are not among the fields registered
   /// in the static constructor.
   /// </summary>
   [global::Telerik.OpenAccess.Persistent]
   [ContextID(101, 100, 166)]
   public class TopicContent : ARObject, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.ITopicContent
   {
      /// <summary>
      /// Cached descriptor for MixedContent. It is null until the property is first read;
      /// afterwards the same instance is returned for the life of the object.
      /// </summary>
      private IMixedContentDescriptor mixedContentDescriptor;
      /// <summary>
      /// Cached descriptor for P. Like every descriptor field below, it is filled on first access
      /// to its property and is never registered for persistence. An instance built by either
      /// NewInstance overload therefore starts with all of these null.
      /// </summary>
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph> pDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim> verbatimDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IList> listDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IDefList> defListDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ILabeledList> labeledListDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFormula> formulaDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFigure> figureDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.INote> noteDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITraceableText> traceDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IStructuredReq> structuredReqDescriptor;
      private ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITable> tableDescriptor;
      /// <summary>
      /// Backing list for the persisted mixedContent slot, local slot 5. WriteToXml walks this list
      /// in order, so its sequence decides the order of the written children, not the order of the
      /// eleven typed lists. The initializer gives every new instance, including one made through
      /// the ORM constructor, a non-null empty list.
      /// </summary>
      private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
      /// <summary>
      /// Exposes the mixed content through a descriptor instead of the raw list; the attribute is
      /// applied as it stands.
      /// </summary>
      [UncheckedGetter()]
      public IMixedContentDescriptor MixedContent
      {
         get
         {
            // Builds the descriptor once and caches it through the null-coalescing assignment. The
            // lambda casts the owner to TopicContent and reads the list through
            // OpenAccessEnhancedGetmixedContent. Every read therefore passes the state manager's
            // loaded check instead of touching the field. The trailing true is passed through
            // unchanged.
            return mixedContentDescriptor ?? (mixedContentDescriptor = new MixedContentDescriptor("MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((TopicContent)owner), true));
         }
      }
      /// <summary>
      /// Backing list for P children, persisted at local slot 7. The descriptor reaches it only
      /// through OpenAccessEnhancedGetp, so a value the state manager has not yet loaded is fetched
      /// from it.
      /// </summary>
      private IList<AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> p = new List<Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>();
      /// <summary>
      /// Paragraphs exposed as a creatable list; ReadFromXml calls AddNew on it once for each P
      /// child element.
      /// </summary>
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph> P
      {
         get
         {
            // Built once and cached. The arguments, in order, are: the name "P", this object, and
            // a reader going through OpenAccessEnhancedGetp. Next come a factory that constructs a
            // MultiLanguageParagraph with the owner cast to BaseElement, a fresh Checks instance,
            // and true. Last are a lambda returning this owner's MixedContent descriptor and the
            // numbers 0 and 255. The other ten list properties repeat this shape with their own
            // name, accessor and element type.
            return pDescriptor ?? (pDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph, Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>("P", this, owner => OpenAccessEnhancedGetp((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph, Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for VERBATIM children, persisted at local slot 11, the last of this class's
      /// slots.
      /// </summary>
      private IList<AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> verbatim = new List<Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim> Verbatim
      {
         get
         {
            // Same construction as P, except that the factory creates MultiLanguageVerbatim and
            // the reader goes through OpenAccessEnhancedGetverbatim. It shares this owner's
            // MixedContent descriptor with every other list descriptor.
            return verbatimDescriptor ?? (verbatimDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim, Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>("Verbatim", this, owner => OpenAccessEnhancedGetverbatim((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim, Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for LIST children, persisted at local slot 4.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.List> list = new List<Entities.AUTOSAR403.Documentation.BlockElements.List>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IList> List
      {
         get
         {
            // The factory passes the owner, cast to BaseElement, to the List constructor. The cast
            // throws InvalidCastException if the descriptor ever calls it with an owner that is
            // not a BaseElement.
            return listDescriptor ?? (listDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IList, Entities.AUTOSAR403.Documentation.BlockElements.List>("List", this, owner => OpenAccessEnhancedGetlist((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.List((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IList, Entities.AUTOSAR403.Documentation.BlockElements.List>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for DEF-LIST children at local slot 0. Local slots follow the alphabetical
      /// order of the field names, from defList at 0 to verbatim at 11. That same order is used by
      /// the accessors, both field callbacks and the registry array.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.DefList> defList = new List<Entities.AUTOSAR403.Documentation.BlockElements.DefList>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IDefList> DefList
      {
         get
         {
            // Descriptor named "DefList", matching the registry name given to the defList field in
            // the static constructor.
            return defListDescriptor ?? (defListDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IDefList, Entities.AUTOSAR403.Documentation.BlockElements.DefList>("DefList", this, owner => OpenAccessEnhancedGetdefList((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.DefList((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IDefList, Entities.AUTOSAR403.Documentation.BlockElements.DefList>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for LABELED-LIST children, local slot 3.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.LabeledList> labeledList = new List<Entities.AUTOSAR403.Documentation.BlockElements.LabeledList>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ILabeledList> LabeledList
      {
         get
         {
            return labeledListDescriptor ?? (labeledListDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ILabeledList, Entities.AUTOSAR403.Documentation.BlockElements.LabeledList>("LabeledList", this, owner => OpenAccessEnhancedGetlabeledList((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.LabeledList((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ILabeledList, Entities.AUTOSAR403.Documentation.BlockElements.LabeledList>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for FORMULA children, local slot 2.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.MlFormula> formula = new List<Entities.AUTOSAR403.Documentation.BlockElements.MlFormula>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFormula> Formula
      {
         get
         {
            // Creates MlFormula elements, so FORMULA children read in ReadFromXml become MlFormula
            // objects owned by this instance.
            return formulaDescriptor ?? (formulaDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFormula, Entities.AUTOSAR403.Documentation.BlockElements.MlFormula>("Formula", this, owner => OpenAccessEnhancedGetformula((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.MlFormula((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFormula, Entities.AUTOSAR403.Documentation.BlockElements.MlFormula>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for FIGURE children, local slot 1.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.MlFigure> figure = new List<Entities.AUTOSAR403.Documentation.BlockElements.MlFigure>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFigure> Figure
      {
         get
         {
            return figureDescriptor ?? (figureDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFigure, Entities.AUTOSAR403.Documentation.BlockElements.MlFigure>("Figure", this, owner => OpenAccessEnhancedGetfigure((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.MlFigure((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFigure, Entities.AUTOSAR403.Documentation.BlockElements.MlFigure>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for NOTE children, local slot 6.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.Note> note = new List<Entities.AUTOSAR403.Documentation.BlockElements.Note>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.INote> Note
      {
         get
         {
            return noteDescriptor ?? (noteDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.INote, Entities.AUTOSAR403.Documentation.BlockElements.Note>("Note", this, owner => OpenAccessEnhancedGetnote((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.Note((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.INote, Entities.AUTOSAR403.Documentation.BlockElements.Note>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for TRACE children, held as TraceableText elements at local slot 10.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.TraceableText> trace = new List<Entities.AUTOSAR403.Documentation.BlockElements.TraceableText>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITraceableText> Trace
      {
         get
         {
            return traceDescriptor ?? (traceDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITraceableText, Entities.AUTOSAR403.Documentation.BlockElements.TraceableText>("Trace", this, owner => OpenAccessEnhancedGettrace((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.TraceableText((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITraceableText, Entities.AUTOSAR403.Documentation.BlockElements.TraceableText>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for STRUCTURED-REQ children, local slot 8.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.StructuredReq> structuredReq = new List<Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IStructuredReq> StructuredReq
      {
         get
         {
            return structuredReqDescriptor ?? (structuredReqDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IStructuredReq, Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq>("StructuredReq", this, owner => OpenAccessEnhancedGetstructuredReq((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IStructuredReq, Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Backing list for TABLE children, local slot 9.
      /// </summary>
      private IList<AUTOSAR403.Documentation.BlockElements.Table> table = new List<Entities.AUTOSAR403.Documentation.BlockElements.Table>();
      public ICreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITable> Table
      {
         get
         {
            // The last of the eleven typed descriptors. Like the others, its reader lambda calls
            // the static getter on each use instead of capturing the list. A list later swapped in
            // by the state manager is therefore still seen.
            return tableDescriptor ?? (tableDescriptor = new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITable, Entities.AUTOSAR403.Documentation.BlockElements.Table>("Table", this, owner => OpenAccessEnhancedGettable((TopicContent)owner), owner => new Entities.AUTOSAR403.Documentation.BlockElements.Table((BaseElement)owner), new CreateableListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITable, Entities.AUTOSAR403.Documentation.BlockElements.Table>.Checks(), true, owner => ((TopicContent)owner).MixedContent, 0, 255));
         }
      }
      /// <summary>
      /// Parameterless constructor for the persistence runtime, used by
      /// OpenAccessEnhancedCreateInstance and both NewInstance overloads. The Obsolete attribute
      /// warns other callers at compile time. Field initializers still run, so all twelve lists
      /// start empty and non-null.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected TopicContent()
      {
      }
      /// <summary>
      /// Normal constructor. The owner is passed on to ARObject, the twelve lists start empty from
      /// their initializers, and descriptors are built on first use.
      /// </summary>
      public TopicContent(BaseElement owner) : 
            base(owner)
      {
      }
      /// <summary>
      /// Copy entry point: returns a new TopicContent built by the protected copy constructor with
      /// the given new owner and copy protocol.
      /// </summary>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new TopicContent(this, newOwner, copyProtocol);
      }
      /// <summary>
      /// Copy constructor with an empty body. Apart from field initializers, which give the copy
      /// its own empty lists, all work happens in the ARObject constructor it chains to.
      /// </summary>
      protected TopicContent(TopicContent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
      {
      }
      /// <summary>
      /// Replaces the current content with the child elements at the reader's position. The eleven
      /// typed lists are cleared first, so reading twice into the same object does not accumulate
      /// elements. Consecutive sibling elements are then consumed for as long as their local names
      /// match one of the eleven cases. The descriptors are cast to IListDescriptor to reach Clear.
      /// </summary>
      public override void ReadFromXml(XmlReader reader, Entities.EntityFoundation.Xml.IdentifiableHeader header)
      {
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph>)P).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim>)Verbatim).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IList>)List).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IDefList>)DefList).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ILabeledList>)LabeledList).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFormula>)Formula).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IMlFigure>)Figure).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.INote>)Note).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITraceableText>)Trace).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.IStructuredReq>)StructuredReq).Clear();
         ((IListDescriptor<Entities.AUTOSAR403.Documentation.BlockElements.ITable>)Table).Clear();
         // The loop runs only while the reader sits on an element node; an end tag, text or end of
         // input stops it. If the reader is not on an element on entry, every list stays empty
         // after the clears above.
         while (reader.NodeType == XmlNodeType.Element)
         {
            // Matching uses LocalName, so a namespace prefix does not change which list receives
            // the child. The comparison is case-sensitive against the uppercase names below.
            switch (reader.LocalName)
            {
               // Every case takes the same three steps. The object returned by AddNew is cast to
               // ARObject, and its one-argument ReadFromXml fills it from the current element.
               // SkipOutToNext then moves the reader on. A returned object that is not an ARObject
               // makes the cast throw.
               case "P":
               {
                  ((ARObject)P.AddNew()).ReadFromXml(reader);
                  // Moves the reader past the child just read before the loop condition tests the
                  // next node.
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               // continue restarts the while loop for the next sibling; only an unmatched name
               // reaches the break after the switch.
               continue;
               // VERBATIM children go to Verbatim with the same three steps as P.
               case "VERBATIM":
               {
                  ((ARObject)Verbatim.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // LIST children go to the List property.
               case "LIST":
               {
                  ((ARObject)List.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // Hyphenated XML names map to the camel-case properties, here DEF-LIST to DefList.
               case "DEF-LIST":
               {
                  ((ARObject)DefList.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // LABELED-LIST to LabeledList.
               case "LABELED-LIST":
               {
                  ((ARObject)LabeledList.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // FORMULA children become MlFormula elements through the Formula descriptor.
               case "FORMULA":
               {
                  ((ARObject)Formula.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // FIGURE children become MlFigure elements.
               case "FIGURE":
               {
                  ((ARObject)Figure.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // NOTE children go to Note.
               case "NOTE":
               {
                  ((ARObject)Note.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // TRACE children become TraceableText elements in Trace.
               case "TRACE":
               {
                  ((ARObject)Trace.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // STRUCTURED-REQ to StructuredReq.
               case "STRUCTURED-REQ":
               {
                  ((ARObject)StructuredReq.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
               // TABLE is the last recognised name; any other name falls out of the switch.
               case "TABLE":
               {
                  ((ARObject)Table.AddNew()).ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
               }
               continue;
            }
            // An element with an unrecognised name ends reading and is left unconsumed for the
            // caller. Example: for children P, TABLE, X, P, one paragraph and one table are added.
            // Reading stops at X, and the second P is not read here.
            break;
         }
      }
      /// <summary>
      /// Writes the base content, then each item of the mixed content list in list order. The
      /// eleven typed lists are not walked here, so what this class writes depends only on the
      /// mixed content items.
      /// </summary>
      public override void WriteToXml(XmlWriter writer)
      {
         // Base output comes first, so whatever ARObject writes precedes this class's children.
         base.WriteToXml(writer);
         // A null list, for example one supplied through the setter or by the state manager,
         // writes nothing further. The getter is called again for the loop, so with a manager
         // attached the list is requested twice.
         if (OpenAccessEnhancedGetmixedContent(this) != null)
         {
            foreach (MixedContentElement item in OpenAccessEnhancedGetmixedContent(this))
            {
               // Items whose ArAttribute is the literal "MixedContent" are written without a
               // wrapping element. Every other item gets a start element named by XmlElementName()
               // and a matching end element.
               if (item.ArAttribute != "MixedContent")
               {
                  // Opens the wrapper. It is paired with the WriteEndElement below under the same
                  // test; without that pairing the writer's element nesting would be unbalanced.
                  writer.WriteStartElement(item.XmlElementName());
               }
               // Writes the item's own content, inside the wrapper when one was opened.
               XmlReaderHelper.WriteMixedContent(item, writer);
               // Same test as above, so start and end elements are emitted for exactly the same
               // items.
               if (item.ArAttribute != "MixedContent")
               {
                  writer.WriteEndElement();
               }
            }
         }
      }
      /// <summary>
      /// Reads defList for the descriptor and the persistence runtime; the attribute hides it from
      /// editor code completion. Without a state manager the field is returned as is. With one, a
      /// slot not yet loaded is fetched by GetObjectField, which also receives the current field
      /// value. A loaded slot returns the field itself.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefList> OpenAccessEnhancedGetdefList(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            // Absolute slot is the local position plus the inherited count. If ARObject reported
            // 20 managed fields, defList would be slot 20 + 0 = 20.
            int index = (0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            // Only an unloaded slot goes to the manager; a loaded one falls through to the direct
            // field read below.
            if ((manager.IsLoaded(owner, index) == false))
            {
               // The manager's result is cast to the list type, and the cast throws if the manager
               // holds a value of another type.
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefList>)(manager.GetObjectField(owner, index, owner.defList));
            }
         }
         // Reached when no manager is attached or the slot is already loaded.
         return owner.defList;
      }
      
      /// <summary>
      /// Writes defList. With a manager attached, SetObjectField receives the slot, the old list
      /// and the new one, and the method returns without assigning the field itself. Only an object
      /// with no manager gets the field set directly.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetdefList(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefList> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            // This slot number must match the one the getter, both field callbacks and the
            // registry entry use for defList. A mismatch would route this list through another
            // field's slot.
            manager.SetObjectField(owner, (0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.defList, value);
            return ;
         }
         owner.defList = value;
      }
      
      /// <summary>
      /// Same pattern for figure at local slot 1; with 20 inherited fields it reads slot 21.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFigure> OpenAccessEnhancedGetfigure(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            // 1 is figure's index in the registry array built in the static constructor.
            int index = (1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFigure>)(manager.GetObjectField(owner, index, owner.figure));
            }
         }
         return owner.figure;
      }
      
      /// <summary>
      /// Setter for figure, using the same slot 1 as the getter.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetfigure(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFigure> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.figure, value);
            return ;
         }
         owner.figure = value;
      }
      
      /// <summary>
      /// Getter for formula at local slot 2. With 20 inherited fields that is slot 22, and case 2
      /// in both field callbacks.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFormula> OpenAccessEnhancedGetformula(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (2 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFormula>)(manager.GetObjectField(owner, index, owner.formula));
            }
         }
         return owner.formula;
      }
      
      /// <summary>
      /// Setter for formula at local slot 2; the field is assigned here only when no manager is
      /// attached.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetformula(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFormula> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (2 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.formula, value);
            return ;
         }
         owner.formula = value;
      }
      
      /// <summary>
      /// Getter for labeledList at local slot 3.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList> OpenAccessEnhancedGetlabeledList(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (3 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList>)(manager.GetObjectField(owner, index, owner.labeledList));
            }
         }
         return owner.labeledList;
      }
      
      /// <summary>
      /// Setter for labeledList at local slot 3.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetlabeledList(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (3 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.labeledList, value);
            return ;
         }
         owner.labeledList = value;
      }
      
      /// <summary>
      /// Getter for list at local slot 4, used by the List descriptor's reader lambda.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.List> OpenAccessEnhancedGetlist(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (4 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.List>)(manager.GetObjectField(owner, index, owner.list));
            }
         }
         return owner.list;
      }
      
      /// <summary>
      /// Setter for list at local slot 4.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetlist(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.List> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (4 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.list, value);
            return ;
         }
         owner.list = value;
      }
      
      /// <summary>
      /// Getter for mixedContent at local slot 5. It is used both by the MixedContent descriptor
      /// and directly by WriteToXml, so either path sees a value the manager has not yet loaded
      /// only after this fetch.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> OpenAccessEnhancedGetmixedContent(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (5 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>)(manager.GetObjectField(owner, index, owner.mixedContent));
            }
         }
         return owner.mixedContent;
      }
      
      /// <summary>
      /// Setter for mixedContent. Without a manager it accepts null, and WriteToXml then writes
      /// only the base content.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetmixedContent(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (5 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.mixedContent, value);
            return ;
         }
         owner.mixedContent = value;
      }
      
      /// <summary>
      /// Getter for note at local slot 6.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Note> OpenAccessEnhancedGetnote(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (6 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Note>)(manager.GetObjectField(owner, index, owner.note));
            }
         }
         return owner.note;
      }
      
      /// <summary>
      /// Setter for note at local slot 6.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetnote(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Note> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (6 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.note, value);
            return ;
         }
         owner.note = value;
      }
      
      /// <summary>
      /// Getter for p at local slot 7; with 20 inherited fields that is slot 27.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> OpenAccessEnhancedGetp(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (7 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>)(manager.GetObjectField(owner, index, owner.p));
            }
         }
         return owner.p;
      }
      
      /// <summary>
      /// Setter for p at local slot 7.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetp(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (7 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.p, value);
            return ;
         }
         owner.p = value;
      }
      
      /// <summary>
      /// Getter for structuredReq at local slot 8.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq> OpenAccessEnhancedGetstructuredReq(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (8 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq>)(manager.GetObjectField(owner, index, owner.structuredReq));
            }
         }
         return owner.structuredReq;
      }
      
      /// <summary>
      /// Setter for structuredReq at local slot 8.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetstructuredReq(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (8 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.structuredReq, value);
            return ;
         }
         owner.structuredReq = value;
      }
      
      /// <summary>
      /// Getter for table at local slot 9.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Table> OpenAccessEnhancedGettable(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (9 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Table>)(manager.GetObjectField(owner, index, owner.table));
            }
         }
         return owner.table;
      }
      
      /// <summary>
      /// Setter for table at local slot 9.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSettable(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Table> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (9 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.table, value);
            return ;
         }
         owner.table = value;
      }
      
      /// <summary>
      /// Getter for trace at local slot 10, the first two-digit offset.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceableText> OpenAccessEnhancedGettrace(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (10 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceableText>)(manager.GetObjectField(owner, index, owner.trace));
            }
         }
         return owner.trace;
      }
      
      /// <summary>
      /// Setter for trace at local slot 10.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSettrace(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceableText> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (10 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.trace, value);
            return ;
         }
         owner.trace = value;
      }
      
      /// <summary>
      /// Getter for verbatim at local slot 11, the highest local slot. It matches the 12 in
      /// OpenAccessEnhancedGetManagedFieldCount.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> OpenAccessEnhancedGetverbatim(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            int index = (11 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
            if ((manager.IsLoaded(owner, index) == false))
            {
               return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>)(manager.GetObjectField(owner, index, owner.verbatim));
            }
         }
         return owner.verbatim;
      }
      
      /// <summary>
      /// Setter for verbatim at local slot 11.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetverbatim(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> value)
      {
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
         if ((manager != null))
         {
            manager.SetObjectField(owner, (11 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount), owner.verbatim, value);
            return ;
         }
         owner.verbatim = value;
      }
      
      /// <summary>
      /// Called with an absolute field number to overwrite one field with the value
      /// ReplacingObjectField returns. The number is made local by subtracting the inherited count.
      /// With 20 inherited fields, 25 becomes case 5 and replaces mixedContent. A number below 20
      /// gives a negative local value and, like any value above 11, goes to the ARObject
      /// implementation.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         switch ((fieldNumber - global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount))
         {
            case 0:
               // Assigns the field directly instead of through OpenAccessEnhancedSetdefList, so no
               // SetObjectField call is made while the manager is supplying the value.
               this.defList = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DefList>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 1:
               this.figure = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFigure>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 2:
               this.formula = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.MlFormula>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 3:
               this.labeledList = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 4:
               this.list = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.List>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 5:
               // Replacing mixedContent changes the list WriteToXml iterates. The descriptor
               // lambdas call the getter instead of capturing the list, so they also pick up the
               // new one.
               this.mixedContent = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 6:
               this.note = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Note>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 7:
               this.p = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 8:
               this.structuredReq = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.StructuredReq>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 9:
               this.table = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Table>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 10:
               this.trace = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.TraceableText>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            case 11:
               this.verbatim = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               return ;
            // Local numbers outside 0 to 11 belong to ARObject's fields.
            default:
               base.OpenAccessEnhancedReplaceField(fieldNumber);
               return ;
         }
      }
      
      /// <summary>
      /// Counterpart of ReplaceField: passes the current value of the requested field to
      /// ProvidedObjectField. The field is read directly, not through its getter, so no IsLoaded
      /// check or GetObjectField call happens here.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         // Same local numbering as ReplaceField and the accessors; case k here must name the same
         // field as case k there.
         switch ((fieldNumber - global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount))
         {
            case 0:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.defList);
               return ;
            case 1:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.figure);
               return ;
            case 2:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.formula);
               return ;
            case 3:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.labeledList);
               return ;
            case 4:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.list);
               return ;
            case 5:
               // Provides the mixedContent list as it currently is, null included.
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
               return ;
            case 6:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.note);
               return ;
            case 7:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.p);
               return ;
            case 8:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.structuredReq);
               return ;
            case 9:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.table);
               return ;
            case 10:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.trace);
               return ;
            case 11:
               this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.verbatim);
               return ;
            // Inherited slots are provided by ARObject.
            default:
               base.OpenAccessEnhancedProvideField(fieldNumber);
               return ;
         }
      }
      
      /// <summary>
      /// Factory handed to RegisterType in the static constructor. It uses the parameterless ORM
      /// constructor, so the instance has twelve empty lists and no owner argument.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent();
      }
      
      /// <summary>
      /// ARObject's managed field count, set once in the static constructor. Every slot number in
      /// this class is this value plus a local position from 0 to 11.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      
      /// <summary>
      /// Set to 12 in the static constructor, the number of fields this class registers.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedSlotCount;
      
      /// <summary>
      /// Runs once before the type is first used, so the inherited count is set before any accessor
      /// or callback does slot arithmetic. It then builds the field table in slot order and
      /// registers the type.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      static TopicContent()
      {
         global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedSlotCount = 12;
         // Taking the count from ARObject means a change in ARObject's managed fields shifts all
         // twelve slots here without editing this class.
         global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
         // Array index equals local slot number. The order here must match the case numbers in
         // both field callbacks and the constants in the accessors.
         global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] oampersistentfields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[12];
         // Each entry finds a private instance field by its exact name through reflection.
         // Type.GetField returns null when no such field exists, so renaming a field requires
         // changing this string too. The last argument is the name paired with the field; the
         // three false flags are passed as they stand.
         oampersistentfields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("defList", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "DefList");
         oampersistentfields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("figure", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Figure");
         oampersistentfields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("formula", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Formula");
         oampersistentfields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("labeledList", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "LabeledList");
         oampersistentfields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("list", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "List");
         // mixedContent is registered like the typed lists, at index 5 and under the name
         // MixedContent.
         oampersistentfields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("mixedContent", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "MixedContent");
         oampersistentfields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("note", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Note");
         // The single-letter field p is registered under the name P.
         oampersistentfields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("p", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "P");
         oampersistentfields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("structuredReq", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "StructuredReq");
         oampersistentfields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("table", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Table");
         oampersistentfields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("trace", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Trace");
         oampersistentfields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent).GetField("verbatim", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Verbatim");
         // ARObject is given as the persistent base type.
         global::System.Type persistentBase = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
         global::System.Type persistentParent = null;
         // Registers TopicContent with its field table, a null persistent parent, ARObject as
         // base, and a CreateInstance delegate over OpenAccessEnhancedCreateInstance.
         global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent), persistentParent, oampersistentfields, persistentBase, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedCreateInstance));
      }
      
      /// <summary>
      /// Returns this class's 12 fields plus the inherited count: with 20 inherited fields, 32. A
      /// class built on TopicContent can take its own inherited count from this, the way this class
      /// does from ARObject.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         return (12 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent.OpenAccessEnhancedInheritedFieldCount);
      }
      
      /// <summary>
      /// Creates an empty instance bound to the given state manager. The steps are: the ORM
      /// constructor, then the state manager replacement, then a flags refresh.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
      {
         global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent oamtempInstance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent();
         // Both overloads attach the manager before the flags are refreshed.
         oamtempInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
         oamtempInstance.OpenAccessEnhancedReplaceFlags();
         return oamtempInstance;
      }
      
      /// <summary>
      /// Same construction as the overload above, for calls that pass no object id.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
         global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent oamtempInstance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent();
         oamtempInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
         oamtempInstance.OpenAccessEnhancedReplaceFlags();
         return oamtempInstance;
      }
      
      /// <summary>
      /// Clones through the ARObject implementation and returns the result typed as TopicContent.
      /// The cast throws if the base clone is not a TopicContent.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
         global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent oamtempObject = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.TopicContent)(base.OpenAccessEnhancedMemberwiseClone()));
         return oamtempObject;
      }
   }
}
