namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [ContextID(101, 100, 112)]
    [DataContract(IsReference = true)]
    public class Tt : ARObject, ITt
    {
        [GeneratedCode("AR", "4.0.3")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> texRenderDescriptor;

        [GeneratedCode("AR", "4.0.3")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> typeDescriptor;

        [GeneratedCode("AR", "4.0.3")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> valueDescriptor;

        [GeneratedCode("AR", "4.0.3")]
        public Tt(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "4.0.3")]
        protected Tt(Tt source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "4.0.3")]
        public IPrimitiveDescriptor<string> TexRender
        {
            get
            {
                this.texRenderDescriptor = this.texRenderDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.texRenderDescriptor.IsInitialized)
                {
                    this.texRenderDescriptor.Initialize(this, TexRenderStatic, true, false);
                }

                return this.texRenderDescriptor;
            }
        }

        [GeneratedCode("AR", "4.0.3")]
        public static IPrimitiveDescriptorStatic TexRenderStatic => TtStatic.TexRender ?? (TtStatic.TexRender = new PrimitiveDescriptorStatic("TexRender"));

        [GeneratedCode("AR", "4.0.3")]
        public IPrimitiveDescriptor<string> Type
        {
            get
            {
                this.typeDescriptor = this.typeDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.typeDescriptor.IsInitialized)
                {
                    this.typeDescriptor.Initialize(this, TypeStatic, true, false, value => value.StringConfirmsPattern(@"(for NMTOKEN)?"));
                }

                return this.typeDescriptor;
            }
        }

        [GeneratedCode("AR", "4.0.3")]
        public static IPrimitiveDescriptorStatic TypeStatic => TtStatic.Type ?? (TtStatic.Type = new PrimitiveDescriptorStatic("Type"));

        [GeneratedCode("AR", "4.0.3")]
        public IPrimitiveDescriptor<string> Value
        {
            get
            {
                this.valueDescriptor = this.valueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.valueDescriptor.IsInitialized)
                {
                    this.valueDescriptor.Initialize(this, ValueStatic, true, false);
                }

                return this.valueDescriptor;
            }
        }

        [GeneratedCode("AR", "4.0.3")]
        public static IPrimitiveDescriptorStatic ValueStatic => TtStatic.Value ?? (TtStatic.Value = new PrimitiveDescriptorStatic("Value"));

        [GeneratedCode("AR", "4.0.3")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Tt(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("TEX-RENDER")) != null)
            {
                this.TexRender.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.TexRender.Set(null);
            }

            if ((attribute = node.Attribute("TYPE")) != null)
            {
                this.Type.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Type.Set(null);
            }

            this.Value.Set(node.Value == string.Empty ? null : node.Value);
        }

        [GeneratedCode("ARXML", "4.0.3")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            writer.WriteString(this.Value.Value);
        }

        [GeneratedCode("ARXML", "4.0.3")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(this.TexRender.Value))
            {
                writer.WriteAttributeString("TEX-RENDER", this.TexRender.Value);
            }
            
            if (!string.IsNullOrEmpty(this.Type.Value))
            {
                writer.WriteAttributeString("TYPE", this.Type.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.TexRender))
            {
                this.TexRender.Set(null);
            }

            if (!splitKeyList.Contains(this.Type))
            {
                this.Type.Set(null);
            }

            if (!splitKeyList.Contains(this.Value))
            {
                this.Value.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("TEX-RENDER") && node.Attribute("TEX-RENDER") != null)
                || (!splitKeyList.Contains("TYPE") && node.Attribute("TYPE") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.TexRender) && this.TexRender.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Type) && this.Type.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Value) && this.Value.Value != null)
            {
                return true;
            }

            return false;
        }
    }
}
