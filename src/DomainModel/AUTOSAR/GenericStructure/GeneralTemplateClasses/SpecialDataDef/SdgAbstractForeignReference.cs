using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
/// <summary>
/// Common base class for SdgForeignValueRefAttribute and SdgForeignReferenceAttribute.<br/>
/// <br/>
/// Tags: atp.Status=obsolete<br/>
/// atp.recommendedPackage=ExtensionInformationProperties<br/>
/// atp.LocalUriReferenceType=1
/// </summary>
	[DataContract(IsReference=true)] 
	[ContextID(101, 100, 983)]
	public abstract class SdgAbstractForeignReference : SdgAttribute,
		  ISdgAbstractForeignReference
	{
		#region elements

		/// <summary>
		/// Descriptor for the property DestMetaClass of mutable element SdgAbstractForeignReference.
		/// <br/><br/>
		/// 
		/// Tags: atp.Status=obsolete<br/>
		/// atp.Splitkey=DEST-META-CLASS<br/>
		/// atp.StereotypeKind=xAttributeRegEx
		/// </summary>
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> destMetaClassDescriptor;

		#endregion

		#region constructors

		[GeneratedCode("AR", "")]
		public SdgAbstractForeignReference(BaseElement owner)
			  : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "SdgAbstractForeignReference"; } }

		[GeneratedCode("AR", "")]
		public SdgAbstractForeignReference(string name, BaseElement owner)
			  : base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected SdgAbstractForeignReference(SdgAbstractForeignReference source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			  : base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region properties

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> DestMetaClass
		{
			get
			{
				this.destMetaClassDescriptor = this.destMetaClassDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.destMetaClassDescriptor.IsInitialized)
				{
					this.destMetaClassDescriptor.Initialize(this,
						   DestMetaClassStatic,
						   true,
						   false,
						   delegate(string value)
						   {
							   return value.StringConfirmsPattern(@"([A-Z][a-zA-Z0-9_]*)?");
						   })
						;
				}

				return this.destMetaClassDescriptor;
			}
		}
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DestMetaClassStatic
		{
			get
			{
				IPrimitiveDescriptorStatic descriptorStatic = SdgAbstractForeignReferenceStatic.DestMetaClass;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PrimitiveDescriptorStatic("DestMetaClass");
					SdgAbstractForeignReferenceStatic.DestMetaClass = descriptorStatic;
				}
				return descriptorStatic;
			} 
		}

		#endregion

		#region XML syntax related code

		
		/// <summary>
		/// The XmlReadProtocol instance provides detailed control over the read behavior during XML deserialization 
		/// In case a resharper error in the method signature occurs disable the resharper settings from AUTOSAR or remove the ref statement. 
		/// </summary>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits =true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
	
			XElement childNode;

			// DEST-META-CLASS
				if ((childNode = node.Element(node.Name.Namespace + "DEST-META-CLASS")) != null)
				{
					DestMetaClass.Set(childNode.Value == string.Empty ? null : childNode.Value);
				}
				else if (clearNonSplits){
					DestMetaClass.Set(null);
				}
			}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			// DEST-META-CLASS
			if (!string.IsNullOrEmpty(DestMetaClass.Value))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DestMetaClass)))
				{
					writer.WriteElementString("DEST-META-CLASS", DestMetaClass.Value);
				}
			}
		}

		#endregion

		#region xml dependent methods

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(this.DestMetaClass))
				this.DestMetaClass.Set(null);
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			return (!splitKeyList.Contains("DEST-META-CLASS"))
                && (node.Element(node.Name.Namespace + "DEST-META-CLASS") != null);
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return (!splitKeyList.Contains(this.DestMetaClass)) && (this.DestMetaClass.Value != null);
		}

		#endregion
	}
}
