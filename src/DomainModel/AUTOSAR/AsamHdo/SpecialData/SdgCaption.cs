#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;



using System.Runtime.Serialization;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 218)]
	public class SdgCaption : MultilanguageReferrable, ISdgCaption
    {
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		 private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>? descDescriptor;

		#region constructors
		[GeneratedCode("AR", "")]
        public SdgCaption(BaseElement owner): this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
        [GeneratedCode("AR", "")]
        static private String DefaultName { get { return "SdgCaption"; } }
		[GeneratedCode("AR", "")]
        public SdgCaption(String name, BaseElement owner): base(name, owner) 
		{
		}

		[GeneratedCode("AR", "")]
        protected SdgCaption(SdgCaption source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region container properties
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
				descDescriptor = descDescriptor??new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
				if ( !descDescriptor.IsInitialized)
				{
					descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this), true, false, null, null);
				}
				return descDescriptor;
            }
        }
		[GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DescStatic { get { return SdgCaptionStatic.Desc ?? (SdgCaptionStatic.Desc = new PropertyDescriptorStatic("Desc")); } }


		#endregion container properties


		#region copy, clone, deepCopy
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SdgCaption(this, newOwner, copyProtocol);
		}

		#endregion copy, clone, deepCopy
		#region ReadFromXml, WriteToXml

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
				XElement? xDesc;
				if( (xDesc = node.Element(node.Name.Namespace + "DESC")) != null)
				{
					if (Desc.Value == null)
					{
						this.Desc.SetNew(false);
					}
					((ARObject)(object)Desc.Value!).ReadFromXml(xDesc, ref atElement, protocol, true);
				}
				else if (clearNonSplits)
				{
					if( Desc.Value != null)
						Desc.Clear();
				}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
				if (Desc.Value != null)
				{
					if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
					{
						writer.WriteStartElement("DESC");
						((IARObject) Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
		}

		#endregion ReadFromXml, WriteToXml
		#region InternalDelete(Non)SplitNodes, HasNonSplits

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
				if (!splitKeyList.Contains(Desc))
				{
					Desc.Clear();
				}
		}

		/// <returns>whether the node has some non-splitable children.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;
			return !splitKeyList.Contains("DESC") && node.Element(node.Name.Namespace + "DESC") != null;
		}
        /// <returns>whether this element contains some non-splitable elements.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			return !splitKeyList.Contains(Desc) && Desc.Value != null;
		}

		#endregion InternalDelete(Non)SplitNodes, HasNonSplits
	}
}
