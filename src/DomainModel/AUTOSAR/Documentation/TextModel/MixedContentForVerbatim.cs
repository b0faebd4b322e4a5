using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;

using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// Class representing a mixed content element without SD split support but with unique order.
    /// </summary>
    /// 
    [DataContract(IsReference=true)]
		[ContextID(101, 100, 169)]
    public abstract class MixedContentForVerbatim : WhitespaceControlled, IMixedContentForVerbatim
    {
        #region [AR - InternalFields]
				#region [AR - InternalFields ContainmentByDescriptor ]
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue=false, IsRequired = false, Order = (2147483647 - 2 ))]
				private MixedStringContentDescriptor mixedContentDescriptor;
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue=false, IsRequired = false)]
				private CreateableListDescriptor<ITt, Tt> ttDescriptor;
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue=false, IsRequired = false)]
				private CreateableListDescriptor<IEmphasisText, EmphasisText> eDescriptor;
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue=false, IsRequired = false)]
				private CreateableListDescriptor<IXref, Xref> xrefDescriptor;
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue=false, IsRequired = false)]
				private CreateableListDescriptor<IBr, Br> brDescriptor;
				#endregion [AR - InternalFields ContainmentByDescriptor ]
				#region [AR - InternalFields ReferencesByDescriptor ]
				#endregion [AR - InternalFields]
				#region [AR - InternalFields ContainmentByProperties ]
				#endregion [AR - InternalFields ContainmentByProperties ]
				#region [AR - InternalFields ReferencesByProperties ]
				#endregion [AR - InternalFields ReferencesByProperties ]
				#region [AR - InternalFields Attributes ]
				#endregion [AR - InternalFields Attributes ]
				#region [AR - InternalFields ElementAttributes ]
				#endregion [AR - InternalFields ElementAttributes ]
				#region [AR - InternalFields Reference Containers ]
				#endregion [AR - InternalFields Reference Containers ]
				#region [AR - InternalFields Instance Reference Containers ]
				#endregion [AR - InternalFields Instance Reference Containers ]
				#region [AR - InternalFields Fibex Reference Containers ]
				#endregion [AR - InternalFields Fibex Reference Containers ]
				#region [AR - InternalFields Choice Containers ]
				#endregion [AR - InternalFields Choice Containers ]
				#region [AR - InternalFields FreezerElements ]
				#endregion [AR - InternalFields FreezerElements ]
        #endregion [AR - InternalFields]

				#region [AR - Constructors ]
				#region [AR - Constructors Standard]
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public MixedContentForVerbatim(BaseElement owner) : 
                base(owner)        {
        }
				#endregion [AR - Constructors Standard]
				#region [AR - Constructors ForCopy]
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected MixedContentForVerbatim(MixedContentForVerbatim source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)        {
        }
				#endregion [AR - Constructors ForCopy]
				#endregion [AR - Constructors]

				#region [AR - FibexReferenceCrossLinks]
				#endregion [AR - FibexReferenceCrossLinks]
        #region [AR - VariationPointProxyConditions]
        #endregion [AR - VariationPointProxyConditions]

        #region [AR - Properties]
        #region [AR - Properties Attributes]
        #endregion [AR - Properties Attributes]
        #region [AR - Properties Elements]
				#region [AR - Properties ContainmentByDescriptor ]
				/// <summary>
				/// Gets the list MixedContent.
				/// </summary>
				/// <value>The list MixedContent.</value>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public IMixedStringContentDescriptor MixedContent
				{
					get
					{
						mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
						if (!mixedContentDescriptor.IsInitialized)
						{
						   mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255);
						}
						return mixedContentDescriptor;
					}
				}
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public static IMixedContentDescriptorStatic MixedContentStatic
				{
					get
					{ 
						IMixedContentDescriptorStatic staticVar = MixedContentForVerbatimStatic.MixedContent;
						if (staticVar == null) 
						{
							staticVar = new MixedContentDescriptorStatic("MixedContent");
							MixedContentForVerbatimStatic.MixedContent = staticVar;
						}
						return staticVar;
					}
				}
				/// <summary>
				/// Gets the list Tt.
				/// </summary>
				/// <value>The list Tt.</value>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public ICreateableListDescriptor<ITt> Tt
				{
					get
					{
						ttDescriptor = ttDescriptor ?? new CreateableListDescriptor<ITt, Tt>();
						if (!ttDescriptor.IsInitialized)
						{
						   ttDescriptor.Initialize(this, TtStatic, delegate() { return new Tt(this); }, true, 0, 255, false, delegate() { return MixedContent; }, null);
						}
						return ttDescriptor;
					}
				}
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public static IListDescriptorStatic TtStatic
				{
					get 
					{ 
						IListDescriptorStatic staticVar = MixedContentForVerbatimStatic.Tt;
						if (staticVar == null) 
						{
							staticVar = new ListDescriptorStatic("Tt");
							MixedContentForVerbatimStatic.Tt = staticVar;
						}
						return staticVar;
					}
				}
				/// <summary>
				/// Gets the list E.
				/// </summary>
				/// <value>The list E.</value>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public ICreateableListDescriptor<IEmphasisText> E
				{
					get
					{
						eDescriptor = eDescriptor ?? new CreateableListDescriptor<IEmphasisText, EmphasisText>();
						if (!eDescriptor.IsInitialized)
						{
						   eDescriptor.Initialize(this, EStatic, delegate() { return new EmphasisText(this); }, true, 0, 255, false, delegate() { return MixedContent; }, null);
						}
						return eDescriptor;
					}
				}
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public static IListDescriptorStatic EStatic
				{
					get 
					{ 
						IListDescriptorStatic staticVar = MixedContentForVerbatimStatic.E;
						if (staticVar == null) 
						{
							staticVar = new ListDescriptorStatic("E");
							MixedContentForVerbatimStatic.E = staticVar;
						}
						return staticVar;
					}
				}
				/// <summary>
				/// Gets the list Xref.
				/// </summary>
				/// <value>The list Xref.</value>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public ICreateableListDescriptor<IXref> Xref
				{
					get
					{
						xrefDescriptor = xrefDescriptor ?? new CreateableListDescriptor<IXref, Xref>();
						if (!xrefDescriptor.IsInitialized)
						{
						   xrefDescriptor.Initialize(this, XrefStatic, delegate() { return new Xref(this); }, true, 0, 255, false, delegate() { return MixedContent; }, null);
						}
						return xrefDescriptor;
					}
				}
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public static IListDescriptorStatic XrefStatic
				{
					get 
					{ 
						IListDescriptorStatic staticVar = MixedContentForVerbatimStatic.Xref;
						if (staticVar == null) 
						{
							staticVar = new ListDescriptorStatic("Xref");
							MixedContentForVerbatimStatic.Xref = staticVar;
						}
						return staticVar;
					}
				}
				/// <summary>
				/// Gets the list Br.
				/// </summary>
				/// <value>The list Br.</value>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public ICreateableListDescriptor<IBr> Br
				{
					get
					{
						brDescriptor = brDescriptor ?? new CreateableListDescriptor<IBr, Br>();
						if (!brDescriptor.IsInitialized)
						{
						   brDescriptor.Initialize(this, BrStatic, delegate() { return new Br(this); }, true, 0, 255, false, delegate() { return MixedContent; }, null);
						}
						return brDescriptor;
					}
				}
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public static IListDescriptorStatic BrStatic
				{
					get 
					{ 
						IListDescriptorStatic staticVar = MixedContentForVerbatimStatic.Br;
						if (staticVar == null) 
						{
							staticVar = new ListDescriptorStatic("Br");
							MixedContentForVerbatimStatic.Br = staticVar;
						}
						return staticVar;
					}
				}
				#endregion [AR - Properties ContainmentByDescriptor ]
				#region [AR - Properties ReferencesByDescriptor ]
				#endregion [AR - Properties ReferencesByDescriptor ]
        #endregion [AR - Properties Elements]
        #region [AR - Properties Choice]
        #endregion [AR - Properties Choice]
        #region [AR - Properties References]
        #endregion [AR - Properties References]
        #region [AR - Properties InstanceReferences]
        #endregion [AR - Properties InstanceReferences]
        #endregion [AR - Properties]

				#region [AR - Xml Serialization Methods]

        /// <summary>
        /// Method to read the content of this class from an XML file. For serialization purpose only.
        /// </summary>
        /// <param name="node">Xml node to be readed from.</param>
        /// <param name="atElement">Element that is to be read.</param>
        /// <param name="protocol">Basic Autosar xml read protocol.</param>
        /// <param name="clearNonSplits">Clears the lists before adding new enties.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
					#region [AR - Pragma ReadFields ]
					#endregion [AR - Pragma ReadFields ]
          base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
					#region [AR - Pragma ClearNonSplits ]
					if (clearNonSplits)
					{
						Tt.Clear();
						E.Clear();
						Xref.Clear();
						Br.Clear();
					}
					#endregion [AR - Pragma ClearNonSplits ]
					#region [AR - Pragma ReadFromXml ]
					var children = node.Nodes();
					MixedContent.ClearStringContent();
					foreach (var mixedContent in children)
					{
						var xTextString = mixedContent as XText;
						if (xTextString != null)
						{
							MixedContent.AddStringContent(xTextString.Value);
						}
						else
						{
							var xNode = mixedContent as XElement;
							if (xNode != null)
							{
								switch (xNode.Name.LocalName)
								{
									case "TT":
										((ARObject)Tt.AddNew()).ReadFromXml(xNode, ref atElement, protocol, true);
										break;
									case "E":
										((ARObject)this.E.AddNew()).ReadFromXml(xNode, ref atElement, protocol, true);
										break;
									case "XREF":
										((ARObject)Xref.AddNew()).ReadFromXml(xNode, ref atElement, protocol, true);
										break;
									case "BR":
										((ARObject)Br.AddNew()).ReadFromXml(xNode, ref atElement, protocol, true);
										break;
								}
							}
						}
					}
					#endregion [AR - Pragma ReadFromXml ]
        }
        
        /// <summary>
        /// Method to write the content of this class to an XML file. For serialization purpose only.
        /// </summary>
        /// <param name="writer">Xml writer.</param>
        /// <param name="autosarProjectFile">The autosar project file, attributes can depend on.</param>
        /// <param name="writeNonSplits">Flag indicating whether non-split elements should be written.</param>
        /// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
				public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
          base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
					#region [AR - Pragma WriteToXml ]
					if (MixedContent != null & writeNonSplits)
					{
						foreach (MixedContentElement item in MixedContent.MixedContentElements)
						{
							if (item.ArAttribute != "MixedContent")
							{
								writer.WriteStartElement(item.XmlElementName());
							}
							XmlReaderHelper.WriteMixedContent(item, writer);
							if (item.ArAttribute != "MixedContent")
							{
								writer.WriteEndElement();
							}
						}
					}
					#endregion [AR - Pragma WriteToXml ]
        }
				#endregion [AR - Xml Serialization Methods]

        #region [AR - Methods]
				#region [AR - Methods InternalDeleteNonSplitProperties]
				/// <summary>
				/// Deletes all non split properties.
				/// </summary>
				/// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
				{
					base.InternalDeleteNonSplitProperties(splitKeyList);
					if (!splitKeyList.Contains(MixedContent))
					{
						MixedContent.Clear();
					}
					if (!splitKeyList.Contains(this.Tt))
					{
						Tt.Clear();
					}
					if (!splitKeyList.Contains(E))
					{
						this.E.Clear();
					}
					if (!splitKeyList.Contains(this.Xref))
					{
						Xref.Clear();
					}
					if (!splitKeyList.Contains(this.Br))
					{
						Br.Clear();
					}
				}
				#endregion [AR - Methods InternalDeleteNonSplitProperties]
				#region [AR - Methods InternalHasNonSplits]
				/// <summary>
				/// Checks whether this node holds any non split elements, choice elements or unlisted elements.
				/// </summary>
				/// <param name="node">Xml node to be checked.</param>
				/// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				/// <returns>True if non split elements are present or unknown elements are detected.</returns>
				protected override Boolean HasNonSplits(XElement node, HashSet<string> splitKeyList)
				{
					if (base.HasNonSplits(node, splitKeyList)) return true;
					XElement xElement;
					if    (!splitKeyList.Contains("TT")
						&& (xElement = node.Element(node.Name.Namespace + "TT")) != null
						&& !xElement.IsEmpty) return true;
					if    (!splitKeyList.Contains("E")
						&& (xElement = node.Element(node.Name.Namespace + "E")) != null
						&& !xElement.IsEmpty) return true;
					if    (!splitKeyList.Contains("XREF")
						&& (xElement = node.Element(node.Name.Namespace + "XREF")) != null
						&& !xElement.IsEmpty) return true;
					if    (!splitKeyList.Contains("BR")
						&& (xElement = node.Element(node.Name.Namespace + "BR")) != null
						&& !xElement.IsEmpty) return true;
					return false;
				}
				/// <summary>
				/// Checks whether this node has non split elements.
				/// </summary>
				/// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				/// <returns>True if non split elements are present.</returns>
				protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
				{
					if (base.HasNonSplits(splitKeyList)) return true;
					if    (!splitKeyList.Contains(MixedContent)
						&& ((IEnumerable<IMixedContentElement>)(MixedContent)).Any()) return true;
					if    (!splitKeyList.Contains(this.Tt)
						&& ((IEnumerable<ITt>)(this.Tt)).Any()) return true;
					if    (!splitKeyList.Contains(E)
						&& ((IEnumerable<IEmphasisText>)(E)).Any()) return true;
					if    (!splitKeyList.Contains(this.Xref)
						&& ((IEnumerable<IXref>)(this.Xref)).Any()) return true;
					if    (!splitKeyList.Contains(this.Br)
						&& ((IEnumerable<IBr>)(this.Br)).Any()) return true;
					return false;
				}
				#endregion [AR - Methods InternalHasNonSplits]
        #endregion [AR - Methods]
    }
}
