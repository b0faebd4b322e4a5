using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
	[DataContract(IsReference = true), ContextID(101, 100, 1003)]
	public class AppliedStandard :
		Identifiable
		, IAppliedStandard
	{
		#region Generated Members
		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<StandardNameEnum> appliesToDescriptor;

		/// <summary>Computes the default name for this element.</summary>
		[GeneratedCode("AR", "")]
		public AppliedStandard(BaseElement owner) 
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
			// EMPTY
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "AppliedStandard"; } }

		[GeneratedCode("AR", "")]
		public AppliedStandard(string name, BaseElement owner) 
			: base(name, owner)
		{
			// EMPTY
		}

		#region Cloning / Copying

		[GeneratedCode("AR", "")]
		protected AppliedStandard(AppliedStandard source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			:base(source, newOwner, copyProtocol)
		{
			// EMPTY
		}

		#region DescriptorsProperties

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<StandardNameEnum> AppliesTo
		{
			get
			{
				appliesToDescriptor = appliesToDescriptor ?? new PrimitiveDescriptor<StandardNameEnum>();
				if (!appliesToDescriptor.IsInitialized)
				{
					appliesToDescriptor.Initialize(this, AppliesToStatic, true, false);
				}
				return appliesToDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic AppliesToStatic
		{
			get
			{
				return AppliedStandardStatic.AppliesTo ?? (AppliedStandardStatic.AppliesTo = new PrimitiveDescriptorStatic("AppliesTo"));
			}
		}

		#endregion

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new AppliedStandard(this, newOwner, copyProtocol);
		}

		#endregion

		#region XML Methods

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement subNode;
			if ((subNode = node.Element(node.Name.Namespace + "APPLIES-TO")) != null)
			{
				switch (subNode.Value)
				{
				case "AP":
					AppliesTo.Set(StandardNameEnum.AP);
					break;
				case "CP":
					AppliesTo.Set(StandardNameEnum.CP);
					break;
				case "FO":
					AppliesTo.Set(StandardNameEnum.FO);
					break;
				case "TA":
					AppliesTo.Set(StandardNameEnum.TA);
					break;
				case "TC":
					AppliesTo.Set(StandardNameEnum.TC);
					break;
				default: // This won't happen if schema is strictly met.
					break;
				}
			}
			else if (clearNonSplits)
			{
				AppliesTo.Set(StandardNameEnum.Undefined);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits)
			{
				switch(AppliesTo.Value)
				{
				case StandardNameEnum.AP:
					writer.WriteElementString("APPLIES-TO", "AP");
					break;
				case StandardNameEnum.CP:
					writer.WriteElementString("APPLIES-TO", "CP");
					break;
				case StandardNameEnum.FO:
					writer.WriteElementString("APPLIES-TO", "FO");
					break;
				case StandardNameEnum.TA:
					writer.WriteElementString("APPLIES-TO", "TA");
					break;
				case StandardNameEnum.TC:
					writer.WriteElementString("APPLIES-TO", "TC");
					break;
				default: // case StandardNameEnum.Undefined: Nothing to do here.
					break;
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(AppliesTo))
			{
				AppliesTo.Set(StandardNameEnum.Undefined);
			}
		}

		#endregion

		#region NonSplit Check

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			else if (!splitKeyList.Contains("APPLIES-TO") && node.Element(node.Name.Namespace + "APPLIES-TO") != null)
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
			else if (!splitKeyList.Contains(AppliesTo) && AppliesTo.Value != StandardNameEnum.Undefined)
			{
				return true;
			}
			return false;
		}

		#endregion
		#endregion
	}
}
