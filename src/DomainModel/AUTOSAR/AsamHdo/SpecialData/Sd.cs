using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 228)]
    public class Sd : ARObject, ISd
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> gidDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> valueDescriptor;

        [GeneratedCode("AR", "")]
        public Sd(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected Sd(Sd source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Gid
        {
            get
            {
                this.gidDescriptor = this.gidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.gidDescriptor.IsInitialized)
                {
                    this.gidDescriptor.Initialize(this, Sd.GidStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"));
                }
                
                return this.gidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic GidStatic
        {
            get
            {
                IPrimitiveDescriptorStatic local = SdStatic.Gid;
                if (local == null)
                {
                    local = new PrimitiveDescriptorStatic("Gid");
                    SdStatic.Gid = local;
                }

                return local;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Value
        {
            get
            {
                this.valueDescriptor = this.valueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.valueDescriptor.IsInitialized)
                {
                    this.valueDescriptor.Initialize(this, Sd.ValueStatic, true);
                }
                
                return this.valueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic local = SdStatic.Value;
                if (local == null)
                {
                    local = new PrimitiveDescriptorStatic("Value");
                    SdStatic.Value = local;
                }

                return local;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Sd(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute xAttribute;
            if ((xAttribute = node.Attribute("GID")) != null)
            {
                this.Gid.Set((string)xAttribute);
            }
            else if (clearNonSplits)
            {
                this.Gid.Set(null);
            }
            this.Value.Set(node.Value == string.Empty ? null : node.Value);
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            writer.WriteString(this.Value.Value);
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(this.Gid.Value))
            {
                writer.WriteAttributeString("GID", this.Gid.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Gid))
            {
                this.Gid.Set(null);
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

            return !splitKeyList.Contains("GID") && node.Attribute("GID") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(this.Gid) && this.Gid.Value != null) || (!splitKeyList.Contains(this.Value) && this.Value.Value != null);
        }
    }
}
