using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet {
	/// <summary>
	/// This interface extends the entity interface for the entities of type ViewMapSet.
	/// </summary>
	[GeneratedCode("AR", "17.0.0.0")]
	public partial interface IViewMapSet : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement{ 
		/// <summary>
		/// Container list with possible content of type IViewMap.
		/// </summary>
		torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IViewMap> ViewMaps { 
			get;
		} 
	} 
}
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet {
	/// <summary>
	/// This is the entity implementation that was generated from the AUTOSAR data model
	/// xml schema file.<br/>
	/// Autosar data model version: 4.6.0
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 955)]
	public class ViewMapSet : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, IViewMapSet, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs {
		#region Fields
		
		/// <summary>
		/// Container list with possible content of type IViewMap.
		/// </summary>
		[GeneratedCode("AR", "17.0.0.0")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<IViewMap, ViewMap> viewMapsDescriptor;

		#endregion

		#region Constructors
		
		[GeneratedCode("AR", "17.0.0.0")]
		public ViewMapSet(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			:this((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName)), owner){ 
		} 
		
		[GeneratedCode("AR", "17.0.0.0")]
		private static string DefaultName { 
			get { 
				return "ViewMapSet";
			} 
		} 
		
		[GeneratedCode("AR", "17.0.0.0")]
		public ViewMapSet(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			:base(name, owner){ 
		} 
		
		[GeneratedCode("AR", "17.0.0.0")]
		protected ViewMapSet(ViewMapSet source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
			:base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement)source, newOwner, copyProtocol){ 
		} 
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Container list with possible content of type IViewMap.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "17.0.0.0")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IViewMap> ViewMaps { 
			get { 
				//needed to break recursion through inheritance where the descriptors of two levels would use each
				//others ValueGet methods before having been initialized resulting in failing sanity checks
				viewMapsDescriptor = viewMapsDescriptor ?? new CreateableListDescriptor<IViewMap, ViewMap>();
				if (!viewMapsDescriptor.IsInitialized)
				{
					viewMapsDescriptor.Initialize(this, ViewMapsStatic, () => new ViewMap(ElementNameHelper.CreateNewDefaultName(this, "ViewMap"), this), true, 0, 255, false);
				}
				return viewMapsDescriptor;
			} 
		} 
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "17.0.0.0")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ViewMapsStatic { 
			get { 
				return ViewMapSetStatic.ViewMaps ?? (ViewMapSetStatic.ViewMaps = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("ViewMaps"));
			} 
		} 
		#endregion
		
		#region Methods
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "17.0.0.0")]
		public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol){ 
			return new ViewMapSet(this, newOwner, copyProtocol);
		} 
		
		/// <summary>
		/// Deserializes the content of an xml node element into the corresponding attributes,
		/// elements and subentities.
		/// </summary>
		/// <param name="node">The xml node element which contains the data.</param>
		/// <param name="atElement">Specifies at which element the progress is.</param>
		/// <param name="protocol">Specifies the used xml read protocol.</param>
		/// <param name="clearNonSplits">Specifies whether non split subentities should be cleared</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement temp;
			if((temp = node.Element(node.Name.Namespace + "VIEW-MAPS")) != null) {
				int position;
				string currentChildShortName;
				ARObject currentChild = null;
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeReferrable(ViewMaps);
				int i = 0;
				
				foreach(XElement child in temp.Elements(temp.Name.Namespace + "VIEW-MAP")) {
					currentChildShortName = child.Element(child.Name.Namespace + "SHORT-NAME")?.Value;
					currentChild = (ARObject)referrables.TryGetByKey(currentChildShortName, out position);
					if(currentChild == null) {
						currentChild = (ARObject)ViewMaps.AddNew(false);
						((IIdentifiable)currentChild).Uuid.Set(null);//clear uuid to receive from node, because it is treated by reference
						referrables.AddReferrable((IReferrable)currentChild);
					}
					currentChild.TouchedByXmlRead = true;
					currentChild.ReadFromXml(child, ref atElement, protocol);
					if (!ViewMaps.IsDefaultSorting && i != position)
					{
						if (ViewMaps.TryMove((IViewMap)currentChild, i))
						{
							referrables.Move(position, i);
						}
					}
					i++;
				}
			}
			if (clearNonSplits) {
				XmlReaderHelper.DeleteUntouched(ViewMaps);
			}
		} 
		
		/// <summary>
		/// Serializes the content of the entity into the corresponding xml node element recusively for the whole sub content of the entity.
		/// </summary>
		/// <param name="writer">The xml writer to which the data should be written.</param>
		/// <param name="autosarProjectFile">The current autosar file.</param>
		/// <param name="writeNonSplits">Write only what is not part of any split of should also be exported.</param>
		/// <param name="splitKeyList">A list of short names of all entities that are split within this entity</param>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "17.0.0.0")]
		public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
			writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
			this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if(this.ViewMaps.Count > 0 && writeNonSplits) {
				writer.WriteStartElement("VIEW-MAPS");
				foreach(IViewMap value in this.ViewMaps){ 
					writer.WriteStartElement("VIEW-MAP");
					value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		} 
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
			//specified in AUTOSAR_CP_R4-2-2_EXTENSION_VariantHandling.zip-SplitableElementsList.pdf
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
			base.InternalDeleteNonSplitProperties(splitKeyList);
			//specified in AUTOSAR_CP_R4-2-2_EXTENSION_VariantHandling.zip-SplitableElementsList.pdf
			if (!splitKeyList.Contains(this.ViewMaps)) {
				this.ViewMaps.Clear();
			}
		}
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
			if (base.HasNonSplits(node, splitKeyList))
				return true;
			if (!splitKeyList.Contains("VIEW-MAPS")) {
				XElement childNode;
				if(((childNode = node.Element(node.Name.Namespace + "VIEW-MAPS")) != null)) {
					return !childNode.IsEmpty;
				}
			}
			return false;
		}
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
			if (base.HasNonSplits(splitKeyList))
				return true;
			//specified in AUTOSAR_CP_R4-2-2_EXTENSION_VariantHandling.zip-SplitableElementsList.pdf
			if (!splitKeyList.Contains(this.ViewMaps)) {
				if (this.ViewMaps.Any()) {
					return true;
				}
			}
			return false;
		}
		
		public static string ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node) {
			string parsedKey = string.Empty;
			string singleKeyPart;
			//shortName can be set to null in case of missing reference => element name should be used nevertheless
			string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!String.IsNullOrEmpty(singleKeyPart = shortName)) { parsedKey = singleKeyPart; }
			//variationPoint can be set to null in case of missing reference => element name should be used nevertheless
			string shortLabelVariationPoint = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!String.IsNullOrEmpty(singleKeyPart = shortLabelVariationPoint)) { parsedKey = parsedKey + "," + singleKeyPart; }
			return parsedKey;
		}
		public override string SplitKey() {
			string calculatedSplitKey = string.Empty;
			string singleKeyPart;
			if (!String.IsNullOrEmpty(singleKeyPart = this.ShortName.Value))
			{ calculatedSplitKey = singleKeyPart; }
			string shortLabelVariationPoint = this.VariationPoint.Value?.ShortLabel.Value;
			if (!String.IsNullOrEmpty(singleKeyPart = shortLabelVariationPoint))
			{ calculatedSplitKey = calculatedSplitKey + "," + singleKeyPart; }
			return calculatedSplitKey;
		}
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			//need to clear orientation split key
			torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint variationPoint = VariationPoint.Value;
			if (variationPoint != null) { ((ARObject)variationPoint).DeleteNonSplitProperties(); }
		}
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
			HashSet<IBaseDescriptor> retValue = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null) {
				retValue.Add(VariationPoint.Value.ShortLabel);
			}
			return retValue;
		}
		#endregion
	} 
}
