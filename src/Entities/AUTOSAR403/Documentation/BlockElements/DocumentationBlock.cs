/*
 * Models a documentation block that holds ten kinds of text content and moves that content between
 * XML, in-memory lists and the Telerik OpenAccess persistence layer. Each content kind lives in a
 * private list field. A lazily created list descriptor exposes that field, and its accessor lambda
 * reads the field through a static getter that consults the state manager when one is attached.
 * ReadFromXml clears all ten descriptors and then fills them from consecutive child elements.
 * WriteToXml emits only the entries of the separate mixed-content list. The persistence hooks
 * number the eleven list fields 0 to 10 after the fields inherited from ARObject, and that
 * numbering must match across the getters, setters, replace and provide switches, and the
 * registration array built in the static constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	#region Usings
	using System;
	using System.Collections.Generic;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Serialization;
	using System.Xml;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	#endregion //Usings
	
	
	/// <summary>
	/// Marked persistent, so the static constructor registers the eleven list fields below with the
	/// persistent class registry when the type is initialized. Instances created through the public
	/// constructor, through copying, or by the persistence layer all share that registered field
	/// layout. The ContextID arguments are passed to the attribute as given.
	/// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101u, 100u, 126u)]
	public class DocumentationBlock : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject , torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IDocumentationBlock
	{
		#region Descriptor fields
		/// <summary>
		/// Cache for the MixedContent descriptor. It stays null until the property is first read,
		/// and from then on every read returns the same descriptor object for this instance.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor mixedContentDescriptor;
		/// <summary>
		/// Cached list descriptors, one per content kind, each created on the first read of its
		/// property and reused afterwards. Each one reaches its persistent list field only through
		/// the accessor lambda supplied when it is built, so replacing a field's list object is
		/// visible to the descriptor on its next access.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph> pDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim> verbatimDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IList> listDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IDefList> defListDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILabeledList> labeledListDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFormula> formulaDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFigure> figureDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.INote> noteDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ITraceableText> traceDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IStructuredReq> structuredReqDescriptor;
		#endregion //Descriptor fields
		
		#region Constructors
		
		//ORM purposes
		[System.Obsolete("Only ORM purposes")]
		protected DocumentationBlock() 
		{
		}
		
		/// <summary>
		/// Constructor allowing to pass in an owning element. For non-existent 
		/// owner this parameter can be set to 'null'.
		/// </summary>
		/// <param name="owner">The owning instance of type IBaseElement.</param>
		public DocumentationBlock(BaseElement owner) : base(owner)
		{
		}
		
		/// Internal constructor for user defined copy support
		protected DocumentationBlock(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
				
		{
		}
		
		#endregion //Constructors
		
		#region Properties

		[UncheckedGetterAttribute()] //Mixed content contains everything, adding things to it may create duplicates, but this is resolved by WriteToXml
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor MixedContent
		{
			// Builds the descriptor on first access. The accessor lambda takes the owner as a
			// parameter and casts it back to DocumentationBlock instead of capturing this, so it
			// reads whichever owner the descriptor passes in. An owner of any other runtime type
			// would throw InvalidCastException at that cast.
			get
			{
				if (null == mixedContentDescriptor)
				{
					// The accessor goes through OpenAccessEnhancedGetmixedContent rather than the
					// raw field. When a state manager is attached and the field is not yet loaded,
					// the persistence layer supplies the list instead of the possibly stale
					// in-memory value.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentDescriptor newDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentDescriptor("MixedContent", this,  (BaseElement owner) => {return OpenAccessEnhancedGetmixedContent((DocumentationBlock)owner);}, true);
					// Stored before returning so later reads reuse it. Every list descriptor below
					// reaches MixedContent through its own lambda, so all of them end up with this
					// same cached object.
					mixedContentDescriptor = newDescriptor;
				}
				return mixedContentDescriptor;
			}
		}
		
		/// <summary>
		/// Paragraph content, filled by ReadFromXml from P child elements and backed by the
		/// persistent p field.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph> P
		{
			get
			{
				// First read creates the descriptor. Later reads skip construction entirely, so
				// arguments changed in the constructor call only affect blocks whose descriptor
				// has not been built yet.
				if (null == pDescriptor)
				{
					// An empty Checks object is created and handed over, so no additional checks
					// are configured for this list here.
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>.Checks();
					// Arguments in order: the name "P"; this block as owner; an accessor returning
					// the persistent p list via OpenAccessEnhancedGetp; a factory building a
					// MultiLanguageParagraph owned by the block, which AddNew in ReadFromXml
					// relies on; the checks; the flag true; a lambda returning the owner's
					// MixedContent descriptor; and the pair 0 and 255. The other nine list
					// properties repeat this shape with their own name, getter and element type.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>("P", this,  (BaseElement owner) => {return OpenAccessEnhancedGetp((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					// Cached so the same descriptor, and its link to the shared MixedContent
					// descriptor, is returned on every later read.
					pDescriptor = newDescriptor;
				}
				return pDescriptor;
			}
		}
		
		/// <summary>
		/// Verbatim content, filled from VERBATIM child elements and backed by the persistent
		/// verbatim field.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim> Verbatim
		{
			get
			{
				if (null == verbatimDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>.Checks();
					// The factory has to produce MultiLanguageVerbatim, the concrete type stored
					// in the verbatim field. The accessor returns IList<MultiLanguageVerbatim>,
					// and the descriptor's two type arguments name the interface and this concrete
					// class.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>("Verbatim", this,  (BaseElement owner) => {return OpenAccessEnhancedGetverbatim((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					// Cached for reuse. The accessor reads through OpenAccessEnhancedGetverbatim,
					// so persisted content is loaded on demand.
					verbatimDescriptor = newDescriptor;
				}
				return verbatimDescriptor;
			}
		}
		
		/// <summary>
		/// List content, filled from LIST child elements and backed by the persistent list field,
		/// whose element type is the List class from TextModel rather than a collection.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IList> List
		{
			get
			{
				if (null == listDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List>.Checks();
					// Same construction as P. The factory creates a TextModel List owned by this
					// block, and the accessor reads through OpenAccessEnhancedGetlist.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List>("List", this,  (BaseElement owner) => {return OpenAccessEnhancedGetlist((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					listDescriptor = newDescriptor;
				}
				return listDescriptor;
			}
		}
		
		/// <summary>
		/// Definition-list content, filled from DEF-LIST child elements and backed by the
		/// persistent defList field, which is field 0 in the persistence numbering.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IDefList> DefList
		{
			get
			{
				if (null == defListDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IDefList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IDefList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList>.Checks();
					// The accessor uses OpenAccessEnhancedGetdefList and the factory creates a
					// DefList owned by the block. Otherwise it is identical to the P descriptor,
					// including the shared MixedContent link and the 0 and 255 pair.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IDefList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IDefList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList>("DefList", this,  (BaseElement owner) => {return OpenAccessEnhancedGetdefList((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					defListDescriptor = newDescriptor;
				}
				return defListDescriptor;
			}
		}
		
		/// <summary>
		/// Labeled-list content, filled from LABELED-LIST child elements and backed by the
		/// persistent labeledList field.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILabeledList> LabeledList
		{
			get
			{
				if (null == labeledListDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILabeledList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILabeledList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList>.Checks();
					// The factory creates a LabeledList owned by this block. The accessor goes
					// through OpenAccessEnhancedGetlabeledList so that an unloaded field is
					// fetched through the state manager.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILabeledList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILabeledList, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList>("LabeledList", this,  (BaseElement owner) => {return OpenAccessEnhancedGetlabeledList((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					labeledListDescriptor = newDescriptor;
				}
				return labeledListDescriptor;
			}
		}
		
		/// <summary>
		/// Formula content, filled from FORMULA child elements and backed by the persistent formula
		/// field holding MlFormula items.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFormula> Formula
		{
			get
			{
				if (null == formulaDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula>.Checks();
					// The property name "Formula" differs from the element type MlFormula, and the
					// factory builds that MlFormula type owned by the block.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula>("Formula", this,  (BaseElement owner) => {return OpenAccessEnhancedGetformula((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					formulaDescriptor = newDescriptor;
				}
				return formulaDescriptor;
			}
		}
		
		/// <summary>
		/// Figure content, filled from FIGURE child elements and backed by the persistent figure
		/// field holding MlFigure items.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFigure> Figure
		{
			get
			{
				if (null == figureDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFigure, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFigure, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure>.Checks();
					// The factory builds MlFigure instances owned by this block, and the accessor
					// uses OpenAccessEnhancedGetfigure, which is field 1 in the persistence
					// numbering.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFigure, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMlFigure, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure>("Figure", this,  (BaseElement owner) => {return OpenAccessEnhancedGetfigure((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					figureDescriptor = newDescriptor;
				}
				return figureDescriptor;
			}
		}
		
		/// <summary>
		/// Note content, filled from NOTE child elements and backed by the persistent note field.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.INote> Note
		{
			get
			{
				if (null == noteDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.INote, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.INote, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note>.Checks();
					// The factory builds a Note owned by this block, and the accessor uses
					// OpenAccessEnhancedGetnote, which is field 6 in the persistence numbering.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.INote, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.INote, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note>("Note", this,  (BaseElement owner) => {return OpenAccessEnhancedGetnote((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					noteDescriptor = newDescriptor;
				}
				return noteDescriptor;
			}
		}
		
		/// <summary>
		/// Traceable-text content, filled from TRACE child elements and backed by the persistent
		/// trace field holding TraceableText items.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ITraceableText> Trace
		{
			get
			{
				if (null == traceDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ITraceableText, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ITraceableText, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText>.Checks();
					// The name "Trace" differs from the element type TraceableText, which is the
					// type the factory creates and the accessor returns.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ITraceableText, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ITraceableText, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText>("Trace", this,  (BaseElement owner) => {return OpenAccessEnhancedGettrace((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					traceDescriptor = newDescriptor;
				}
				return traceDescriptor;
			}
		}
		
		/// <summary>
		/// Structured-requirement content, filled from STRUCTURED-REQ child elements and backed by
		/// the persistent structuredReq field.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IStructuredReq> StructuredReq
		{
			get
			{
				if (null == structuredReqDescriptor)
				{
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IStructuredReq, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq>.Checks newAdditionalCheck = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IStructuredReq, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq>.Checks();
					// The factory builds a StructuredReq owned by this block, and the accessor
					// uses OpenAccessEnhancedGetstructuredReq, which is field 8 in the persistence
					// numbering.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IStructuredReq, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq> newDescriptor = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IStructuredReq, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq>("StructuredReq", this,  (BaseElement owner) => {return OpenAccessEnhancedGetstructuredReq((DocumentationBlock)owner);} ,  (BaseElement owner) => {return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq((BaseElement)(DocumentationBlock)owner);} ,  newAdditionalCheck,  true,  (BaseElement owner) => { return ((DocumentationBlock)owner).MixedContent; }, 0, 255);
					structuredReqDescriptor = newDescriptor;
				}
				return structuredReqDescriptor;
			}
		}
		
		#endregion //Properties

		#region Document Services
		/// <summary>
		/// Create an element for copy. Responsible for creating an
		/// element of the same runtime type as this instance.
		/// </summary>
		/// <param name="newOwner">The owner of the copy. Can be null.</param>
		/// <param name="copyProtocol">The copy protocol instance used for the current copy process.</param>
		/// <returns>Copy instance, which runtime type is the same of this instance.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Goes through the protected copy constructor so the copy's runtime type is
			// DocumentationBlock. That constructor adds nothing of its own and passes source, new
			// owner and copy protocol straight to ARObject's copy constructor.
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock(this, newOwner, copyProtocol);
		}
		
		#endregion // Document Services

		#region Xml Services
		/// <summary>
		/// Deserializes the element from given XML reader.
		/// </summary>
		/// <param name="reader">An XmlReader instance to read from</param>
		/// <param name="header">The IdentifiableHeader of the element that is being read</param>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			
			//Clear the container lists			
			P.Clear();			
			// Together with P on the line before, all ten descriptors are cleared before any child
			// is read. Reading into an already filled block therefore replaces its content instead
			// of appending to it, and a list left out of this sequence would keep its old items
			// alongside the newly read ones.
			Verbatim.Clear();			
			List.Clear();			
			DefList.Clear();			
			LabeledList.Clear();			
			Formula.Clear();			
			Figure.Clear();			
			Note.Clear();			
			Trace.Clear();			
			StructuredReq.Clear();

			//Read elements
			
			while( reader.NodeType == XmlNodeType.Element )
			{		
				// The loop only runs while the reader is positioned on an element start. If
				// ReadFromXml is entered on an end element or text, nothing is read and the ten
				// lists stay empty. The switch uses LocalName, so a namespace prefix on a child
				// does not affect which case matches. Example: children P, NOTE, P, then an
				// unknown element produce two paragraphs and one note, and reading stops at the
				// unknown element.
				switch ( reader.LocalName )
				{
					// AddNew creates a MultiLanguageParagraph through the descriptor's factory and
					// appends it, then the new child reads its own content from the current
					// element.
					case "P":
						((ARObject) P.AddNew()).ReadFromXml(reader);
						// Called after the child has read so that the reader is moved along before
						// the loop tests NodeType again. The loop depends on that movement,
						// because a reader still on this P start element would match the same case
						// again and add another paragraph.
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// VERBATIM goes to the Verbatim list, using the same add, read and skip
					// sequence as P.
					case "VERBATIM":
						((ARObject) Verbatim.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// LIST goes to the List descriptor, whose factory creates a TextModel List.
					case "LIST":
						((ARObject) List.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// DEF-LIST goes to the DefList descriptor. The XML name is hyphenated and
					// upper-case, while the descriptor name is DefList.
					case "DEF-LIST":
						((ARObject) DefList.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// LABELED-LIST goes to the LabeledList descriptor.
					case "LABELED-LIST":
						((ARObject) LabeledList.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// FORMULA creates an MlFormula through the Formula descriptor's factory.
					case "FORMULA":
						((ARObject) Formula.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// FIGURE creates an MlFigure through the Figure descriptor's factory.
					case "FIGURE":
						((ARObject) Figure.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// NOTE goes to the Note descriptor.
					case "NOTE":
						((ARObject) Note.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// TRACE creates a TraceableText through the Trace descriptor.
					case "TRACE":
						((ARObject) Trace.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// STRUCTURED-REQ creates a StructuredReq. Matching is case-sensitive, so a
					// lower-case element name would fall through to the default case.
					case "STRUCTURED-REQ":
						((ARObject) StructuredReq.AddNew()).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext( reader );
						break;
					
					// Any other element name ends reading at once and leaves the reader on that
					// element for the caller to handle. Children added before it stay in their
					// lists.
					default:
					return;
				}
			}
		}
		
		/// <summary>
		/// Serializes the element to given xmlWriter.
		/// </summary>
		/// <param name="writer">The XmlWriter instance to write to</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			// The base class writes its part first, so inherited content comes before the
			// documentation content in the output.
			base.WriteToXml(writer);
			
			
			// Only mixedContent is consulted here; the ten typed lists are never written directly
			// by this method, so content reaches the XML only through mixed-content entries. If
			// the getter returns null, nothing follows the base output. The loop calls the getter
			// again for Count and for each index, and each call goes through the state manager
			// when one is attached.
			if (OpenAccessEnhancedGetmixedContent(this) != null)
			{
				//If we have been reading from xml we have got all the things that don't have a representation by using "composition" in the mixedContent container
				//Thus we have to dump things back from there
				for(int i=0; i<OpenAccessEnhancedGetmixedContent(this).Count; i++)
				{
					// Entries are written in list order, so the output follows the order of the
					// mixed-content list rather than grouping children by content kind.
					MixedContentElement mce = OpenAccessEnhancedGetmixedContent(this)[i] as MixedContentElement;
					if (mce.ArAttribute != "MixedContent")  // Attribute is different from "MixedContent" only for list descriptor with limit 1. Because we do not write "MixedContent" start element only the attribute is different
					{
						// For an entry whose ArAttribute is anything other than "MixedContent",
						// the content is wrapped in an element named by XmlElementName(). An entry
						// whose ArAttribute is "MixedContent" has its content written with no
						// wrapper element.
						writer.WriteStartElement(mce.XmlElementName());
					}
					// The content itself is written by XmlReaderHelper.WriteMixedContent, whether
					// or not a wrapper element was opened.
					XmlReaderHelper.WriteMixedContent(mce, writer);
					// Repeats the earlier test so that an end element is written exactly when a
					// start element was opened, keeping the XML balanced.
					if (mce.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}
		}
		
		#endregion // Xml Services
		
		#region OpenAccessEnhanced methods
		
		/// <summary>
		/// Persistence getter for field 0. When a state manager is attached and reports the field
		/// as not loaded, the value comes from GetObjectField, which is passed the current
		/// in-memory list. In every other case, including a block with no state manager, the
		/// private field is returned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList> OpenAccessEnhancedGetdefList(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The local index is shifted past the fields inherited from ARObject. For example,
				// if ARObject reported 5 managed fields, defList would be absolute field 5, and
				// ReplaceField and ProvideField would map 5 minus 5 back to case 0.
				int position = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.defList));
				}
			}
			return owner.defList;
		}
		
		/// <summary>
		/// With a state manager attached, the change is routed through SetObjectField with the old
		/// and new lists, and the method returns without assigning the field itself. Without one,
		/// the field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdefList(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 0 + OpenAccessEnhancedInheritedFieldCount, owner.defList, value);
				return;
			}
			owner.defList = value;
		}
		
		/// <summary>
		/// Getter for field 1, the MlFigure list. It follows the same loaded check and fallback as
		/// the defList getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure> OpenAccessEnhancedGetfigure(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.figure));
				}
			}
			return owner.figure;
		}
		
		/// <summary>
		/// Setter for field 1. The index here must match the getter, case 1 in both switches, and
		/// managedFields[1].
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfigure(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 1 + OpenAccessEnhancedInheritedFieldCount, owner.figure, value);
				return;
			}
			owner.figure = value;
		}
		
		/// <summary>
		/// Getter for field 2, the MlFormula list, read by the Formula descriptor's accessor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula> OpenAccessEnhancedGetformula(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.formula));
				}
			}
			return owner.formula;
		}
		
		/// <summary>
		/// Setter for field 2. When a state manager is attached, the field is left untouched and
		/// the assignment goes through SetObjectField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetformula(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 2 + OpenAccessEnhancedInheritedFieldCount, owner.formula, value);
				return;
			}
			owner.formula = value;
		}
		
		/// <summary>
		/// Getter for field 3, the LabeledList list.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList> OpenAccessEnhancedGetlabeledList(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.labeledList));
				}
			}
			return owner.labeledList;
		}
		
		/// <summary>
		/// Setter for field 3. The old value is read from the raw field and passed alongside the
		/// new one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlabeledList(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 3 + OpenAccessEnhancedInheritedFieldCount, owner.labeledList, value);
				return;
			}
			owner.labeledList = value;
		}
		
		/// <summary>
		/// Getter for field 4, the TextModel List list, read by the List descriptor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List> OpenAccessEnhancedGetlist(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.list));
				}
			}
			return owner.list;
		}
		
		/// <summary>
		/// Setter for field 4, using the same state-manager routing as the other setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlist(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 4 + OpenAccessEnhancedInheritedFieldCount, owner.list, value);
				return;
			}
			owner.list = value;
		}
		
		/// <summary>
		/// Getter for field 5, the mixed-content list. The MixedContent descriptor's accessor calls
		/// it, and WriteToXml calls it repeatedly, so every read of the shared list goes through
		/// this loaded check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> OpenAccessEnhancedGetmixedContent(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.mixedContent));
				}
			}
			return owner.mixedContent;
		}
		
		/// <summary>
		/// Setter for field 5. Storing null here, or through ReplaceField, makes WriteToXml write
		/// nothing beyond the base output.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmixedContent(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 5 + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
				return;
			}
			owner.mixedContent = value;
		}
		
		/// <summary>
		/// Getter for field 6, the Note list.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note> OpenAccessEnhancedGetnote(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 6 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.note));
				}
			}
			return owner.note;
		}
		
		/// <summary>
		/// Setter for field 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnote(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 6 + OpenAccessEnhancedInheritedFieldCount, owner.note, value);
				return;
			}
			owner.note = value;
		}
		
		/// <summary>
		/// Getter for field 7, the paragraph list read by the P descriptor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> OpenAccessEnhancedGetp(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.p));
				}
			}
			return owner.p;
		}
		
		/// <summary>
		/// Setter for field 7. The field name p is matched by the string "p" in the registration
		/// array, so the two must stay in step.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetp(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 7 + OpenAccessEnhancedInheritedFieldCount, owner.p, value);
				return;
			}
			owner.p = value;
		}
		
		/// <summary>
		/// Getter for field 8, the StructuredReq list.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq> OpenAccessEnhancedGetstructuredReq(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.structuredReq));
				}
			}
			return owner.structuredReq;
		}
		
		/// <summary>
		/// Setter for field 8.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstructuredReq(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 8 + OpenAccessEnhancedInheritedFieldCount, owner.structuredReq, value);
				return;
			}
			owner.structuredReq = value;
		}
		
		/// <summary>
		/// Getter for field 9, the TraceableText list read by the Trace descriptor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText> OpenAccessEnhancedGettrace(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 9 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.trace));
				}
			}
			return owner.trace;
		}
		
		/// <summary>
		/// Setter for field 9.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettrace(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 9 + OpenAccessEnhancedInheritedFieldCount, owner.trace, value);
				return;
			}
			owner.trace = value;
		}
		
		/// <summary>
		/// Getter for field 10, the MultiLanguageVerbatim list and the highest local index, one
		/// below the count of 11 used elsewhere.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> OpenAccessEnhancedGetverbatim(DocumentationBlock owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int position = 10 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, position)) {
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>)(stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, position, owner.verbatim));
				}
			}
			return owner.verbatim;
		}
		
		/// <summary>
		/// Setter for field 10.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetverbatim(DocumentationBlock owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 10 + OpenAccessEnhancedInheritedFieldCount, owner.verbatim, value);
				return;
			}
			owner.verbatim = value;
		}
		
		
		/// <summary>
		/// Called with an absolute field number to store a value supplied by the state manager.
		/// Subtracting the inherited count gives the local index 0 to 10. Numbers belonging to
		/// ARObject produce a negative index, fall to the default case, and are handed to the base
		/// class. Each value is cast to the field's list type, so a value of another type would
		/// throw InvalidCastException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Case 0 is defList, matching the index used by its getter, its setter and
				// managedFields[0].
				case 0:
					this.defList = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 1:
					this.figure = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 2:
					this.formula = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 3:
					this.labeledList = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 4:
					this.list = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				// Case 5 overwrites the mixed-content list that WriteToXml reads. The MixedContent
				// descriptor keeps working because it reaches the list through the getter rather
				// than holding the old list object.
				case 5:
					this.mixedContent = (IList<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 6:
					this.note = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 7:
					this.p = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 8:
					this.structuredReq = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 9:
					this.trace = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				case 10:
					this.verbatim = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				
				// Local indexes outside 0 to 10 belong to ancestor classes, so they are forwarded
				// to ARObject unchanged.
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// The opposite direction of ReplaceField: the current value of the selected field is
		/// handed to the state manager. It uses the same index mapping, so the case numbers in both
		/// switches must stay identical.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Case 0 hands over defList, the same field that ReplaceField case 0 writes.
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.defList);
					break;
				
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.figure);
					break;
				
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.formula);
					break;
				
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.labeledList);
					break;
				
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.list);
					break;
				
				// Case 5 hands over the mixed-content list.
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
					break;
				
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.note);
					break;
				
				case 7:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.p);
					break;
				
				case 8:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.structuredReq);
					break;
				
				case 9:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.trace);
					break;
				
				case 10:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.verbatim);
					break;
				
				// Field numbers belonging to ARObject are provided by the base class.
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Factory registered with the persistent class registry in the static constructor. It uses
		/// the parameterless constructor, so the new instance has no owner and starts with empty
		/// lists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new DocumentationBlock();
		}
		
		#region Static class constructor
		/// <summary>
		/// Runs once, before the type is first used. It fixes the field offsets and registers the
		/// type, so every accessor above depends on it having completed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static DocumentationBlock()
		{
			// Eleven slots, matching the eleven private list fields and the eleven numbered cases
			// in each switch.
			OpenAccessEnhancedSlotCount = 11;
			// The offset is taken from ARObject at type initialization, so if ARObject's managed
			// field count changes, every absolute field number here shifts without any edit to
			// this class.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// The array index must equal the local field index used by the accessors and switches.
			// For example, index 5 is mixedContent both here and in case 5 of each switch.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] managedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[11];
			// Each private field is looked up by name with NonPublic and Instance binding.
			// Renaming a field without updating its string makes GetField return null for that
			// entry. The three false flags and the trailing name are passed to the registry as
			// given.
			managedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("defList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DefList");
			managedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("figure", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Figure");
			managedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("formula", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Formula");
			managedFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("labeledList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "LabeledList");
			managedFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("list", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "List");
			// The mixed-content list is registered as an ordinary persistent field, alongside the
			// ten typed lists.
			managedFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("mixedContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MixedContent");
			managedFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("note", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Note");
			// "p" must match the single-letter field name exactly, because reflection lookup is
			// case-sensitive.
			managedFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("p", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "P");
			managedFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("structuredReq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "StructuredReq");
			managedFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("trace", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Trace");
			managedFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock).GetField("verbatim", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Verbatim");
			// ARObject is registered as the parent type, consistent with the offset taken from its
			// managed field count.
			System.Type parent = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			// No interface type is registered for this class.
			System.Type interfaceofClass = null;
			// Registers the type with its field table, parent type and factory delegate. The
			// persistence layer can then create instances and map fields by index.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock), interfaceofClass, managedFields, parent, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		#endregion //Static class constructors

		/// <summary>
		/// Returns this class's eleven fields plus every inherited one, so a subclass can use the
		/// result as its own offset in the same way this class uses ARObject's count. Example: with
		/// 5 inherited fields the result is 16.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() 
		{
			return 11 + OpenAccessEnhancedInheritedFieldCount;		}
		/// <summary>
		/// Creates a fresh instance through the parameterless constructor, attaches the given state
		/// manager, and then resets flags. The state manager is attached before any field access
		/// can go through it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The new instance starts with empty lists and no owner, and its fields are later
			// populated through ReplaceField.
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock result = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		/// <summary>
		/// Builds the instance in the same way as the overload that also takes an object id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock result = new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		/// <summary>
		/// Delegates cloning to the base class and only casts the result to this type. No per-field
		/// handling of the eleven lists is added here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock result = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion //OpenAccessEnhanced methods
		
		
		#region OpenAccessEnhanced fields
		/// <summary>
		/// Each list field starts as an empty List, so a block created without persistence has
		/// non-null, empty lists. ReplaceField may later overwrite these lists with values from the
		/// state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList> defList = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.DefList>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure> figure = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFigure>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula> formula = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MlFormula>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList> labeledList = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LabeledList>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List> list = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.List>();
		/// <summary>
		/// The mixed-content list also starts empty, so WriteToXml writes nothing extra for a new
		/// block until entries are added.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> mixedContent = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note> note = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.Note>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph> p = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageParagraph>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq> structuredReq = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.StructuredReq>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText> trace = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.TraceableText>();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim> verbatim = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageVerbatim>();
		/// <summary>
		/// Number of fields owned by ancestor classes, assigned only in the static constructor.
		/// Every local field index is offset by it to form an absolute field number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 11 in the static constructor, the number of persistent fields this class
		/// declares.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion //OpenAccessEnhanced fields
	}
}
