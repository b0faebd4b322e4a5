using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 186)]
	public class Note
		: ARObject, INote
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum> noteTypeDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<DomainModel.AUTOSAR.Documentation.TextModel.IMultilanguageLongName, DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageLongName> labelDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock, DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock> documentationBlockDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> siDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> viewDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum> break_Descriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum> keepWithPreviousDescriptor;

		[GeneratedCode("AR", "")]
		public Note(DomainModel.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{

		}

		[GeneratedCode("AR", "")]
		protected Note(Note source, DomainModel.EntityFoundation.Core.IBaseElement newOwner, DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{

		}

		#region Properties

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum> NoteType
		{
			get
			{
				this.noteTypeDescriptor = noteTypeDescriptor ?? new PrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum>();
				if (!this.noteTypeDescriptor.IsInitialized)
				{
					this.noteTypeDescriptor.Initialize(this, NoteTypeStatic, true, false, null);
				}
				return this.noteTypeDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic NoteTypeStatic
		{
			get
			{
				var res = NoteStatic.NoteType;
				if (res == null)
				{
					res = new PrimitiveDescriptorStatic("NoteType");
					NoteStatic.NoteType = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<DomainModel.AUTOSAR.Documentation.TextModel.IMultilanguageLongName> Label
		{
			get
			{
				this.labelDescriptor = labelDescriptor ?? new CreateablePropertyDescriptor<DomainModel.AUTOSAR.Documentation.TextModel.IMultilanguageLongName, DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageLongName>();
				if (!this.labelDescriptor.IsInitialized)
				{
					this.labelDescriptor.Initialize(this, LabelStatic, () => new MultilanguageLongName(this), true, false);
				}
				return this.labelDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic LabelStatic
		{
			get
			{
				var res = NoteStatic.Label;
				if (res == null)
				{
					res = new PropertyDescriptorStatic("Label");
					NoteStatic.Label = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock> DocumentationBlock
		{
			get
			{
				this.documentationBlockDescriptor = documentationBlockDescriptor ?? new CreateablePropertyDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock, DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock>();
				if (!this.documentationBlockDescriptor.IsInitialized)
				{
					this.documentationBlockDescriptor.Initialize(this, DocumentationBlockStatic, () => new DocumentationBlock(this), true, false);
				}
				return this.documentationBlockDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic DocumentationBlockStatic
		{
			get
			{
				var res = NoteStatic.DocumentationBlock;
				if (res == null)
				{
					res = new PropertyDescriptorStatic("DocumentationBlock");
					NoteStatic.DocumentationBlock = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				this.variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
				if (!this.variationPointDescriptor.IsInitialized)
				{
					this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
				}
				return this.variationPointDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				var res = NoteStatic.VariationPoint;
				if (res == null)
				{
					res = new PropertyDescriptorStatic("VariationPoint");
					NoteStatic.VariationPoint = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si
		{
			get
			{
				this.siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.siDescriptor.IsInitialized)
				{
					this.siDescriptor.Initialize(this, SiStatic, true, false, (value) => DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKENS)?"));
				}
				return this.siDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SiStatic
		{
			get
			{
				var res = NoteStatic.Si;
				if (res == null)
				{
					res = new PrimitiveDescriptorStatic("Si");
					NoteStatic.Si = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View
		{
			get
			{
				this.viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.viewDescriptor.IsInitialized)
				{
					this.viewDescriptor.Initialize(this, ViewStatic, true, false, (value) => DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
				}
				return this.viewDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ViewStatic
		{
			get
			{
				var res = NoteStatic.View;
				if (res == null)
				{
					res = new PrimitiveDescriptorStatic("View");
					NoteStatic.View = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum> Break_
		{
			get
			{
				this.break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum>();
				if (!this.break_Descriptor.IsInitialized)
				{
					this.break_Descriptor.Initialize(this, Break_Static, true, false, null);
				}
				return this.break_Descriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic Break_Static
		{
			get
			{
				var res = NoteStatic.Break_;
				if (res == null)
				{
					res = new PrimitiveDescriptorStatic("Break_");
					NoteStatic.Break_ = res;
				}
				return res;
			}
		}

		[GeneratedCode("AR", "")]
		public DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				this.keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum>();
				if (!this.keepWithPreviousDescriptor.IsInitialized)
				{
					this.keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
				}
				return this.keepWithPreviousDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic KeepWithPreviousStatic
		{
			get
			{
				var res = NoteStatic.KeepWithPrevious;
				if (res == null)
				{
					res = new PrimitiveDescriptorStatic("KeepWithPrevious");
					NoteStatic.KeepWithPrevious = res;
				}
				return res;
			}
		}

		#endregion properties
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new Note(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XAttribute attribute;
			if ((attribute = node.Attribute("SI")) != null)
			{
				this.Si.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				this.Si.Set(null);
			}
			if ((attribute = node.Attribute("VIEW")) != null)
			{
				this.View.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				this.View.Set(null);
			}
			if ((attribute = node.Attribute("BREAK")) != null)
			{
				switch (attribute.Value)
				{
					case ("BREAK"):
						this.Break_.Set(DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Break);
						break;
					case ("NO-BREAK"):
						this.Break_.Set(DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak);
						break;
					default:
						break;
				}
			}
			else if (clearNonSplits)
			{
				this.Break_.Set(DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined);
			}
			if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
			{
				switch (attribute.Value)
				{
					case ("KEEP"):
						this.KeepWithPrevious.Set(DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Keep);
						break;
					case ("NO-KEEP"):
						this.KeepWithPrevious.Set(DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep);
						break;
					default:
						break;
				}
			}
			else if (clearNonSplits)
			{
				this.KeepWithPrevious.Set(DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined);
			}
			if ((attribute = node.Attribute("NOTE-TYPE")) != null)
			{
				switch (attribute.Value)
				{
					case ("CAUTION"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Caution);
						break;
					case ("EXAMPLE"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Example);
						break;
					case ("EXERCISE"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Exercise);
						break;
					case ("HINT"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Hint);
						break;
					case ("INSTRUCTION"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Instruction);
						break;
					case ("OTHER"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Other);
						break;
					case ("TIP"):
						this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Tip);
						break;
					default:
						break;
				}
			}
			else if (clearNonSplits)
			{
				this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Undefined);
			}
			XElement sourceElement;
			if ((sourceElement = node.Element(node.Name.Namespace + "LABEL")) != null)
			{
				if (this.Label.Value == null)
					this.Label.SetNew(false);
				((ARObject)this.Label.Value).ReadFromXml(sourceElement, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.Label.Value != null)
			{
				this.Label.Clear();
			}
			if (node.IsEmpty)
			{
				if (clearNonSplits && this.DocumentationBlock.Value != null)
				{
					this.DocumentationBlock.Clear();
				}
			}
			else
			{
				if (this.DocumentationBlock.Value == null)
					this.DocumentationBlock.SetNew(false);
				((ARObject)this.DocumentationBlock.Value).ReadFromXml(node, ref atElement, protocol, true);
				this.DocumentationBlock.Value.S.Set(null);
				this.DocumentationBlock.Value.T.Set(null);
			}
			if ((sourceElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (this.VariationPoint.Value == null)
					this.VariationPoint.SetNew(false);
				((ARObject)this.VariationPoint.Value).ReadFromXml(sourceElement, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.VariationPoint.Value != null)
			{
				this.VariationPoint.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (this.Label.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Label))
				{
					writer.WriteStartElement("LABEL");
					((IARObject)Label.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (this.DocumentationBlock.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.DocumentationBlock))
				{
					((IARObject)this.DocumentationBlock.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				}
			}
			if (this.VariationPoint.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
				{
					writer.WriteStartElement("VARIATION-POINT");
					((IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			if (!string.IsNullOrEmpty(this.Si.Value))
			{
				writer.WriteAttributeString("SI", this.Si.Value);
			}
			if (!string.IsNullOrEmpty(this.View.Value))
			{
				writer.WriteAttributeString("VIEW", this.View.Value);
			}
			switch (this.Break_.Value)
			{
				case DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Break:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
				default:
					break;
			}
			switch (this.KeepWithPrevious.Value)
			{
				case DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Keep:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
				default:
					break;
			}
			switch (this.NoteType.Value)
			{
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Caution:
					writer.WriteAttributeString("NOTE-TYPE", "CAUTION");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Example:
					writer.WriteAttributeString("NOTE-TYPE", "EXAMPLE");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Exercise:
					writer.WriteAttributeString("NOTE-TYPE", "EXERCISE");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Hint:
					writer.WriteAttributeString("NOTE-TYPE", "HINT");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Instruction:
					writer.WriteAttributeString("NOTE-TYPE", "INSTRUCTION");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Other:
					writer.WriteAttributeString("NOTE-TYPE", "OTHER");
					break;
				case DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Tip:
					writer.WriteAttributeString("NOTE-TYPE", "TIP");
					break;
				default:
					break;
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.Si))
			{
				this.Si.Set(null);
			}
			if (!splitKeyList.Contains(this.View))
			{
				this.View.Set(null);
			}
			if (!splitKeyList.Contains(this.Break_))
			{
				this.Break_.Set(DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined);
			}
			if (!splitKeyList.Contains(this.KeepWithPrevious))
			{
				this.KeepWithPrevious.Set(DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined);
			}
			if (!splitKeyList.Contains(this.NoteType))
			{
				this.NoteType.Set(DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Undefined);
			}
			if (!splitKeyList.Contains(this.Label))
			{
				this.Label.Clear();
			}
			if (!splitKeyList.Contains(this.DocumentationBlock))
			{
				this.DocumentationBlock.Clear();
			}
			if (!splitKeyList.Contains(this.VariationPoint))
			{
				this.VariationPoint.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if ((!splitKeyList.Contains("SI") && node.Attribute("SI") != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains("NOTE-TYPE") && node.Attribute("NOTE-TYPE") != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains("LABEL") && node.Element(node.Name.Namespace + "LABEL") != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
			{
				return true;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.Si) && this.Si.Value != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.View) && this.View.Value != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.Break_) && this.Break_.Value != DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.KeepWithPrevious) && this.KeepWithPrevious.Value != DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.NoteType) && this.NoteType.Value != DomainModel.AUTOSAR.Documentation.BlockElements.NoteTypeEnum.Undefined))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.Label) && this.Label.Value != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.DocumentationBlock) && this.DocumentationBlock.Value != null))
			{
				return true;
			}
			if ((!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null))
			{
				return true;
			}
			return false;
		}
	}
}
