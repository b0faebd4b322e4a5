using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes; 

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
		/// <summary>
		/// <para>Class to describe labeled item.</para>
		/// <para>Base class: ARObject.</para>
		/// </summary>
		[DataContract(IsReference = true)]
		[ContextID(101, 100, 177)]
		public class LabeledItem : ARObject, ILabeledItem
		{

			#region Constructors

			/// <summary>
			/// Constructor for LabeledItem
			/// </summary>	
			[GeneratedCode("AR", "")]
			public LabeledItem(BaseElement owner)
				: base (owner)
			{
			}

			/// <summary>
			/// Constructor for LabeledItem for copy use
			/// </summary>	
			[GeneratedCode("AR", "")]
			protected LabeledItem(LabeledItem source, IBaseElement newOwner, ICopyProtocol copyProtocol)
				: base (source, newOwner, copyProtocol)
			{
			}

			#endregion

			#region Descriptors
			
			#region HelpEntry property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private PrimitiveDescriptor<string> helpEntryDescriptor;

			
			/// <summary>
			/// <para>Specifies the String which is shown in the ‘online help’ as first entry of the generated documentation.</para>
			/// <para>XML tag: "HELP-ENTRY"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public IPrimitiveDescriptor<string> HelpEntry
			{
				get
				{
					helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
					if (!helpEntryDescriptor.IsInitialized)
					{
						helpEntryDescriptor.Initialize(this, HelpEntryStatic, true, false, null);
					}
					return helpEntryDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPrimitiveDescriptorStatic HelpEntryStatic
			{
				get
				{
					return LabeledItemStatic.HelpEntry ?? (LabeledItemStatic.HelpEntry = new PrimitiveDescriptorStatic("HelpEntry"));
				}
			}

			#endregion
			#region ItemLabel property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> itemLabelDescriptor;

			
			/// <summary>
			/// <para>Describes the label text for one item, e.g. one requirement.</para>
			/// <para>XML tag: "ITEM-LABEL"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> ItemLabel
			{
				get
				{
					itemLabelDescriptor = itemLabelDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
					if (!itemLabelDescriptor.IsInitialized)
					{
						itemLabelDescriptor.Initialize(this, ItemLabelStatic, () => new MultiLanguageOverviewParagraph(this), true, true, null, null);
					}
					return itemLabelDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic ItemLabelStatic
			{
				get
				{
					return LabeledItemStatic.ItemLabel ?? (LabeledItemStatic.ItemLabel = new PropertyDescriptorStatic("ItemLabel"));
				}
			}

			#endregion
			#region DocumentationBlock property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> documentationBlockDescriptor;

			
			/// <summary>
			/// <para>Describes the contents of a labeled item.</para>
			/// <para>XML tag: "DOCUMENTATION-BLOCK"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
			{
				get
				{
					documentationBlockDescriptor = documentationBlockDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
					if (!documentationBlockDescriptor.IsInitialized)
					{
						documentationBlockDescriptor.Initialize(this, DocumentationBlockStatic, () => new DocumentationBlock(this), true, false, null, null);
					}
					return documentationBlockDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic DocumentationBlockStatic
			{
				get
				{
					return LabeledItemStatic.DocumentationBlock ?? (LabeledItemStatic.DocumentationBlock = new PropertyDescriptorStatic("DocumentationBlock"));
				}
			}

			#endregion
			#region VariationPoint property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

			
			/// <summary>
			/// <para>Specifies the variation point of the labeled item.</para>
			/// <para>XML tag: "VARIATION-POINT"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
			{
				get
				{
					variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
					if (!variationPointDescriptor.IsInitialized)
					{
						variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
					}
					return variationPointDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic VariationPointStatic
			{
				get
				{
					return LabeledItemStatic.VariationPoint ?? (LabeledItemStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
				}
			}

			#endregion
			#region Si property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private PrimitiveDescriptor<string> siDescriptor;

			
			/// <summary>
			/// <para>Specifies the System Identifier of the labeled item.</para>
			/// <para>XML tag: "SI"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public IPrimitiveDescriptor<string> Si
			{
				get
				{
					siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
					if (!siDescriptor.IsInitialized)
					{
						siDescriptor.Initialize(this, SiStatic, true, false, value => value.StringConfirmsPattern(@"(for NMTOKENS)?"));
					}
					return siDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPrimitiveDescriptorStatic SiStatic
			{
				get
				{
					return LabeledItemStatic.Si ?? (LabeledItemStatic.Si = new PrimitiveDescriptorStatic("Si"));
				}
			}

			#endregion
			#region View_ property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private PrimitiveDescriptor<string> viewDescriptor;

			
			/// <summary>
			/// <para>Specifies the document views to which this LABELED-ITEM is relevant.</para>
			/// <para>XML tag: "VIEW"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public IPrimitiveDescriptor<string> View
			{
				get
				{
					viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
					if (!viewDescriptor.IsInitialized)
					{
						viewDescriptor.Initialize(this, ViewStatic, true, false, value => value.StringConfirmsPattern(@"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
					}
					return viewDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPrimitiveDescriptorStatic ViewStatic
			{
				get
				{
					return LabeledItemStatic.View ?? (LabeledItemStatic.View = new PrimitiveDescriptorStatic("View"));
				}
			}

			#endregion
			#region Break_ property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

			
			/// <summary>
			/// <para>Specifies whether the labeled item shall be moved to the top end of a fresh page.</para>
			/// <para>XML tag: "BREAK"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
			{
				get
				{
					break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
					if (!break_Descriptor.IsInitialized)
					{
						break_Descriptor.Initialize(this, Break_Static, true, false, null);
					}
					return break_Descriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPrimitiveDescriptorStatic Break_Static
			{
				get
				{
					return LabeledItemStatic.Break_ ?? (LabeledItemStatic.Break_ = new PrimitiveDescriptorStatic("Break_"));
				}
			}

			#endregion
			#region KeepWithPrevious property

			[GeneratedCode("AR", "")]
			[DataMember(EmitDefaultValue=false, IsRequired=false)]
			private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

			
			/// <summary>
			/// <para>Specifies whether the labeled item shall be moved together with the preceding item.</para>
			/// <para>XML tag: "KEEP-WITH-PREVIOUS"</para>
			/// <para>Optional.</para>
			/// </summary>		
			[GeneratedCode("AR", "")]
			public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
			{
				get
				{
					keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
					if (!keepWithPreviousDescriptor.IsInitialized)
					{
						keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
					}
					return keepWithPreviousDescriptor;
				}
			}
		

			[GeneratedCode("AR", "")]
			public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
			{
				get
				{
					return LabeledItemStatic.KeepWithPrevious ?? (LabeledItemStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));
				}
			}

			#endregion
			#endregion

			#region Public methods

			/// <summary>
			/// Creates an object of type LabeledItem as copy. Used for the implementation of the copy mechanism.
			/// </summary>
			/// <param name="newOwner">Owner of the new LabeledItem.</param>
			/// <param name="copyProtocol">Protocol about the copy operation.</param>
			/// <returns>The new object of type LabeledItem.</returns>
			[GeneratedCode("AR", "")]
			public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
			{
				return new LabeledItem(this, newOwner, copyProtocol);
			}

			/// <summary>Implementation of ReadFromXml.<br/>Reads the data of the current element from a part of an arxml document, given by an XElement node</summary>
			/// <param name="node">XElement, which holds the data of a labeled item</param>
			/// <param name="atElement">Counter, to add the actual read element</param>
			/// <param name="protocol">Object to remember all read warnings and errors</param>
			/// <param name="clearNonSplits">Whether to also clear all non-split properties/elements</param>
			public override void ReadFromXml( System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
			{
				base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

				// Read Attributes
				XAttribute xAttribute;
				if( (xAttribute = node.Attribute("SI")) != null)
				{
					Si.Set((string)xAttribute);
				}
				else if(clearNonSplits)
				{
					Si.Set(null);
				}
				if( (xAttribute = node.Attribute("VIEW")) != null)
				{
					View.Set((string)xAttribute);
				}
				else if(clearNonSplits)
				{
					View.Set(null);
				}
				if( (xAttribute = node.Attribute("BREAK")) != null)
				{
					switch(xAttribute.Value)
					{
						case "BREAK":
							Break_.Set(ChapterEnumBreakEnum.Break);
							break;
						case "NO-BREAK":
							Break_.Set(ChapterEnumBreakEnum.NoBreak);
							break;
					}
				}
				else if(clearNonSplits)
				{
					Break_.Set(ChapterEnumBreakEnum.Undefined);
				}
				if( (xAttribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
				{
					switch(xAttribute.Value)
					{
						case "KEEP":
							KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
							break;
						case "NO-KEEP":
							KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
							break;
					}
				}
				else if(clearNonSplits)
				{
					KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
				}
				if( (xAttribute = node.Attribute("HELP-ENTRY")) != null)
				{
					HelpEntry.Set((string)xAttribute);
				}
				else if(clearNonSplits)
				{
					HelpEntry.Set(null);
				}
				
				XElement nodeChildElement;

				// Read Sub-Elements
				if((nodeChildElement = node.Element(node.Name.Namespace + "ITEM-LABEL")) != null)
				{
					// If not exists, create new child of the containing object instance
					if (ItemLabel.Value == null)
					{
						ItemLabel.SetNew(false);
					}
					
					// iterate further over ReadFromXml
					ItemLabel.Value.ReadFromXml(nodeChildElement, ref atElement, protocol, true);
				}
				else
				{
					if (clearNonSplits && ItemLabel.Value != null)
					{
						ItemLabel.Clear();
					}
				}
				// node is empty => the documentation block is cleared
				if (node.IsEmpty)
				{
					if (clearNonSplits && DocumentationBlock.Value != null)
					{
						DocumentationBlock.Clear();
					}
				}
				else
				{
					// If not exists, create new child of the containing object instance
					if (DocumentationBlock.Value == null)
					{
						DocumentationBlock.SetNew(false);
					}
					
					// iterate further over ReadFromXml
					DocumentationBlock.Value.ReadFromXml(node, ref atElement, protocol, true);
					((IARObject)DocumentationBlock.Value).S.Set(null);
					((IARObject)DocumentationBlock.Value).T.Set(null);
				}
				if((nodeChildElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
				{
					// If not exists, create new child of the containing object instance
					if (VariationPoint.Value == null)
					{
						VariationPoint.SetNew(false);
					}
					
					// iterate further over ReadFromXml
					VariationPoint.Value.ReadFromXml(nodeChildElement, ref atElement, protocol, true);
				}
				else
				{
					if (clearNonSplits && VariationPoint.Value != null)
					{
						VariationPoint.Clear();
					}
				}
			}

			/// <summary>Implementation of WriteToXml.<br/>Writes the data of the current element to an xml stream</summary>
			/// <param name="writer">XmlWriter for the result</param>
			/// <param name="autosarProjectFile">Autosar File for string formatting and naming conventions</param>
			/// <param name="writeNonSplits">Whether also non split elments should be written</param>
			/// <param name="splitKeyList">List of string describing the current split-key</param>
			[GeneratedCode("ARXML", "")]
			public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
			{
				base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
				if(ItemLabel.Value != null)
				{
					if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ItemLabel)))
					{
						writer.WriteStartElement("ITEM-LABEL");
						((IARObject)ItemLabel.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
				if(DocumentationBlock.Value != null)
				{
					if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DocumentationBlock)))
					{
						((IARObject)DocumentationBlock.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					}
				}
				if(VariationPoint.Value != null)
				{
					if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
					{
						writer.WriteStartElement("VARIATION-POINT");
						((IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
			}

			/// <summary>Implementation of writing attributes in function WriteToXml.<br/>Writes the attributes of the current element to an xml stream</summary>
			/// <param name="writer">XmlWriter for the result</param>
			[GeneratedCode("ARXML", "")]
			protected override void WriteAttributesToXml(XmlWriter writer) 
			{
				base.WriteAttributesToXml(writer);
				if (!String.IsNullOrEmpty(Si.Value))
				{
					writer.WriteAttributeString("SI", Si.Value);
				}
				if (!String.IsNullOrEmpty(View.Value))
				{
					writer.WriteAttributeString("VIEW", View.Value);
				}
				switch (Break_.Value)
				{
					case ChapterEnumBreakEnum.Break:
						writer.WriteAttributeString("BREAK", "BREAK");
						break;
					case ChapterEnumBreakEnum.NoBreak:
						writer.WriteAttributeString("BREAK", "NO-BREAK");
						break;
				}
				switch (KeepWithPrevious.Value)
				{
					case KeepWithPreviousEnum.Keep:
						writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
						break;
					case KeepWithPreviousEnum.NoKeep:
						writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
						break;
				}
				if (!String.IsNullOrEmpty(HelpEntry.Value))
				{
					writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
				}
			}

			/// <summary>
			/// Implementation of deleting all non-split properties.
			/// </summary>	
			/// <param name="splitKeyList">List of string describing the current split-key.</param>
			protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
			{
				base.InternalDeleteNonSplitProperties(splitKeyList);

				if (!splitKeyList.Contains(Si)) { Si.Set(null); }
				if (!splitKeyList.Contains(View)) { View.Set(null); }
				if (!splitKeyList.Contains(Break_)) { Break_.Set(ChapterEnumBreakEnum.Undefined); }
				if (!splitKeyList.Contains(KeepWithPrevious)) { KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined); }
				if (!splitKeyList.Contains(HelpEntry)) { HelpEntry.Set(null); }
				if (!splitKeyList.Contains(ItemLabel)) { ItemLabel.Clear(); }
				if (!splitKeyList.Contains(DocumentationBlock)) { DocumentationBlock.Clear(); }
				if (!splitKeyList.Contains(VariationPoint)) { VariationPoint.Clear(); }
			}
			
			/// <summary>Implementation of searching for non-split elements inside an XElement.</summary>
			/// <param name="node">XElement, which holds the data of a LabeledItem</param>
			/// <param name="splitKeyList">List of property names, which should be split</param>
			/// <returns>TRUE if at least on element is found (that is not specified as split)</returns>
			protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
			{
				if(base.HasNonSplits(node, splitKeyList))
				{
					return true;
				}

				if((!splitKeyList.Contains("SI")) && node.Attribute("SI") != null)
				{
					return true;
				}
				if((!splitKeyList.Contains("VIEW")) && node.Attribute("VIEW") != null)
				{
					return true;
				}
				if((!splitKeyList.Contains("BREAK")) && node.Attribute("BREAK") != null)
				{
					return true;
				}
				if((!splitKeyList.Contains("KEEP-WITH-PREVIOUS")) && node.Attribute("KEEP-WITH-PREVIOUS") != null)
				{
					return true;
				}
				if((!splitKeyList.Contains("HELP-ENTRY")) && node.Attribute("HELP-ENTRY") != null)
				{
					return true;
				}
				if((!splitKeyList.Contains("ITEM-LABEL")) && node.Element(node.Name.Namespace + "ITEM-LABEL") != null)
				{
					return true;
				}
				if((!splitKeyList.Contains("VARIATION-POINT")) && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
				{
					return true;
				}
				return false;
			}

			/// <summary>Implementation of checking whether there are any non-split elements that are set and should be written to XML.</summary>
			/// <param name="splitKeyList">List of string describing the current split-key.</param>
			/// <returns>TRUE if at least on element is found (that is not specified as split)</returns>
			protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
			{
				if(base.HasNonSplits(splitKeyList))
				{
					return true;
				}
				if((!splitKeyList.Contains(Si)) && Si.Value != null)
				{
					return true;
				}
				if((!splitKeyList.Contains(View)) && View.Value != null)
				{
					return true;
				}
				if((!splitKeyList.Contains(Break_)) && Break_.Value != ChapterEnumBreakEnum.Undefined)
				{
					return true;
				}
				if((!splitKeyList.Contains(KeepWithPrevious)) && KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
				{
					return true;
				}
				if((!splitKeyList.Contains(HelpEntry)) && HelpEntry.Value != null)
				{
					return true;
				}
				if((!splitKeyList.Contains(ItemLabel)) && ItemLabel.Value != null)
				{
					return true;
				}
				if((!splitKeyList.Contains(DocumentationBlock)) && DocumentationBlock.Value != null)
				{
					return true;
				}
				if((!splitKeyList.Contains(VariationPoint)) && VariationPoint.Value != null)
				{
					return true;
				}
				return false;
			}

			#endregion
		}
}
