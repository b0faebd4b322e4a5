using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
    [DataContract(IsReference = true)]
    [ContextID(101,100,204)]
    public class MsrQueryTopic1 : ARObject, IMsrQueryTopic1
    {
        #region Private members
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps> msrQueryPropsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMsrQueryResultTopic1, MsrQueryResultTopic1> msrQueryResultTopic1Descriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> siDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> viewDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        
        #endregion

        [GeneratedCode("AR", "")]
        public MsrQueryTopic1(BaseElement owner) : base (owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        protected MsrQueryTopic1(MsrQueryTopic1 source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
        {
        }

        
        #region Properties
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps { get
            {
                msrQueryPropsDescriptor = msrQueryPropsDescriptor ?? new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>();
                if(!msrQueryPropsDescriptor.IsInitialized)
                {
                    msrQueryPropsDescriptor.Initialize(this, MsrQueryPropsStatic, () => new MsrQueryProps(this), true, true);
                }
                return msrQueryPropsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic MsrQueryPropsStatic
        {
            get
            {
                return MsrQueryTopic1Static.MsrQueryProps ?? (MsrQueryTopic1Static.MsrQueryProps = new PropertyDescriptorStatic("MsrQueryProps"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMsrQueryResultTopic1> MsrQueryResultTopic1 { get
            {
                msrQueryResultTopic1Descriptor = msrQueryResultTopic1Descriptor ?? new CreateablePropertyDescriptor<IMsrQueryResultTopic1, MsrQueryResultTopic1>();
                if(!msrQueryResultTopic1Descriptor.IsInitialized)
                {
                    msrQueryResultTopic1Descriptor.Initialize(this, MsrQueryResultTopic1Static, () => new MsrQueryResultTopic1(this), true, false);
                }
                return msrQueryResultTopic1Descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic MsrQueryResultTopic1Static
        {
            get
            {
                return MsrQueryTopic1Static.MsrQueryResultTopic1 ?? (MsrQueryTopic1Static.MsrQueryResultTopic1 = new PropertyDescriptorStatic("MsrQueryResultTopic1"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si { get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if(!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic, true, false, checkSet: value => {return ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?");});
                }
                return siDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return MsrQueryTopic1Static.Si ?? (MsrQueryTopic1Static.Si = new PrimitiveDescriptorStatic("Si"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View { get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if(!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, true, false, checkSet: value => {return ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?");});
                }
                return viewDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return MsrQueryTopic1Static.View ?? (MsrQueryTopic1Static.View = new PrimitiveDescriptorStatic("View"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ { get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if(!break_Descriptor.IsInitialized)
                {
                    break_Descriptor.Initialize(this, Break_Static, true, false);
                }
                return break_Descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return MsrQueryTopic1Static.Break_ ?? (MsrQueryTopic1Static.Break_ = new PrimitiveDescriptorStatic("Break_"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious { get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if(!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false);
                }
                return keepWithPreviousDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return MsrQueryTopic1Static.KeepWithPrevious ?? (MsrQueryTopic1Static.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));
            }
        }
        #endregion
        
        #region CopyProtocol
        ///<summary>Creates a copy of this element for the copy protocol</summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MsrQueryTopic1(this, newOwner, copyProtocol);
        }
        #endregion
    
        #region Read from xml
        ///<summary>Splitable: all attributes and sub-nodes of MsrQueryTopic1
        ///<para>Read non-Splitable: all attributes and sub-nodes of BaseElement</para></summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XAttribute attribute;
            if ((attribute = node.Attribute("SI")) != null)
            {
                Si.Set((string) attribute);
            }
            else if(clearNonSplits)
            {
                Si.Set(null);
            }
            
            if ((attribute = node.Attribute("VIEW")) != null)
            {
                View.Set((string) attribute);
            }
            else if(clearNonSplits)
            {
                View.Set(null);
            }
            
            if ((attribute = node.Attribute("BREAK")) != null)
            {
                switch (attribute.Value)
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
            
            if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch (attribute.Value)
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
            
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "MSR-QUERY-PROPS")) != null)
            {
                if(MsrQueryProps.Value == null)
                {
                    MsrQueryProps.SetNew(false);
                }
                ((ARObject)MsrQueryProps.Value).ReadFromXml(childNode, ref atElement, protocol);
            }
            else if(clearNonSplits && MsrQueryProps.Value != null)
            {
                MsrQueryProps.Clear();
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "MSR-QUERY-RESULT-TOPIC-1")) != null)
            {
                if(MsrQueryResultTopic1.Value == null)
                {
                    MsrQueryResultTopic1.SetNew(false);
                }
                ((ARObject)MsrQueryResultTopic1.Value).ReadFromXml(childNode, ref atElement, protocol);
            }
            else if(clearNonSplits && MsrQueryResultTopic1.Value != null)
            {
                MsrQueryResultTopic1.Clear();
            }
        }
        #endregion

        #region Write to xml
        ///<summary>Writes: in any case all Splitable-Properties and the nonsplitable Properties if writeNonSplits is set or if the are noted in splitKeyList</summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (MsrQueryProps.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MsrQueryProps)))
                {
                    writer.WriteStartElement("MSR-QUERY-PROPS");
                    ((IARObject)MsrQueryProps.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (MsrQueryResultTopic1.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MsrQueryResultTopic1)))
                {
                    writer.WriteStartElement("MSR-QUERY-RESULT-TOPIC-1");
                    ((IARObject)MsrQueryResultTopic1.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region WriteAttributes
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if(!string.IsNullOrEmpty(Si.Value))
            {
                writer.WriteAttributeString("SI", Si.Value);
            }
            if(!string.IsNullOrEmpty(View.Value))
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
        }
        #endregion

        #region Delete
        ///<summary>Deletes all Nodes which are not specified in the criterion list and thus will not be written to ARXML file.</summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(Si)) Si.Set(null);
            if(!splitKeyList.Contains(View)) View.Set(null);
            if(!splitKeyList.Contains(Break_)) Break_.Set(ChapterEnumBreakEnum.Undefined);
            if(!splitKeyList.Contains(KeepWithPrevious)) KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            if(!splitKeyList.Contains(MsrQueryProps))
            {
                MsrQueryProps.Clear();
            }
            if(!splitKeyList.Contains(MsrQueryResultTopic1))
            {
                MsrQueryResultTopic1.Clear();
            }
        }
        #endregion

        #region HasNonSplits
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) { return true; }
            if ((!splitKeyList.Contains("SI") && node.Attribute("SI") != null)
                || (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null)
                || (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null)
                || (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null)
                || (!splitKeyList.Contains("MSR-QUERY-PROPS") && node.Element(node.Name.Namespace + "MSR-QUERY-PROPS") != null)
                || (!splitKeyList.Contains("MSR-QUERY-RESULT-TOPIC-1") && node.Element(node.Name.Namespace + "MSR-QUERY-RESULT-TOPIC-1") != null)
                )
            {
                return true;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) { return true; }
            if ((!splitKeyList.Contains(Si) && Si.Value != null)
                || (!splitKeyList.Contains(View) && View.Value != null)
                || (!splitKeyList.Contains(Break_) && Break_.Value != ChapterEnumBreakEnum.Undefined)
                || (!splitKeyList.Contains(KeepWithPrevious) && KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
                || (!splitKeyList.Contains(MsrQueryProps) && MsrQueryProps.Value != null)
                || (!splitKeyList.Contains(MsrQueryResultTopic1) && MsrQueryResultTopic1.Value != null)
                )
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
