using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
	/// <summary>
	/// Describes all object instances which have been replaced or kept when evaluating a variant. Splitting is used to define specific sets based on specific variant. This allows for use cases such as measurement tools that can retrieve the variant selection even without the variant set containing all its details.AUTOSAR elements described by means of this element are limited. Supported AUTOSAR elements in this meta-model version are  *  Variant handling elements - ArPackage, ImplementationDataTypeProps, SwAxisCont, SwCalibrationAccess, SwDataDefProps, VariationPoint  *  **All elements regardless whether SwDataDefProps are used or not - usually constants ( SwConstantSpecification ) and variables ( SwVariableSpecification )**  *  ECUC parameter values, but only  *   *  EcucBooleanParamDef  *   *  EcucEnumerationParamDef  *   *  EcucIntegerParamDef  *   *  EcucFloatParamDef  *  **Note** in case the very same element is used by different ECUs, the variability in the same binding with a different value is undefined.AUTOSAR elements from the Physical Platform package are handled in the PhysicalDimensionsMapping element.
	/// </summary> 
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 223)]
	public class EvaluatedVariantSet : ARElement, IEvaluatedVariantSet
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> approvalStatusDescriptor; 
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order = int.MaxValue - 3)]
		private ARListDescriptor<EvaluatedVariantSetSubtypes.IEvaluatedElementRefs> evaluatedElementRefsDescriptor; 
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order = int.MaxValue - 3)]
		private ARListDescriptor<IPredefinedVariant> evaluatedVariantRefsDescriptor; 
		/// <summary>
		///  
		///  Creates an instance of the <see cref="EvaluatedVariantSet"/> class and specifies the owner of this object. The name of the element conforms to patterns defined in the AUTOSAR upstream schema. 
		/// </summary>
		///  
		/// <param name="owner">The parent object in which this new object is to be inserted.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public EvaluatedVariantSet(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
				this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		/// <summary>
		/// Default name for new instances of this element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "EvaluatedVariantSet";
			}
		}
		/// <summary>
		///  
		///  Creates an instance of the <see cref="EvaluatedVariantSet"/> class and specifies its name and owner. 
		/// </summary>
		///  
		/// <param name="name">This object's name.</param>
		///  
		/// <param name="owner">The parent object in which this new object is to be inserted.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public EvaluatedVariantSet(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner)
		{
		}
		/// <summary>
		///  
		///  Replicates a source object and inserts it into a new owner based on a specified copy protocol. This method is used for generating copy and move operations. 
		/// </summary>
		///  
		/// <param name="source">Object to copy.</param>
		///  
		/// <param name="newOwner">Destination parent object (namespace) for the copy operation.</param>
		///  
		/// <param name="copyProtocol">Object that provides infrastructure for copying object graphs. Based on the copy protocol, ICopyProtocol objects can use the copy protocol to check if the source element has already been copied and return a handle to the already copied element instead of creating a new copy.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected EvaluatedVariantSet(EvaluatedVariantSet source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// Allows access to the associated descriptor for the approval status of this evaluated variant set. 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ApprovalStatus
		{
			get
			{
				approvalStatusDescriptor = approvalStatusDescriptor ?? new PrimitiveDescriptor<string>();
				if (!approvalStatusDescriptor.IsInitialized)
				{
					approvalStatusDescriptor.Initialize(this, ApprovalStatusStatic, true, true, (string value) => {
						return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?");
					});
				}
				return approvalStatusDescriptor;
			}
		}
		/// <summary>
		/// Static descriptor for <see cref="ApprovalStatus"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ApprovalStatusStatic
		{
			get
			{
				var descriptor = EvaluatedVariantSetStatic.ApprovalStatus;
				if(descriptor == null)
				{
					descriptor = new PrimitiveDescriptorStatic("ApprovalStatus");
					EvaluatedVariantSetStatic.ApprovalStatus = descriptor;
				}
				return descriptor;
			}
		}
		/// <summary>
		/// Allows access to the associated descriptor for containing the elements which are evaluated when defining the variant. 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARListDescriptor<EvaluatedVariantSetSubtypes.IEvaluatedElementRefs> EvaluatedElementRefs
		{
			get
			{
				evaluatedElementRefsDescriptor = evaluatedElementRefsDescriptor ?? new ARListDescriptor<EvaluatedVariantSetSubtypes.IEvaluatedElementRefs>();
				if (!evaluatedElementRefsDescriptor.IsInitialized)
				{
					evaluatedElementRefsDescriptor.Initialize(this, EvaluatedElementRefsStatic, true, 0, 255, false, false, false);
				}
				return evaluatedElementRefsDescriptor;
			}
		}
		/// <summary>
		/// Static descriptor for <see cref="EvaluatedElementRefs"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic EvaluatedElementRefsStatic
		{
			get
			{
				var descriptor = EvaluatedVariantSetStatic.EvaluatedElementRefs;
				if(descriptor == null)
				{
					descriptor = new ListDescriptorStatic("EvaluatedElementRefs");
					EvaluatedVariantSetStatic.EvaluatedElementRefs = descriptor;
				}
				return descriptor;
			}
		}
		/// <summary>
		///  
		///  Reference to Variant(s) that have been evaluated. It is allowed to have multiple refs within one splitable element that represent variant sets, where all elements are resolved identically. The referenced variants may not be part of the variant sets evaluation. 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARListDescriptor<IPredefinedVariant> EvaluatedVariantRefs
		{
			get
			{
				evaluatedVariantRefsDescriptor = evaluatedVariantRefsDescriptor ?? new ARListDescriptor<IPredefinedVariant>();
				if (!evaluatedVariantRefsDescriptor.IsInitialized)
				{
					evaluatedVariantRefsDescriptor.Initialize(this, EvaluatedVariantRefsStatic, true, 0, 255, false, false, false);
				}
				return evaluatedVariantRefsDescriptor;
			}
		}
		/// <summary>
		/// Static descriptor for <see cref="EvaluatedVariantRefs"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic EvaluatedVariantRefsStatic
		{
			get
			{
				var descriptor = EvaluatedVariantSetStatic.EvaluatedVariantRefs;
				if(descriptor == null)
				{
					descriptor = new ListDescriptorStatic("EvaluatedVariantRefs");
					EvaluatedVariantSetStatic.EvaluatedVariantRefs = descriptor;
				}
				return descriptor;
			}
		}
		/// <summary>
		/// Create a new element as a copy of this object.
		/// </summary>
		///  
		/// <param name="newOwner">Destination parent object (namespace) for the duplicate object. Typically, you'll pass Owner.</param>
		///  
		/// <param name="copyProtocol">Enables copying of object graphs in which the source contains object references. Leave out or pass <b>NULL</b> to copy this object only. </param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EvaluatedVariantSet(this, newOwner, copyProtocol);
		}
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			
			XElement valueElement;
			if ((valueElement = node.Element(node.Name.Namespace + "APPROVAL-STATUS")) != null)
			{
				ApprovalStatus.Set(valueElement.Value == string.Empty? null : valueElement.Value);
			}
			else if ( clearNonSplits )
			{
				ApprovalStatus.Set(null);
			}
			

			if (clearNonSplits)
			{
				EvaluatedElementRefs.Clear();
			}

			if ((valueElement = node.Element(node.Name.Namespace + "EVALUATED-ELEMENT-REFS")) != null)
			{
				foreach (XElement childNode in valueElement.Elements(valueElement.Name.Namespace + "EVALUATED-ELEMENT-REF"))
				{
					EvaluatedElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
				}
			}

			if (clearNonSplits)
			{
				EvaluatedVariantRefs.Clear();
			}

			if ((valueElement = node.Element(node.Name.Namespace + "EVALUATED-VARIANT-REFS")) != null)
			{
				foreach (XElement childNode in valueElement.Elements(valueElement.Name.Namespace + "EVALUATED-VARIANT-REF"))
				{
					EvaluatedVariantRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out string dest, out string baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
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
			
			if ( ApprovalStatus.Value != null && !string.IsNullOrEmpty(ApprovalStatus.Value))
			{
				if ( writeNonSplits || (splitKeyList !=null && splitKeyList.Contains(ApprovalStatus)))
				{
					writer.WriteElementString("APPROVAL-STATUS", ApprovalStatus.Value);
				}
			}
			if (EvaluatedElementRefs.AUTOSARReferences.Any())
			{
				if ( writeNonSplits || (splitKeyList !=null && splitKeyList.Contains(EvaluatedElementRefs)))
				{
					writer.WriteStartElement("EVALUATED-ELEMENT-REFS");
					foreach (ObjectReferenceState entry in EvaluatedElementRefs.AUTOSARReferences)
					{
						if (!string.IsNullOrEmpty(entry.ExportInformation.Path))
						{
							XmlReaderHelper.WriteObjectReference(writer, entry, "EVALUATED-ELEMENT-REF");
						}
					}
					writer.WriteEndElement();
				}
			}
			if (EvaluatedVariantRefs.AUTOSARReferences.Any())
			{
				if ( writeNonSplits || (splitKeyList !=null && splitKeyList.Contains(EvaluatedVariantRefs)))
				{
					writer.WriteStartElement("EVALUATED-VARIANT-REFS");
					foreach (ObjectReferenceState entry in EvaluatedVariantRefs.AUTOSARReferences)
					{
						if (!string.IsNullOrEmpty(entry.ExportInformation.Path))
						{
							XmlReaderHelper.WriteObjectReference(writer, entry, "EVALUATED-VARIANT-REF");
						}
					}
					writer.WriteEndElement();
				}
			}
		}
		
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(this.VariationPoint);
			
		}
		
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ApprovalStatus)) { ApprovalStatus.Set(null); }
			if (!splitKeyList.Contains(EvaluatedElementRefs)) { EvaluatedElementRefs.Clear(); }
			if (!splitKeyList.Contains(EvaluatedVariantRefs)) { EvaluatedVariantRefs.Clear(); }
			
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) { return true; }
			if (!splitKeyList.Contains("APPROVAL-STATUS") && node.Element(node.Name.Namespace + "APPROVAL-STATUS") != null) { return true; }
			if (!splitKeyList.Contains("EVALUATED-ELEMENT-REFS") && node.Element(node.Name.Namespace + "EVALUATED-ELEMENT-REFS") != null && !node.Element(node.Name.Namespace + "EVALUATED-ELEMENT-REFS").IsEmpty) { return true; }
			if (!splitKeyList.Contains("EVALUATED-VARIANT-REFS") && node.Element(node.Name.Namespace + "EVALUATED-VARIANT-REFS") != null && !node.Element(node.Name.Namespace + "EVALUATED-VARIANT-REFS").IsEmpty) { return true; }
			return false;
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) { return true; }
			if (!splitKeyList.Contains(ApprovalStatus) && ApprovalStatus.Value != null) { return true; }
			if (!splitKeyList.Contains(EvaluatedElementRefs) && EvaluatedElementRefs.Any()) { return true; }
			if (!splitKeyList.Contains(EvaluatedVariantRefs) && EvaluatedVariantRefs.Any()) { return true; }
			return false;
		}
		
		///  
		///  Parses the splitKey from a given node. 
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string splitKeyInstance = string.Empty;
			string valueString = null;
			if (!string.IsNullOrEmpty(valueString = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
			{
				splitKeyInstance=valueString;
			}
			if (!string.IsNullOrEmpty(valueString = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
			{
				splitKeyInstance += "," + valueString;
			}
			return splitKeyInstance;
		}
		/// <summary>
		///  
		///  Get the splitKey of this element.
		/// </summary>
		public override string SplitKey()
		{
			string splitKeyInstance = string.Empty;
			string valueString = null;
			if (!string.IsNullOrEmpty(valueString = ShortName.Value))
			{
				splitKeyInstance = valueString;
			}
			if (!string.IsNullOrEmpty(valueString = this.VariationPoint.Value?.ShortLabel.Value))
			{
				splitKeyInstance += "," + valueString;
			}
			return splitKeyInstance;
		}
		
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
		}
		
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var notificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (this.VariationPoint.Value != null) { notificationDescriptors.Add(this.VariationPoint.Value.ShortLabel); };
			return notificationDescriptors;
		}
	}
	
}
