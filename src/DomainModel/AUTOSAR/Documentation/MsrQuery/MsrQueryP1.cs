using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using Microsoft.CodeAnalysis;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
    [ContextID(101, 100, 995)]
    [DataContract(IsReference = true)] 
    public class MsrQueryP1 : ARObject, IMsrQueryP1
    {
        [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps> msrQueryPropsDescriptor;
        [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private CreateablePropertyDescriptor<ITopicContent, TopicContent> msrQueryResultP1Descriptor;
        [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> siDescriptor;
        [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> viewDescriptor;
        [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        
        [GeneratedCode("AR", "")] 
        public MsrQueryP1(BaseElement owner) : base(owner) { }

        [GeneratedCode("AR", "")] 
        protected MsrQueryP1(MsrQueryP1 source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps
        {
            get
            {
                msrQueryPropsDescriptor = msrQueryPropsDescriptor ?? new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>();
                if (!msrQueryPropsDescriptor.IsInitialized)
                {
                    msrQueryPropsDescriptor.Initialize(this, MsrQueryPropsStatic, () => new MsrQueryProps(this), true, true);
                }
                return msrQueryPropsDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for MsrQueryProps
        /// </summary>
        [GeneratedCode("AR", "")]
        public static  IPropertyDescriptorStatic MsrQueryPropsStatic => MsrQueryP1Static.MsrQueryProps ?? (MsrQueryP1Static.MsrQueryProps= new PropertyDescriptorStatic("MsrQueryProps"));
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ITopicContent> MsrQueryResultP1
        {
            get
            {
                msrQueryResultP1Descriptor = msrQueryResultP1Descriptor ?? new CreateablePropertyDescriptor<ITopicContent, TopicContent>();
                if (!msrQueryResultP1Descriptor.IsInitialized)
                {
                    msrQueryResultP1Descriptor.Initialize(this, MsrQueryResultP1Static, () => new TopicContent(this), true, false);
                }
                return msrQueryResultP1Descriptor;
            }
        }

        /// <summary>
        /// static descriptor for MsrQueryResultP1
        /// </summary>
        [GeneratedCode("AR", "")]
        public static  IPropertyDescriptorStatic MsrQueryResultP1Static => MsrQueryP1Static.MsrQueryResultP1 ?? (MsrQueryP1Static.MsrQueryResultP1= new PropertyDescriptorStatic("MsrQueryResultP1"));
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic, true, false, value =>
                    {
                        return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKENS)?");
                    });
                }
                return siDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for Si
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic => MsrQueryP1Static.Si ?? (MsrQueryP1Static.Si= new PrimitiveDescriptorStatic("Si"));
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, true, false, value =>
                    {
                        return ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?");
                    });
                }
                return viewDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for View
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic => MsrQueryP1Static.View ?? (MsrQueryP1Static.View= new PrimitiveDescriptorStatic("View"));
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!break_Descriptor.IsInitialized)
                {
                    break_Descriptor.Initialize(this, Break_Static, true, false, null);
                }
                return break_Descriptor;
            }
        }

        /// <summary>
        /// static descriptor for Break
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static => MsrQueryP1Static.Break_ ?? (MsrQueryP1Static.Break_= new PrimitiveDescriptorStatic("Break_"));
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
                }
                return keepWithPreviousDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for KeepWithPrevious
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic => MsrQueryP1Static.KeepWithPrevious ?? (MsrQueryP1Static.KeepWithPrevious= new PrimitiveDescriptorStatic("KeepWithPrevious"));

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MsrQueryP1(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var surroundingElement = default(System.Xml.Linq.XElement);
            var attribute = default(System.Xml.Linq.XAttribute);

            #region SI

            attribute = node.Attribute("SI");
            if (attribute != null)
            {
                this.Si.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Si.Set(null);
            }
            #endregion

            #region VIEW

            attribute = node.Attribute("VIEW");
            if (attribute != null)
            {
                this.View.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.View.Set(null);
            }
            #endregion

            #region BREAK

            attribute = node.Attribute("BREAK");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            #endregion

            #region KEEP_WITH_PREVIOUS

            attribute = node.Attribute("KEEP-WITH-PREVIOUS");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            #endregion

            #region MsrQueryProps

            surroundingElement = node.Element(node.Name.Namespace + "MSR-QUERY-PROPS");
            if (surroundingElement != null)
            {
                if (this.MsrQueryProps.Value == null)
                {
                    this.MsrQueryProps.SetNew(false);
                }
                ((ARObject)this.MsrQueryProps.Value).ReadFromXml(surroundingElement, ref atElement, protocol);
            }
            else if (clearNonSplits && this.MsrQueryProps.Value != null)
            {
                this.MsrQueryProps.Clear();
            }
            #endregion

            #region MsrQueryResultP1

            surroundingElement = node.Element(node.Name.Namespace + "MSR-QUERY-RESULT-P-1");
            if (surroundingElement != null)
            {
                if (this.MsrQueryResultP1.Value == null)
                {
                    this.MsrQueryResultP1.SetNew(false);
                }
                ((ARObject)this.MsrQueryResultP1.Value).ReadFromXml(surroundingElement, ref atElement, protocol);
            }
            else if (clearNonSplits && this.MsrQueryResultP1.Value != null)
            {
                this.MsrQueryResultP1.Clear();
            }
            #endregion
        }


        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            #region MSR-QUERY-PROPS xml
            if (MsrQueryProps.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MsrQueryProps)))
                {
                    writer.WriteStartElement("MSR-QUERY-PROPS");
                    MsrQueryProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region MSR-QUERY-RESULT-P-1 xml
            if (MsrQueryResultP1.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MsrQueryResultP1)))
                {
                    writer.WriteStartElement("MSR-QUERY-RESULT-P-1");
                    MsrQueryResultP1.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            #endregion
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            #region SI xml
            if (Si.Value != null && (!string.IsNullOrEmpty(this.Si.Value)))
            {
                writer.WriteAttributeString("SI", this.Si.Value);
            }

            #endregion
            #region VIEW xml
            if (View.Value != null && (!string.IsNullOrEmpty(this.View.Value)))
            {
                writer.WriteAttributeString("VIEW", this.View.Value);
            }

            #endregion
            #region BREAK xml
            switch (this.Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }
            #endregion
            #region KEEP_WITH_PREVIOUS xml
            switch (this.KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
            #endregion

        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Si))
            {
                this.Si.Set(null);
            }
            if (!splitKeyList.Contains(View))
            {
                this.View.Set(null);
            }
            if (!splitKeyList.Contains(Break_))
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if (!splitKeyList.Contains(KeepWithPrevious))
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            if (!splitKeyList.Contains(MsrQueryProps))
            {
                this.MsrQueryProps.Clear();
            }
            if (!splitKeyList.Contains(MsrQueryResultP1))
            {
                this.MsrQueryResultP1.Clear();
            }
        }


        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("SI") || node.Attribute("SI") == null) && (splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null) && (splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null) && (splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null) && (splitKeyList.Contains("MSR-QUERY-PROPS") || (node.Element(node.Name.Namespace + "MSR-QUERY-PROPS") == null)) && (splitKeyList.Contains("MSR-QUERY-RESULT-P-1") || (node.Element(node.Name.Namespace + "MSR-QUERY-RESULT-P-1") == null)))
            {
                return false;
            }
            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains(Si) || this.Si.Value == null) && (splitKeyList.Contains(View) || this.View.Value == null) && (splitKeyList.Contains(Break_) || this.Break_.Value == ChapterEnumBreakEnum.Undefined) && (splitKeyList.Contains(KeepWithPrevious) || this.KeepWithPrevious.Value == KeepWithPreviousEnum.Undefined) && (splitKeyList.Contains(MsrQueryProps) || this.MsrQueryProps.Value == null) && (splitKeyList.Contains(MsrQueryResultP1) || this.MsrQueryResultP1.Value == null))
            {
                return false;
            }
            return true;
        }
    }
}
