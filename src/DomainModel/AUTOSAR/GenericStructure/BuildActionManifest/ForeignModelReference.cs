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
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.ForeignModelReferenceStatic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    [ContextID(101, 100, 961)]
    [DataContract(IsReference=true)]
    public class ForeignModelReference : ARObject, IForeignModelReference
    {
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        PrimitiveDescriptor<string> base_Descriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        PrimitiveDescriptor<string> destDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        PrimitiveDescriptor<string> valueDescriptor;

        #region torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest: ForeignModelReference constructor

        [GeneratedCode("AR", "")]
        public ForeignModelReference(BaseElement owner)
          : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ForeignModelReference(ForeignModelReference source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest: ForeignModelReference Properties

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Base_
        {
            get
            {
                this.base_Descriptor = this.base_Descriptor ?? new PrimitiveDescriptor<string>();

                if (!this.base_Descriptor.IsInitialized)
                {
                    this.base_Descriptor.Initialize(this, Base_Static, true, false, value => { return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"); });
                }

                return this.base_Descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Base_Static
        {
            get
            {
                return ForeignModelReferenceStatic.Base_ ?? (ForeignModelReferenceStatic.Base_ = new PrimitiveDescriptorStatic("Base_"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Dest
        {
            get
            {
                this.destDescriptor = this.destDescriptor ?? new PrimitiveDescriptor<string>();

                if (!this.destDescriptor.IsInitialized)
                {
                    this.destDescriptor.Initialize(this, DestStatic, true, false, value => { return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"); });
                }

                return this.destDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DestStatic
        {
            get
            {
                return ForeignModelReferenceStatic.Dest ?? (ForeignModelReferenceStatic.Dest = new PrimitiveDescriptorStatic("Dest"));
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
                    this.valueDescriptor.Initialize(this, ValueStatic, true, false, value => { return ElementCheckResultHelper.StringConfirmsPattern(value, @"(/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*)?"); });
                }

                return this.valueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ValueStatic
        {
            get
            {
                return ForeignModelReferenceStatic.Value ?? (ForeignModelReferenceStatic.Value = new PrimitiveDescriptorStatic("Value"));
            }
        }
        #endregion

        #region CloneableEntity methods

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ForeignModelReference(this, newOwner, copyProtocol);
        }
        #endregion

        #region XML serialization
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute attr;
            if ((attr = node.Attribute("BASE")) != null)
            {
                Base_.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                Base_.Set(null);
            }

            if ((attr = node.Attribute("DEST")) != null)
            {
                Dest.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                Dest.Set(null);
            }

            Value.Set(node.Value == string.Empty ? null : node.Value);
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            writer.WriteString(this.Value.Value);
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(global::System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            if (!string.IsNullOrEmpty(this.Base_.Value))
            {
                writer.WriteAttributeString("BASE", this.Base_.Value);
            }

            if (!string.IsNullOrEmpty(this.Dest.Value))
            {
                writer.WriteAttributeString("DEST", this.Dest.Value);
            }
        }
        #endregion XML serialization

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Base_))
            {
                Base_.Set(null);
            }
            if (!splitKeyList.Contains(Dest))
            {
                Dest.Set(null);
            }
            if (!splitKeyList.Contains(Value))
            {
                Value.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains("BASE") && node.Attribute("BASE") != null)
              || (!splitKeyList.Contains("DEST") && node.Attribute("DEST") != null))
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
            if (splitKeyList.Contains(Base_) || Base_.Value == null)
            {
                if (splitKeyList.Contains(Dest) || Dest.Value == null)
                {
                    if (splitKeyList.Contains(Value) || Value.Value == null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
