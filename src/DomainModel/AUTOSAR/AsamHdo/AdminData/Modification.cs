#nullable disable
#pragma warning disable 618
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 107)]
    public class Modification: ARObject, IModification
    {
        #region Properties

        #region Change

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] // required = false => not throwing an exception, if the contract is violated.
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph,MultiLanguageOverviewParagraph> changeDescriptor;

    
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Change
        {
            get
            {
                changeDescriptor = changeDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph,MultiLanguageOverviewParagraph>();
                if (!changeDescriptor.IsInitialized)
                {
                    changeDescriptor.Initialize(this, ChangeStatic, () => new MultiLanguageOverviewParagraph(this),true,true, null,null);
                }
                return changeDescriptor;
            }
        }
    
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ChangeStatic
        {
            get
            {
                var prop = ModificationStatic.Change;
                if (prop == null)
                {
                    prop = new PropertyDescriptorStatic("Change");
                    ModificationStatic.Change = prop;
                }
                return prop;
            }
        }

        #endregion

        #region Reason

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] // required = false => not throwing an exception, if the contract is violated.
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph,MultiLanguageOverviewParagraph> reasonDescriptor;

    
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Reason
        {
            get
            {
                reasonDescriptor = reasonDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph,MultiLanguageOverviewParagraph>();
                if (!reasonDescriptor.IsInitialized)
                {
                    reasonDescriptor.Initialize(this, ReasonStatic, () => new MultiLanguageOverviewParagraph(this),true,false, null,null);
                }
                return reasonDescriptor;
            }
        }
    
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ReasonStatic
        {
            get
            {
                var prop = ModificationStatic.Reason;
                if (prop == null)
                {
                    prop = new PropertyDescriptorStatic("Reason");
                    ModificationStatic.Reason = prop;
                }
                return prop;
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public Modification(BaseElement owner)
            : base(owner)
        { }

        [GeneratedCode("AR", "")]
        protected Modification(Modification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }

        #endregion

        #region CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Modification(this, newOwner,copyProtocol) ;
        }

        #endregion
        
        #region serialization
    
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XElement childNode;
        
            if ((childNode = node.Element(node.Name.Namespace + "CHANGE")) != null)
            {
                if (Change.Value == null)
                    Change.SetNew(configure:false);
                ((ARObject)(object)Change.Value).ReadFromXml(childNode, ref atElement, protocol,true);
            }
            else if (clearNonSplits && Change.Value != null)
            {
                Change.Clear();
            }
        
            if ((childNode = node.Element(node.Name.Namespace + "REASON")) != null)
            {
                if (Reason.Value == null)
                    Reason.SetNew(configure:false);
                ((ARObject)(object)Reason.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && Reason.Value != null)
            {
                Reason.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Change.Value != null)
            { 
            	if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Change)))
				{
					writer.WriteStartElement("CHANGE");
					Change.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (Reason.Value != null)
            { 
            	if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Reason)))
				{
					writer.WriteStartElement("REASON");
					Reason.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
        }
    
        #endregion
        
        #region splitting
        
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
			base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Change))
            {
				Change.Clear();
			}
            if (!splitKeyList.Contains(Reason))
            {
				Reason.Clear();
			}
        }

        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
        
            if (!splitKeyList.Contains("CHANGE") && node.Element(node.Name.Namespace + "CHANGE") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("REASON") && node.Element(node.Name.Namespace + "REASON") != null)
            {
                return true;
            }
            return false;
        }
        
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(Change) && Change.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(Reason) && Reason.Value != null)
            {
                return true;
            }

            return false;
        }
        
        #endregion    
    }
}
