namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	
	
	/// <summary>
	/// <para>Source: M2.5.0, BlockElements.arxml</para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Code Standard: Microsoft Rules", "CA1501:AvoidExcessiveInheritance", Justification="As defined by Autosar schema")]
	[ContextID(101, 100, 126)]
	[DataContract(IsReference = true)]
	public class DocumentationBlock : ARObject, IDocumentationBlock
	{
		#region Constructors
		
		[GeneratedCode("AR", "")]
		public DocumentationBlock(BaseElement owner)
		: base(owner)
		{
		}
		
		[GeneratedCode("AR", "")]
		protected DocumentationBlock(DocumentationBlock source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base((ARObject)source, newOwner, copyProtocol)
		{
		}
		#endregion
		
		#region Child Descriptors
		
		#region Non Splittables
		
		/// <summary>
		/// <para>MixedContent</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// <para>Do not use with collection methods (e.g. AddCopy, AddNew). This property will be overwritten upon access in write operations.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public IMixedContentDescriptor MixedContent
		{
			get
			{
				mixedContentDescriptor = mixedContentDescriptor ?? new MixedContentDescriptor();
		
				if (!mixedContentDescriptor.IsInitialized)
				{
					mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false);
				}
		
				return mixedContentDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IMixedContentDescriptorStatic MixedContentStatic
		{
			get {
				return DocumentationBlockStatic.MixedContent = DocumentationBlockStatic.MixedContent ?? new MixedContentDescriptorStatic("MixedContent");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFD)]
		private MixedContentDescriptor mixedContentDescriptor;
		
		#endregion
		
		#region Splittables
		
		/// <summary>
		/// <para>MsrQueryP2</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP2> MsrQueryP2
		{
			get
			{
				msrQueryP2Descriptor = msrQueryP2Descriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP2, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP2>();
		
				if (!msrQueryP2Descriptor.IsInitialized)
				{
					msrQueryP2Descriptor.Initialize(this, MsrQueryP2Static, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP2(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return msrQueryP2Descriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic MsrQueryP2Static
		{
			get {
				return DocumentationBlockStatic.MsrQueryP2 = DocumentationBlockStatic.MsrQueryP2 ?? new ListDescriptorStatic("MsrQueryP2");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.IMsrQueryP2, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery.MsrQueryP2> msrQueryP2Descriptor;
		
		/// <summary>
		/// <para>P</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageParagraph> P
		{
			get
			{
				pDescriptor = pDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageParagraph>();
		
				if (!pDescriptor.IsInitialized)
				{
					pDescriptor.Initialize(this, PStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageParagraph(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return pDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic PStatic
		{
			get {
				return DocumentationBlockStatic.P = DocumentationBlockStatic.P ?? new ListDescriptorStatic("P");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageParagraph, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageParagraph> pDescriptor;
		
		/// <summary>
		/// <para>VERBATIM</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageVerbatim> Verbatim
		{
			get
			{
				verbatimDescriptor = verbatimDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageVerbatim>();
		
				if (!verbatimDescriptor.IsInitialized)
				{
					verbatimDescriptor.Initialize(this, VerbatimStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageVerbatim(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return verbatimDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic VerbatimStatic
		{
			get {
				return DocumentationBlockStatic.Verbatim = DocumentationBlockStatic.Verbatim ?? new ListDescriptorStatic("Verbatim");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultiLanguageVerbatim, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultiLanguageVerbatim> verbatimDescriptor;
		
		/// <summary>
		/// <para>LIST</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IList> List
		{
			get
			{
				listDescriptor = listDescriptor ?? new CreateableListDescriptor<IList, List>();
		
				if (!listDescriptor.IsInitialized)
				{
					listDescriptor.Initialize(this, ListStatic, () => new List(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return listDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ListStatic
		{
			get {
				return DocumentationBlockStatic.List = DocumentationBlockStatic.List ?? new ListDescriptorStatic("List");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IList, List> listDescriptor;
		
		/// <summary>
		/// <para>DEF-LIST</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IDefList> DefList
		{
			get
			{
				defListDescriptor = defListDescriptor ?? new CreateableListDescriptor<IDefList, DefList>();
		
				if (!defListDescriptor.IsInitialized)
				{
					defListDescriptor.Initialize(this, DefListStatic, () => new DefList(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return defListDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic DefListStatic
		{
			get {
				return DocumentationBlockStatic.DefList = DocumentationBlockStatic.DefList ?? new ListDescriptorStatic("DefList");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IDefList, DefList> defListDescriptor;
		
		/// <summary>
		/// <para>LABELED-LIST</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ILabeledList> LabeledList
		{
			get
			{
				labeledListDescriptor = labeledListDescriptor ?? new CreateableListDescriptor<ILabeledList, LabeledList>();
		
				if (!labeledListDescriptor.IsInitialized)
				{
					labeledListDescriptor.Initialize(this, LabeledListStatic, () => new LabeledList(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return labeledListDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic LabeledListStatic
		{
			get {
				return DocumentationBlockStatic.LabeledList = DocumentationBlockStatic.LabeledList ?? new ListDescriptorStatic("LabeledList");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ILabeledList, LabeledList> labeledListDescriptor;
		
		/// <summary>
		/// <para>FORMULA</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IMlFormula> Formula
		{
			get
			{
				formulaDescriptor = formulaDescriptor ?? new CreateableListDescriptor<IMlFormula, MlFormula>();
		
				if (!formulaDescriptor.IsInitialized)
				{
					formulaDescriptor.Initialize(this, FormulaStatic, () => new MlFormula(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return formulaDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic FormulaStatic
		{
			get {
				return DocumentationBlockStatic.Formula = DocumentationBlockStatic.Formula ?? new ListDescriptorStatic("Formula");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IMlFormula, MlFormula> formulaDescriptor;
		
		/// <summary>
		/// <para>FIGURE</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IMlFigure> Figure
		{
			get
			{
				figureDescriptor = figureDescriptor ?? new CreateableListDescriptor<IMlFigure, MlFigure>();
		
				if (!figureDescriptor.IsInitialized)
				{
					figureDescriptor.Initialize(this, FigureStatic, () => new MlFigure(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return figureDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic FigureStatic
		{
			get {
				return DocumentationBlockStatic.Figure = DocumentationBlockStatic.Figure ?? new ListDescriptorStatic("Figure");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IMlFigure, MlFigure> figureDescriptor;
		
		/// <summary>
		/// <para>NOTE</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<INote> Note
		{
			get
			{
				noteDescriptor = noteDescriptor ?? new CreateableListDescriptor<INote, Note>();
		
				if (!noteDescriptor.IsInitialized)
				{
					noteDescriptor.Initialize(this, NoteStatic, () => new Note(this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return noteDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic NoteStatic
		{
			get {
				return DocumentationBlockStatic.Note = DocumentationBlockStatic.Note ?? new ListDescriptorStatic("Note");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<INote, Note> noteDescriptor;
		
		/// <summary>
		/// <para>TRACE</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ITraceableText> Trace
		{
			get
			{
				traceDescriptor = traceDescriptor ?? new CreateableListDescriptor<ITraceableText, TraceableText>();
		
				if (!traceDescriptor.IsInitialized)
				{
					traceDescriptor.Initialize(this, TraceStatic, () => new TraceableText(ElementNameHelper.CreateNewDefaultName(this, "Trace"), this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return traceDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TraceStatic
		{
			get {
				return DocumentationBlockStatic.Trace = DocumentationBlockStatic.Trace ?? new ListDescriptorStatic("Trace");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ITraceableText, TraceableText> traceDescriptor;
		
		/// <summary>
		/// <para>STRUCTURED-REQ</para>
		/// <para><para>Source M2.5.0, BlockElements.arxml</para></para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IStructuredReq> StructuredReq
		{
			get
			{
				structuredReqDescriptor = structuredReqDescriptor ?? new CreateableListDescriptor<IStructuredReq, StructuredReq>();
		
				if (!structuredReqDescriptor.IsInitialized)
				{
					structuredReqDescriptor.Initialize(this, StructuredReqStatic, () => new StructuredReq(ElementNameHelper.CreateNewDefaultName(this, "StructuredReq"), this), true, 0, 255, false, () => this.MixedContent);
				}
		
				return structuredReqDescriptor;
			}
		}
				
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic StructuredReqStatic
		{
			get {
				return DocumentationBlockStatic.StructuredReq = DocumentationBlockStatic.StructuredReq ?? new ListDescriptorStatic("StructuredReq");
			}
		}
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IStructuredReq, StructuredReq> structuredReqDescriptor;
		#endregion
		#endregion

		#region Cloning
		
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DocumentationBlock(this, newOwner, copyProtocol);
		}
		#endregion
		
		#region IO
		
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			
			if (clearNonSplits)
			{
				this.MsrQueryP2.Clear();
				this.P.Clear();
				this.Verbatim.Clear();
				this.List.Clear();
				this.DefList.Clear();
				this.LabeledList.Clear();
				this.Formula.Clear();
				this.Figure.Clear();
				this.Note.Clear();
				this.Trace.Clear();
				this.StructuredReq.Clear();
			}
			
			foreach (var childNode in node.Nodes())
			{
				var childElement = childNode as XElement;
				if (childElement == null)
				{
					continue;
				}
				
				switch (childElement.Name.LocalName)
				{
					#region MSR-QUERY-P-2
					
					case @"MSR-QUERY-P-2": {
						((ARObject)this.MsrQueryP2.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region P
					
					case @"P": {
						((ARObject)this.P.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region VERBATIM
					
					case @"VERBATIM": {
						((ARObject)this.Verbatim.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region LIST
					
					case @"LIST": {
						((ARObject)this.List.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region DEF-LIST
					
					case @"DEF-LIST": {
						((ARObject)this.DefList.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region LABELED-LIST
					
					case @"LABELED-LIST": {
						((ARObject)this.LabeledList.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region FORMULA
					
					case @"FORMULA": {
						((ARObject)this.Formula.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region FIGURE
					
					case @"FIGURE": {
						((ARObject)this.Figure.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region NOTE
					
					case @"NOTE": {
						((ARObject)this.Note.AddNew()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region TRACE
					
					case @"TRACE": {
						((IIdentifiable)this.Trace.AddNew()).Uuid.Set(null);
						((ARObject)this.Trace.Last()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
					
					#region STRUCTURED-REQ
					
					case @"STRUCTURED-REQ": {
						((IIdentifiable)this.StructuredReq.AddNew()).Uuid.Set(null);
						((ARObject)this.StructuredReq.Last()).ReadFromXml(childElement, ref atElement, protocol);
					}
					break;
					#endregion
				}
			}
		}
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			
			if (this.MixedContent != null && writeNonSplits)
			{
				foreach (MixedContentElement child in this.MixedContent.MixedContentElements)
				{
					if (child.ArAttribute != "MixedContent")
					{
						writer.WriteStartElement(child.XmlElementName());
					}
				
					torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteMixedContent(child, writer);
				
					if (child.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}
			
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
		
			if (!splitKeyList.Contains(this.MixedContent))
			{
				MixedContent.Clear();
			}
			if (!splitKeyList.Contains(this.MsrQueryP2))
			{
				MsrQueryP2.Clear();
			}
			if (!splitKeyList.Contains(this.P))
			{
				P.Clear();
			}
			if (!splitKeyList.Contains(this.Verbatim))
			{
				Verbatim.Clear();
			}
			if (!splitKeyList.Contains(this.List))
			{
				List.Clear();
			}
			if (!splitKeyList.Contains(this.DefList))
			{
				DefList.Clear();
			}
			if (!splitKeyList.Contains(this.LabeledList))
			{
				LabeledList.Clear();
			}
			if (!splitKeyList.Contains(this.Formula))
			{
				Formula.Clear();
			}
			if (!splitKeyList.Contains(this.Figure))
			{
				Figure.Clear();
			}
			if (!splitKeyList.Contains(this.Note))
			{
				Note.Clear();
			}
			if (!splitKeyList.Contains(this.Trace))
			{
				Trace.Clear();
			}
			if (!splitKeyList.Contains(this.StructuredReq))
			{
				StructuredReq.Clear();
			}
		}
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
		
			XElement childNode;
			if (!splitKeyList.Contains(@"MSR-QUERY-P-2"))
			{
				childNode = node.Element(node.Name.Namespace + @"MSR-QUERY-P-2");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"P"))
			{
				childNode = node.Element(node.Name.Namespace + @"P");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"VERBATIM"))
			{
				childNode = node.Element(node.Name.Namespace + @"VERBATIM");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"LIST"))
			{
				childNode = node.Element(node.Name.Namespace + @"LIST");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"DEF-LIST"))
			{
				childNode = node.Element(node.Name.Namespace + @"DEF-LIST");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"LABELED-LIST"))
			{
				childNode = node.Element(node.Name.Namespace + @"LABELED-LIST");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"FORMULA"))
			{
				childNode = node.Element(node.Name.Namespace + @"FORMULA");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"FIGURE"))
			{
				childNode = node.Element(node.Name.Namespace + @"FIGURE");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"NOTE"))
			{
				childNode = node.Element(node.Name.Namespace + @"NOTE");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"TRACE"))
			{
				childNode = node.Element(node.Name.Namespace + @"TRACE");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(@"STRUCTURED-REQ"))
			{
				childNode = node.Element(node.Name.Namespace + @"STRUCTURED-REQ");
				if (childNode != null && !childNode.IsEmpty)
				{
					return true;
				}
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
		
			if (!splitKeyList.Contains(this.MixedContent))
			{
					if (this.MixedContent.Any()) return true;
			}
			if (!splitKeyList.Contains(this.MsrQueryP2))
			{
					if (this.MsrQueryP2.Any()) return true;
			}
			if (!splitKeyList.Contains(this.P))
			{
					if (this.P.Any()) return true;
			}
			if (!splitKeyList.Contains(this.Verbatim))
			{
					if (this.Verbatim.Any()) return true;
			}
			if (!splitKeyList.Contains(this.List))
			{
					if (this.List.Any()) return true;
			}
			if (!splitKeyList.Contains(this.DefList))
			{
					if (this.DefList.Any()) return true;
			}
			if (!splitKeyList.Contains(this.LabeledList))
			{
					if (this.LabeledList.Any()) return true;
			}
			if (!splitKeyList.Contains(this.Formula))
			{
					if (this.Formula.Any()) return true;
			}
			if (!splitKeyList.Contains(this.Figure))
			{
					if (this.Figure.Any()) return true;
			}
			if (!splitKeyList.Contains(this.Note))
			{
					if (this.Note.Any()) return true;
			}
			if (!splitKeyList.Contains(this.Trace))
			{
					if (this.Trace.Any()) return true;
			}
			if (!splitKeyList.Contains(this.StructuredReq))
			{
					if (this.StructuredReq.Any()) return true;
			}
			
			return false;
		}

		#endregion

	}
}
