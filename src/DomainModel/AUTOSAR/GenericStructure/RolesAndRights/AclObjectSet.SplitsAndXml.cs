using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
	/// <summary>
	/// This meta-class represents the ability to denote a set of &lt;AC&gt;-objects that are referenced by a group of users.
	/// 
	/// The set of objects is determined on the one hand by the reference to one or more AUTOSAR Engineering Objects and on the other hand by the reference to one or more &lt;AC&gt;-objects.
	/// 
	/// The reference with the role acl allows to subdivide the &lt;AC&gt;-objects variable, because in these sets several scopes may be combined for their resolution.
	/// Tags: atp.recommendedPackage=AclObjectSets
	/// Base: AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::ArElement::PackageableElement,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::CollectableElement,
	///       AUTOSAR_4-2-2::MetaModel::AdminData::AdminData::HasAdminData,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::Identifiable,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::MultilanguageReferrable,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::RolesAndRights::AclObjectSet,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::StandardizationTemplate::AtpBlueprint,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::StandardizationTemplate::AtpBlueprintable,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::StandardizationTemplate::BlueprintMapping::BlueprintMappings,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::VariantHandling::EvaluatedVariantSet::EvaluatedVariantSet,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::VariantHandling::VariableRefs,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::ViewMapSet::ViewMapSet::ViewMapSet,
	///       AUTOSAR_Platform::BaseTypes::ARElement,
	///       AUTOSAR_4-2-2::MetaModel::AdaptivePlatform::AdaptivePlatformModelRoot::UploadableSoftwarePackages::SoftwareClusterDesign::OtherDesignElementRefs,
	///       AUTOSAR_4-2-2::MetaModel::AdaptivePlatform::AdaptivePlatformModelRoot::UploadableSoftwarePackages::SoftwareClusterDesign::SoftwareClusterDesign,
	///       AUTOSAR_4-2-2::MetaModel::GenericStructure::RolesAndRights::AclObjectSet,
	///       AUTOSAR_4-2-2::MetaModel::AdaptivePlatform::ApplicationSwComponentModel::SoftwareCompositionMapping::ComponentMapping::SoftwareClusters::SoftwareCluster::SoftwareCluster
	/// Aggregated by: AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralStructure::Package::Package.ArPackage.ElementIni
	///                AUTOSAR_4-2-2::MetaModel::AdaptivePlatform::AdaptivePlatformModelRoot::UploadableSoftwarePackages::ModelRoot::AdaptivePlatformUploadable::ArPackages::ArPackage,
	///                AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::ArElement::PackageableElement.ArPackage.element,
	///                AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralStructure::Package::Package.ArPackage.Element,
	///                AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralStructure::Package::Package.ArPackage.ElementIniErrHandling,
	///                AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::ArElement::PackageableElement.ArPackage.element,
	///                AUTOSAR_4-2-2::IdentifiableExtensions::RootAutosarExtensions::RootSequence::Alternatives::Options::ArPackageSequence2.ArPackage.element,
	///                AUTOSAR_4-2-2::IdentifiableExtensions::RootAutosarExtensions::RootSequence::Options::ArPackageSequence1.ArPackage.element,
	///                AUTOSAR_4-2-2::MetaModel::GenericStructure::GeneralTemplateClasses::ArElement::PackageableElement.ArPackage.element
	///    
	/// Reason: AclObjectSet.AclObjectSet.AclObjectClass describes properties of the to be referenced aggregations. In the case of absence of this role these properties can be fetched from the SwObjectDefinition.
	///    
	/// Reason: AclObjectSet.AclObjectSet.AclScope.
	///    
	/// Reason: AclObjectSet.AclObjectSet.ObjectDefinitionRef defines a reference to instances of SwObjectDefinitions
	/// </summary>
	public partial class AclObjectSet : ARElement, IAclObjectSet{
		#region implementation
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			// implementation in base class
			base.InternalDeleteNonSplitProperties(splitKeyList);
			// implementation in own class
			if (!splitKeyList.Contains(BlueprintPolicys))
			{
				BlueprintPolicys.Clear();
			}
			if (!splitKeyList.Contains(AclObjectClasss))
			{
				AclObjectClasss.Clear();
			}
			if (!splitKeyList.Contains(AclScope))
			{
				AclScope.Set(default(AclScopeEnum));
			}
			if (!splitKeyList.Contains(CollectionRef))
			{
				CollectionRef.Clear();
			}
			if (!splitKeyList.Contains(DerivedFromBlueprintRefs))
			{
				DerivedFromBlueprintRefs.Clear();
			}
			if (!splitKeyList.Contains(EngineeringObjects))
			{
				EngineeringObjects.Clear();
			}
			if (!splitKeyList.Contains(ObjectDefinitionRefs))
			{
				ObjectDefinitionRefs.Clear();
			}
			if (!splitKeyList.Contains(ObjectRefs))
			{
				ObjectRefs.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") is { IsEmpty: false }) return true;
			if (!splitKeyList.Contains("ACL-OBJECT-CLASSS") && node.Element(node.Name.Namespace + "ACL-OBJECT-CLASSS") is { IsEmpty: false }) return true;
			if (!splitKeyList.Contains("ACL-SCOPE") && node.Element(node.Name.Namespace + "ACL-SCOPE") != null) return true;
			if (!splitKeyList.Contains("COLLECTION-REF") && node.Element(node.Name.Namespace + "COLLECTION-REF") != null) return true;
			if (!splitKeyList.Contains("DERIVED-FROM-BLUEPRINT-REFS") && node.Element(node.Name.Namespace + "DERIVED-FROM-BLUEPRINT-REFS") is { IsEmpty: false }) return true;
			if (!splitKeyList.Contains("ENGINEERING-OBJECTS") && node.Element(node.Name.Namespace + "ENGINEERING-OBJECTS") is { IsEmpty: false }) return true;
			if (!splitKeyList.Contains("OBJECT-DEFINITION-REFS") && node.Element(node.Name.Namespace + "OBJECT-DEFINITION-REFS") is { IsEmpty: false }) return true;
			if (!splitKeyList.Contains("OBJECT-REFS") && node.Element(node.Name.Namespace + "OBJECT-REFS") is { IsEmpty: false }) return true;
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any()) return true;
			if (!splitKeyList.Contains(AclObjectClasss) && AclObjectClasss.Any()) return true;
			if (!splitKeyList.Contains(AclScope) && AclScope.Value != default(AclScopeEnum)) return true;
			if (!splitKeyList.Contains(CollectionRef) && CollectionRef.Value != null) return true;
			if (!splitKeyList.Contains(DerivedFromBlueprintRefs) && DerivedFromBlueprintRefs.Any()) return true;
			if (!splitKeyList.Contains(EngineeringObjects) && EngineeringObjects.Any()) return true;
			if (!splitKeyList.Contains(ObjectDefinitionRefs) && ObjectDefinitionRefs.Any()) return true;
			if (!splitKeyList.Contains(ObjectRefs) && ObjectRefs.Any()) return true;
			return false;
		}

		/// <summary>
		/// extracts the splitKey from an xml node
		/// </summary>
		/// <param name="owner">owner of the created element</param>
		/// <param name="node">xml node</param>
		/// <returns>splitKey</returns>
		public new static string ParseSplitKey(ARObject owner, XElement node)
		{
			var splitKey = string.Empty;
			var shortNameString = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(shortNameString))
			{
				splitKey = shortNameString;
			}
			var variationElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
			var shortLabelString = variationElement?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(shortLabelString))
			{
				splitKey = splitKey + "," + shortLabelString;
			}
			return splitKey;
		}

		/// <summary>
		/// Provides an XML-like string that is used to create indexing for split objects.
		/// </summary>
		public override string SplitKey()
		{
			var result = string.Empty;
			string tempString;
			if (!string.IsNullOrEmpty(tempString = ShortName.Value))
			{
				result = tempString;
			}
			if (!string.IsNullOrEmpty(tempString = VariationPoint.Value?.ShortLabel.Value))
			{
				result = result + "," + tempString;
			}
			return result;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				result.Add(VariationPoint.Value.ShortLabel);
			}
			return result;
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement listNode;
			if (clearNonSplits)
			{
				BlueprintPolicys.Clear();
			}
			if ((listNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (XElement childNode in listNode.Elements())
				{
					switch (childNode.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
						case "BLUEPRINT-POLICY-SINGLE":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
					}
				}
			}
			if (clearNonSplits)
			{
				AclObjectClasss.Clear();
			}
			if ((listNode = node.Element(node.Name.Namespace + "ACL-OBJECT-CLASSS")) != null)
			{
				foreach (XElement childNode in listNode.Elements(listNode.Name.Namespace + "ACL-OBJECT-CLASS"))
				{
					// The enum members are the XML names with '_' in place of '-'.
					if (Enum.TryParse(childNode.Value.Replace('-', '_'), out ReferrableSubtypesEnum objectClass) && Enum.IsDefined(objectClass))
					{
						AclObjectClasss.Add(objectClass);
					}
				}
			}
			XElement childElement;
			if ((childElement = node.Element(node.Name.Namespace + "ACL-SCOPE")) != null)
			{
				switch (childElement.Value)
				{
					case "DEPENDANT": AclScope.Set(AclScopeEnum.DEPENDANT); break;
					case "DESCENDANT": AclScope.Set(AclScopeEnum.DESCENDANT); break;
					case "EXPLICIT": AclScope.Set(AclScopeEnum.EXPLICIT); break;
					default: AclScope.Set(AclScopeEnum.undefined); break;
				}
			}
			else if (clearNonSplits)
			{
				AclScope.Set(AclScopeEnum.undefined);
			}
			if ((childElement = node.Element(node.Name.Namespace + "COLLECTION-REF")) != null)
			{
				CollectionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childElement, out var dest, out var baseName, out var index, out var blueprintValue), dest, baseName, index, blueprintValue);
			}
			else if (clearNonSplits && CollectionRef.Value != null)
			{
				CollectionRef.Clear();
			}
			ReadReferences(node, "DERIVED-FROM-BLUEPRINT-REF", DerivedFromBlueprintRefs, clearNonSplits);
			int position = 0;
			if ((listNode = node.Element(node.Name.Namespace + "ENGINEERING-OBJECTS")) != null)
			{
				position = clearNonSplits ? 0 : EngineeringObjects.Count;
				foreach (XElement childNode in listNode.Elements(listNode.Name.Namespace + "ENGINEERING-OBJECT"))
				{
					ARObject engineeringObject = (ARObject)(EngineeringObjects.Count == position ? EngineeringObjects.AddNew() : EngineeringObjects.ElementAt(position));
					engineeringObject.ReadFromXml(childNode, ref atElement, protocol, true);
					position++;
				}
			}
			while (clearNonSplits && EngineeringObjects.Count > position)
			{
				EngineeringObjects.Last().Delete();
			}
			ReadReferences(node, "OBJECT-DEFINITION-REF", ObjectDefinitionRefs, clearNonSplits);
			ReadReferences(node, "OBJECT-REF", ObjectRefs, clearNonSplits);
		}

		/// <summary>
		/// Reads the references of the list element <paramref name="itemName"/>+"S" into <paramref name="references"/>.
		/// </summary>
		private static void ReadReferences<T>(XElement node, string itemName, IARListDescriptor<T> references, bool clearNonSplits) where T : class, IReferrable
		{
			if (clearNonSplits)
			{
				references.Clear();
			}
			XElement listNode = node.Element(node.Name.Namespace + (itemName + "S"));
			if (listNode != null)
			{
				foreach (XElement childNode in listNode.Elements(listNode.Name.Namespace + itemName))
				{
					references.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out var dest, out var baseName, out var index, out var blueprintValue), dest, baseName, index, blueprintValue);
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (IBlueprintPolicy blueprintPolicy in BlueprintPolicys)
				{
					if (blueprintPolicy.GetType() == typeof(BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (blueprintPolicy.GetType() == typeof(BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					blueprintPolicy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (AclObjectClasss.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ACL-OBJECT-CLASSS");
				foreach (ReferrableSubtypesEnum objectClass in AclObjectClasss)
				{
					writer.WriteElementString("ACL-OBJECT-CLASS", objectClass.ToString().Replace('_', '-'));
				}
				writer.WriteEndElement();
			}
			if (AclScope.Value != AclScopeEnum.undefined && (writeNonSplits || splitKeyList.Contains(AclScope)))
			{
				writer.WriteElementString("ACL-SCOPE", AclScope.Value.ToString());
			}
			if (!string.IsNullOrEmpty(CollectionRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList.Contains(CollectionRef)))
			{
				XmlReaderHelper.WriteObjectReference(writer, CollectionRef.AUTOSARReference, "COLLECTION-REF");
			}
			WriteReferences(writer, "DERIVED-FROM-BLUEPRINT-REF", DerivedFromBlueprintRefs, writeNonSplits, splitKeyList);
			if (EngineeringObjects.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ENGINEERING-OBJECTS");
				foreach (IAutosarEngineeringObject engineeringObject in EngineeringObjects)
				{
					writer.WriteStartElement("ENGINEERING-OBJECT");
					engineeringObject.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			WriteReferences(writer, "OBJECT-DEFINITION-REF", ObjectDefinitionRefs, writeNonSplits, splitKeyList);
			WriteReferences(writer, "OBJECT-REF", ObjectRefs, writeNonSplits, splitKeyList);
		}

		/// <summary>
		/// Writes the references of <paramref name="references"/> as the list element <paramref name="itemName"/>+"S".
		/// </summary>
		private static void WriteReferences<T>(XmlWriter writer, string itemName, IARListDescriptor<T> references, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) where T : class, IReferrable
		{
			if (references.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList.Contains(references)))
			{
				writer.WriteStartElement(itemName + "S");
				foreach (ObjectReferenceState reference in references.AUTOSARReferences)
				{
					if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, reference, itemName);
					}
				}
				writer.WriteEndElement();
			}
		}

		#region BlueprintPolicysDescriptor

		[GeneratedCode("AR", "")]
		[DataContract]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
		{
			#region override
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), () => CheckAddNewBlueprintPolicyList());
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), () => CheckAddNewBlueprintPolicyNotModifiable());
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), () => CheckAddNewBlueprintPolicySingle());
				}
			}
			#endregion // override
			
			#region AddNew

			#region BlueprintPolicyList

			/// <summary>
			/// Creates and adds a new BlueprintPolicyList
			/// </summary>
			/// <param name="configure"></param>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out var res, configure));
				return res;
			}

			/// <summary>
			/// Creates and adds a new BlueprintPolicyList
			/// </summary>
			/// <param name="value">the created BlueprintPolicyList</param>
			/// <param name="configure">take the presetted BlueprintPolicyList</param>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
				=> TryAddNewGeneric(() => new BlueprintPolicyList(Owner), null, out value, configure);

			/// <summary>
			/// Check the possibility of adding an BlueprintPolicyList
			/// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
				=> CheckAddNewGeneric(null);
			#endregion // BlueprintPolicyList

			#region BlueprintPolicyNotModifiable

			/// <summary>
			/// Creates and adds a new BlueprintPolicyNotModifiable
			/// </summary>
			/// <param name="configure"></param>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out var res, configure));
				return res;
			}

			/// <summary>
			/// Creates and adds a new BlueprintPolicyNotModifiable
			/// </summary>
			/// <param name="value">the created BlueprintPolicyNotModifiable</param>
			/// <param name="configure">take the presetted BlueprintPolicyNotModifiable</param>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
				=> TryAddNewGeneric(() => new BlueprintPolicyNotModifiable(Owner), null, out value, configure);

			/// <summary>
			/// Check the possibility of adding an BlueprintPolicyNotModifiable
			/// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
				=> CheckAddNewGeneric(null);
			#endregion // BlueprintPolicyNotModifiable

			#region BlueprintPolicySingle

			/// <summary>
			/// Creates and adds a new BlueprintPolicySingle
			/// </summary>
			/// <param name="configure"></param>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out var res, configure));
				return res;
			}

			/// <summary>
			/// Creates and adds a new BlueprintPolicySingle
			/// </summary>
			/// <param name="value">the created BlueprintPolicySingle</param>
			/// <param name="configure">take the presetted BlueprintPolicySingle</param>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
				=> TryAddNewGeneric(() => new BlueprintPolicySingle(Owner), null, out value, configure);

			/// <summary>
			/// Check the possibility of adding an BlueprintPolicySingle
			/// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
				=> CheckAddNewGeneric(null);
			#endregion // BlueprintPolicySingle

			#endregion // AddNew

		}

		#endregion // BlueprintPolicysDescriptor

		#endregion // implementation
	}
}
