using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
	[ContextID(101, 100, 1001)]
	[System.Runtime.Serialization.DataContract(IsReference=true)]
	#region Class
	public class ApplicabilityInfo : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IApplicabilityInfo, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar
	#endregion
	{
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ApplicabilityInfo(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner) { }

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected ApplicabilityInfo(ApplicabilityInfo source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol) { }

#pragma warning disable 1591

		#region it-ref
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=(2147483644 - 0))]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IImpositionTime> itRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<IImpositionTime> ItRef
		{
			get
			{
				{
					this.itRefDescriptor = this.itRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IImpositionTime>();
					if (this.itRefDescriptor.IsInitialized == false)
					{
						this.itRefDescriptor.Initialize(this, ItRefStatic, true);
					}
					return this.itRefDescriptor;
				}
			}
		}
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ItRefStatic { get { return ApplicabilityInfoStatic.ItRef ?? (ApplicabilityInfoStatic.ItRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ItRef")); } }
		#region remark
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock> remarkDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock> Remark
		{
			get
			{
				{
					this.remarkDescriptor = this.remarkDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock>();
					if (this.remarkDescriptor.IsInitialized == false)
					{
						this.remarkDescriptor.Initialize(this, RemarkStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.DocumentationBlock(this), true);
					}
					return this.remarkDescriptor;
				}
			}
		}
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic RemarkStatic { get { return ApplicabilityInfoStatic.Remark ?? (ApplicabilityInfoStatic.Remark = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Remark")); } }
		#region std-refs
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=(2147483644 - 0))]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<IAppliedStandard> stdRefsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<IAppliedStandard> StdRefs
		{
			get
			{
				{
					this.stdRefsDescriptor = this.stdRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<IAppliedStandard>();
					if (this.stdRefsDescriptor.IsInitialized == false)
					{
						this.stdRefsDescriptor.Initialize(this, StdRefsStatic, true, 0, 255);
					}
					return this.stdRefsDescriptor;
				}
			}
		}
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic StdRefsStatic { get { return ApplicabilityInfoStatic.StdRefs ?? (ApplicabilityInfoStatic.StdRefs = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("StdRefs")); } }
		#region trace-ref
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=(2147483644 - 0))]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef> traceRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef> TraceRef
		{
			get
			{
				{
					this.traceRefDescriptor = this.traceRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef>();
					if (this.traceRefDescriptor.IsInitialized == false)
					{
						this.traceRefDescriptor.Initialize(this, TraceRefStatic, true);
					}
					return this.traceRefDescriptor;
				}
			}
		}
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic TraceRefStatic { get { return ApplicabilityInfoStatic.TraceRef ?? (ApplicabilityInfoStatic.TraceRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("TraceRef")); } }
#pragma warning restore 1591

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes.ApplicabilityInfo((ApplicabilityInfo)this, newOwner, copyProtocol); }

		public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement subNode;
			if ((subNode = node.Element(node.Name.Namespace + "IT-REF")) != null)
			{
				String dest;
				String baseName;
				uint? index;
				string blueprintValue;
				ItRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
			}
			else if (clearNonSplits && ((IPropertyDescriptor<IImpositionTime>)ItRef).Value != null)
			{
				((IPropertyDescriptor<IImpositionTime>)ItRef).Clear();
			}
			if ((subNode = node.Element(node.Name.Namespace + "REMARK")) != null)
			{
				if (((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Value == null)
				{
					Remark.SetNew(false);
				}
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(object)((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Value).ReadFromXml(subNode, ref atElement, protocol, true);
			}
			else if (clearNonSplits && (((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark)).Value != null)
			{
				((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Clear();
			}
			if (clearNonSplits)
			{
				((IListDescriptor<IAppliedStandard>)StdRefs).Clear();
			}
			if ((subNode = node.Element(node.Name.Namespace + "STD-REFS")) != null)
			{
				foreach (var entityNode in subNode.Elements(subNode.Name.Namespace + "STD-REF"))
				{
					String dest;
					String baseName;
					uint? index;
					string blueprintValue;
					StdRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(entityNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
				}
			}
			if ((subNode = node.Element(node.Name.Namespace + "TRACE-REF")) != null)
			{
				String dest;
				String baseName;
				uint? index;
				string blueprintValue;
				TraceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
			}
			else if (clearNonSplits && ((IPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef>)TraceRef).Value != null)
			{
				((IPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef>)TraceRef).Clear();
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!(String.IsNullOrEmpty(ItRef.AUTOSARReference.ExportInformation.Path)))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ItRef)))
				{
					global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, ItRef.AUTOSARReference, "IT-REF");
				}
			}
			if (((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Remark)))
				{
					writer.WriteStartElement("REMARK");
					((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (StdRefs.AUTOSARReferences.Any())
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(StdRefs)))
				{
					writer.WriteStartElement("STD-REFS");
					foreach (var item in StdRefs.AUTOSARReferences)
					{
						if (!(String.IsNullOrEmpty(item.ExportInformation.Path)))
						{
							global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, item, "STD-REF");
						}
					}
					writer.WriteEndElement();
				}
			}
			if (!(String.IsNullOrEmpty(TraceRef.AUTOSARReference.ExportInformation.Path)))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TraceRef)))
				{
					global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, TraceRef.AUTOSARReference, "TRACE-REF");
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ItRef))
			{
				((IPropertyDescriptor<IImpositionTime>)ItRef).Clear();
			}
			if (!splitKeyList.Contains(Remark))
			{
				((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Clear();
			}
			if (!splitKeyList.Contains(StdRefs))
			{
				((IListDescriptor<IAppliedStandard>)StdRefs).Clear();
			}
			if (!splitKeyList.Contains(TraceRef))
			{
				((IPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef>)TraceRef).Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("IT-REF") && node.Element(node.Name.Namespace + "IT-REF") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("REMARK") && node.Element(node.Name.Namespace + "REMARK") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("STD-REFS"))
			{
				var node2 = node.Element(node.Name.Namespace + "STD-REFS");
				if (!(node2 == null || node2.IsEmpty))
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("TRACE-REF") && node.Element(node.Name.Namespace + "TRACE-REF") != null)
			{
				return true;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(ItRef) && ((IPropertyDescriptor<IImpositionTime>)ItRef).Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(Remark) && ((IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IDocumentationBlock>)Remark).Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(StdRefs) && StdRefs.Any())
			{
				return true;
			}
			if (!splitKeyList.Contains(TraceRef) && ((IPropertyDescriptor<ApplicabilityInfoSubtypes.ITraceRef>)TraceRef).Value != null)
			{
				return true;
			}
			return false;
		}
#pragma warning restore 1591

	}
}

#pragma warning restore 1591
