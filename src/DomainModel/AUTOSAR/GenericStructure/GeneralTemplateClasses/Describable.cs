using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
	/// <summary>
	/// The absract base class for all AUTOSAR classes that are not derived from \c Identifiable.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 190)]
	public abstract class Describable : ARObject, IDescribable
	{
		#region EntityConstructors
		/// <summary>
		/// The constructor used by the framework only.
		/// </summary>
		/// <param name="owner">The owner.</param>
		[GeneratedCode("AR", "")]
		public Describable(BaseElement owner)		
			: base(owner)
		{
		}

		// Copy Constructor
		[GeneratedCode("AR", "")]
		protected Describable(Describable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region EntityProperties

#region Desc
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
		{
			get
			{
				descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
				if (!descDescriptor.IsInitialized)
				{
					descDescriptor.Initialize(this,
						DescStatic,
						() => new MultiLanguageOverviewParagraph(this),
						true, false, null, null);
				}
				return descDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DescStatic => DescribableStatic.Desc ?? (DescribableStatic.Desc = new PropertyDescriptorStatic("Desc"));
#endregion
#region Category
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<String> categoryDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<String> Category
		{
			get
			{
				categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<String>();
				if (!categoryDescriptor.IsInitialized)
				{
					categoryDescriptor.Initialize(this,
						CategoryStatic,
						true, false,
	(value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?"));
				}
				return categoryDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic CategoryStatic => DescribableStatic.Category ?? (DescribableStatic.Category = new PrimitiveDescriptorStatic("Category"));
#endregion
#region Introduction
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> introductionDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
		{
			get
			{
				introductionDescriptor = introductionDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!introductionDescriptor.IsInitialized)
				{
					introductionDescriptor.Initialize(this,
						IntroductionStatic,
						() => new DocumentationBlock(this),
						true, false, null, null);
				}
				return introductionDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic IntroductionStatic => DescribableStatic.Introduction ?? (DescribableStatic.Introduction = new PropertyDescriptorStatic("Introduction"));
#endregion
#region AdminData
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IAdminData, AdminData> adminDataDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IAdminData> AdminData
		{
			get
			{
				adminDataDescriptor = adminDataDescriptor ?? new CreateablePropertyDescriptor<IAdminData, AdminData>();
				if (!adminDataDescriptor.IsInitialized)
				{
					adminDataDescriptor.Initialize(this,
						AdminDataStatic,
						() => new AdminData(this),
						true, false, null, null);
				}
				return adminDataDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic AdminDataStatic => DescribableStatic.AdminData ?? (DescribableStatic.AdminData = new PropertyDescriptorStatic("AdminData"));
#endregion
		#endregion

		#region Collections

		//---------------------------------------------------------------------
		// Return the splittable properties.
		//---------------------------------------------------------------------
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!this.IsSplitable)
				yield break;

			foreach (ISplittable item in base.GetSplittables())
			{
				yield return item;
			}

			if (AdminData.Value != null)
				yield return AdminData.Value;
		}

		#endregion
		#region XMLImport

		// ---------------------------------------------------------------------
		// ReadFromXml
		// ---------------------------------------------------------------------
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			// Check base class children
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement localNode;

			// check for DESC
			localNode = node.Element(node.Name.Namespace + "DESC");
			if (localNode != null)
			{
				if (this.Desc.Value == null)
				{
					// Only create a new element when switching from 
					// no-addition to addition. In addition mode you 
					// are never able to update existing elements, because 
					// all non-splittable elements are removed anyway.
					this.Desc.SetNew(false);
				}
				this.Desc.Value.ReadFromXml(localNode, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.Desc.Value != null)
			{
				this.Desc.Clear();
			}

			// check for CATEGORY
			localNode = node.Element(node.Name.Namespace + "CATEGORY");
			if (localNode != null)
			{
				this.Category.Set(localNode.Value == string.Empty ? null : localNode.Value);
			}
			else if (clearNonSplits)
			{
				this.Category.Set(null);
			}

			// check for INTRODUCTION
			localNode = node.Element(node.Name.Namespace + "INTRODUCTION");
			if (localNode != null)
			{
				if (this.Introduction.Value == null)
				{
					// Only create a new element when switching from 
					// no-addition to addition. In addition mode you 
					// are never able to update existing elements, because 
					// all non-splittable elements are removed anyway.
					this.Introduction.SetNew(false);
				}
				this.Introduction.Value.ReadFromXml(localNode, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.Introduction.Value != null)
			{
				this.Introduction.Clear();
			}

			// check for ADMIN-DATA
			localNode = node.Element(node.Name.Namespace + "ADMIN-DATA");
			if (localNode != null)
			{
				var splitKey = this.AdminData.Value?.SplitKey();
				if (this.AdminData.Value == null)
				{
					// Only create a new element when switching from 
					// no-addition to addition. In addition mode you 
					// are never able to update existing elements, because 
					// all non-splittable elements are removed anyway.
					this.AdminData.SetNew(false);
				}
				this.AdminData.Value.ReadFromXml(localNode, ref atElement, protocol, true);
				protocol.ReportSinglePropertyMultiplicity(splitKey, this.AdminData.Value, this.AdminData.PropertyName);
			}
			else if ((protocol.ImportMode() || !this.IsSplitable) && this.AdminData.Value != null)
			{
				this.AdminData.Clear();
			}
		}
		#endregion
		#region XMLWriter


		//---------------------------------------------------------------------
		// WriteToXml
		//---------------------------------------------------------------------

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			// Add base class nodes
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			// Write DESC
			if (Desc.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
				{
					writer.WriteStartElement("DESC");
					Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			// Write CATEGORY
			if (!String.IsNullOrEmpty(Category.Value))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
				{
					writer.WriteElementString("CATEGORY", Category.Value);
				}
			}
			// Write INTRODUCTION
			if (Introduction.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
				{
					writer.WriteStartElement("INTRODUCTION");
					Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			// Write ADMIN-DATA
			if (AdminData.Value != null)
			{
				if (!this.IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}
		#endregion
		#region SplitMethods
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(Desc))
			{
				Desc.Clear();
			}
			if (!splitKeyList.Contains(Category))
			{
				Category.Set(null);
			}
			if (!splitKeyList.Contains(Introduction))
			{
				Introduction.Clear();
			}
		}
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("DESC") && (null != node.Element(node.Name.Namespace + "DESC")))
			{
				return true;
			}
			if (!splitKeyList.Contains("CATEGORY") && (null != node.Element(node.Name.Namespace + "CATEGORY")))
			{
				return true;
			}
			if (!splitKeyList.Contains("INTRODUCTION") && (null != node.Element(node.Name.Namespace + "INTRODUCTION")))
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
			if (!splitKeyList.Contains(Desc) && (null != Desc.Value))
			{
				return true;
			}
			if (!splitKeyList.Contains(Category) && (null != Category.Value))
			{
				return true;
			}
			if (!splitKeyList.Contains(Introduction) && (null != Introduction.Value))
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
