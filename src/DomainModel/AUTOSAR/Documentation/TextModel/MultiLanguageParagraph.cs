using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{

	///<summary>
	/// This element encapsulates all paragraphs in a singular language within a MULTI-LANGUAGE-PARAGRAPH.
	///</summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 127)]
	[System.CodeDom.Compiler.GeneratedCode("AR","")]
	public class MultiLanguageParagraph
		: ARObject, IMultiLanguageParagraph
	{
		#region PropertyDescriptors
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> helpEntryDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private CreateableListDescriptor<ILParagraph, LParagraph> l1Descriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> siDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> viewDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public MultiLanguageParagraph(BaseElement owner)
			: base (owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		protected MultiLanguageParagraph(MultiLanguageParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		///   This is a pointer into a standardized, structured help system.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> HelpEntry
		{
			get
			{
				helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
				if (!helpEntryDescriptor.IsInitialized)
				{
					helpEntryDescriptor.Initialize(this, HelpEntryStatic, true);
				}
				return helpEntryDescriptor;
			}
		}

		/// <summary>
		///   This is a pointer into a standardized, structured help system.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic HelpEntryStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = MultiLanguageParagraphStatic.HelpEntry;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("HelpEntry");
					MultiLanguageParagraphStatic.HelpEntry = result;
				}
				return result;
			}
		}

		/// <summary>
		///   This is the Level 1 type paragraph.
		///   
		///   <p> <strong>Remarks:</strong>
		///   
		///   It describes each paragraph in that language separately.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public ICreateableListDescriptor<ILParagraph> L1
		{
			get
			{
				l1Descriptor = l1Descriptor ?? new CreateableListDescriptor<ILParagraph, LParagraph>();
				if (!l1Descriptor.IsInitialized)
				{
					l1Descriptor.Initialize(this, L1Static, delegate() { return new LParagraph(this); }, true, 1, 255);
				}
				return l1Descriptor;
			}
		}

		/// <summary>
		///   This is the Level 1 type paragraph.
		///   
		///   <p> <strong>Remarks:</strong>
		///   
		///   It describes each paragraph in that language separately.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IListDescriptorStatic L1Static
		{
			get
			{
				IListDescriptorStatic result = MultiLanguageParagraphStatic.L1;
				if (result == null)
				{
					result = new ListDescriptorStatic("L1");
					MultiLanguageParagraphStatic.L1 = result;
				}
				return result;
			}
		}

		/// <summary>
		///   The group of alternatives (variation point) belonging to this element
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic, delegate() { return new VariationPoint(this); }, true);
				}
				return variationPointDescriptor;
			}
		}

		/// <summary>
		///   The group of alternatives (variation point) belonging to this element
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic result = MultiLanguageParagraphStatic.VariationPoint;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("VariationPoint");
					MultiLanguageParagraphStatic.VariationPoint = result;
				}
				return result;
			}
		}

		/// <summary>
		///   The user can specify a multi-language reference with the help of this value. For this reference, the identifier and the reference are to be completely resolved.
		///   
		///   <p> <strong>XML example</strong>:
		///   
		///   SI="ID:de"
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
				if (!siDescriptor.IsInitialized)
				{
					siDescriptor.Initialize(this, SiStatic, true, false, delegate(string value) { return ElementCheckResultHelper.StringConfirmsPattern(value, @"" + "(for NMTOKENS)?"); });
				}
				return siDescriptor;
			}
		}

		/// <summary>
		///   The user can specify a multi-language reference with the help of this value. For this reference, the identifier and the reference are to be completely resolved.
		///   
		///   <p> <strong>XML example</strong>:
		///   
		///   SI="ID:de"
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic SiStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = MultiLanguageParagraphStatic.Si;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Si");
					MultiLanguageParagraphStatic.Si = result;
				}
				return result;
			}
		}

		/// <summary>
		///   Depth of Structure of the paragraph.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> View
		{
			get
			{
				viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
				if (!viewDescriptor.IsInitialized)
				{
					viewDescriptor.Initialize(this, ViewStatic, true, false, delegate(string value) { return ElementCheckResultHelper.StringConfirmsPattern(value, @"" + "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"); });
				}
				return viewDescriptor;
			}
		}

		/// <summary>
		///   Depth of Structure of the paragraph.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic ViewStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = MultiLanguageParagraphStatic.View;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("View");
					MultiLanguageParagraphStatic.View = result;
				}
				return result;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
				if (!break_Descriptor.IsInitialized)
				{
					break_Descriptor.Initialize(this, Break_Static, true);
				}
				return break_Descriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic Break_Static
		{
			get
			{
				IPrimitiveDescriptorStatic result = MultiLanguageParagraphStatic.Break_;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Break_");
					MultiLanguageParagraphStatic.Break_ = result;
				}
				return result;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
				if (!keepWithPreviousDescriptor.IsInitialized)
				{
					keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true);
				}
				return keepWithPreviousDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = MultiLanguageParagraphStatic.KeepWithPrevious;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("KeepWithPrevious");
					MultiLanguageParagraphStatic.KeepWithPrevious = result;
				}
				return result;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR","")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new MultiLanguageParagraph(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var index = 0;
			XAttribute attr;
			if ((attr = node.Attribute("SI")) != null)
			{
				Si.Set((string)attr);
			}
			else if (clearNonSplits) Si.Set(null);
			if ((attr = node.Attribute("VIEW")) != null)
			{
				View.Set((string)attr);
			}
			else if (clearNonSplits) View.Set(null);
			if ((attr = node.Attribute("BREAK")) != null)
			{
				switch (attr.Value)
				{
					case ("BREAK"):
						Break_.Set(ChapterEnumBreakEnum.Break);
						break;
					case ("NO-BREAK"):
						Break_.Set(ChapterEnumBreakEnum.NoBreak);
						break;
				}
			}
			else if (clearNonSplits) Break_.Set(ChapterEnumBreakEnum.Undefined);
			if ((attr = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
			{
				switch (attr.Value)
				{
					case ("KEEP"):
						KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
						break;
					case ("NO-KEEP"):
						KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
						break;
				}
			}
			else if (clearNonSplits) KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
			if ((attr = node.Attribute("HELP-ENTRY")) != null)
			{
				HelpEntry.Set((string)attr);
			}
			else if (clearNonSplits) HelpEntry.Set(null);
			index = clearNonSplits ? 0 : L1.Count;
			foreach (XElement element in node.Elements(node.Name.Namespace + "L-1"))
			{
				if (L1.Count == index) ((ARObject)L1.AddNew()).ReadFromXml(element, ref atElement, protocol);
				else ((ARObject)L1.ElementAt(index)).ReadFromXml(element, ref atElement, protocol);
				++index;
			}
			while (clearNonSplits && L1.Count > index) L1.Last().Delete();
			XElement child;
			if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew();
				}
				((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol);
			}
			else if (clearNonSplits && VariationPoint.Value != null) VariationPoint.Clear();
		}

		[System.CodeDom.Compiler.GeneratedCode("ARXML","")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (L1.Count > 0 & writeNonSplits)
			{
				foreach (var element in L1)
				{
					writer.WriteStartElement("L-1");
					element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("ARXML","")]
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			if (!string.IsNullOrEmpty(Si.Value))
			{
				writer.WriteAttributeString("SI", Si.Value);
			}
			if (!string.IsNullOrEmpty(View.Value))
			{
				writer.WriteAttributeString("VIEW", View.Value);
			}
			switch (Break_.Value)
			{
				case (ChapterEnumBreakEnum.Break):
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case (ChapterEnumBreakEnum.NoBreak):
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
			switch (KeepWithPrevious.Value)
			{
				case (KeepWithPreviousEnum.Keep):
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case (KeepWithPreviousEnum.NoKeep):
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
			if (!string.IsNullOrEmpty(HelpEntry.Value))
			{
				writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Si)) Si.Set(null);
			if (!splitKeyList.Contains(View)) View.Set(null);
			if (!splitKeyList.Contains(Break_)) Break_.Set(ChapterEnumBreakEnum.Undefined);
			if (!splitKeyList.Contains(KeepWithPrevious)) KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
			if (!splitKeyList.Contains(HelpEntry)) HelpEntry.Set(null);
			if (!splitKeyList.Contains(L1)) L1.Clear();
			if (!splitKeyList.Contains(VariationPoint)) VariationPoint.Clear();
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) return true;
			if ((splitKeyList.Contains("SI") || node.Attribute("SI") == null))
			{
				if ((splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null))
				{
					if ((splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null))
					{
						if ((splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null))
						{
							if ((splitKeyList.Contains("HELP-ENTRY") || node.Attribute("HELP-ENTRY") == null))
							{
								if ((splitKeyList.Contains("L-1") || node.Element(node.Name.Namespace + "L-1") == null) && !(!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)) return false;
							}
						}
					}
				}
			}
			return true;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) return true;
			if ((splitKeyList.Contains(Si) || Si.Value == null))
			{
				if ((splitKeyList.Contains(View) || View.Value == null))
				{
					if ((splitKeyList.Contains(Break_) || Break_.Value == ChapterEnumBreakEnum.Undefined))
					{
						if ((splitKeyList.Contains(KeepWithPrevious) || KeepWithPrevious.Value == KeepWithPreviousEnum.Undefined))
						{
							if ((splitKeyList.Contains(HelpEntry) || HelpEntry.Value == null))
							{
								if ((splitKeyList.Contains(L1) || !L1.Any()) && !(!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)) return false;
							}
						}
					}
				}
			}
			return true;
		}

	}

}
