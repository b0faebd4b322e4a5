namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Represents the SDF element <c>SPECIAL-DATA-GROUP&gt;SDG&gt;SD</c>.
    /// </summary>
    /// <remarks>
    /// Location="<c>ASAM-HDO</c>, 5.2.0, 3.5.32, xsd">
    ///   Meta="<c>&lt;xs:element name="SD" type="MODEL:sd">
    ///   &lt;xs:annotation>
    ///     &lt;xs:appinfo>UUID: ree61ec5_47df_4d5f_a8b2_b47da8901d6c&lt;/xs:appinfo>
    ///     &lt;xs:appinfo>CREATIONDATE: Tue Jan 30 14:03:51 CET 2018&lt;/xs:appinfo>
    ///     &lt;xs:appinfo>DESCRIPTION: This element defines a special data item used as a key-value-pair.&lt;/xs:appinfo>
    ///   &lt;/xs:annotation>
    /// &lt;/xs:element></c>
    /// Library="<c>AR4</c>">
    /// Introduced-release="<c>AUTOSAR_4.7.0</c>"
    /// Product-release="<c>1.0.0</c>"
    /// WorkProduct="<c>ASAM-HDO</c>,
    /// <c>5.2.0</c>"
    /// </remarks>
    [ContextID(101, 100, 963)]
    [DataContract(IsReference = true)]
    public class Sdf : ARObject, ISdf
    {
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.String> gidDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> valueDescriptor;

        [GeneratedCode("AR", "")]
        public Sdf(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected Sdf(Sdf source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// <c>GID</c>
        /// <para />
        /// <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.Sdf.GidStatic"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> Gid
        {
            get
            {
                this.gidDescriptor = this.gidDescriptor ?? new PrimitiveDescriptor<System.String>();
                if (!this.gidDescriptor.IsInitialized)
                {
                    this.gidDescriptor.Initialize(this, GidStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"));
                }

                return this.gidDescriptor;
            }
        }

        /// <summary>
        /// <c>GID</c>
        /// <para />
        /// <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.Sdf.Gid"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic GidStatic { get { return SdfStatic.Gid = SdfStatic.Gid ?? new PrimitiveDescriptorStatic("Gid"); } }

        /// <summary>
        /// <c>VALUE</c>
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value
        {
            get
            {
                this.valueDescriptor = this.valueDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
                if (!this.valueDescriptor.IsInitialized)
                {
                    this.valueDescriptor.Initialize(this, ValueStatic, () => new NumericalValueVariationPoint(this), true, false);
                }

                return this.valueDescriptor;
            }
        }

        /// <summary>
        /// <c>VALUE</c>
        /// <para />
        /// <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.Sdf.Value"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueStatic { get { return SdfStatic.Value = SdfStatic.Value ?? new PropertyDescriptorStatic("Value"); } }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Sdf(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the content of the passed XML node into this element.
        /// </summary>
        /// <param name="node">The XML node to read from.</param>
        /// <param name="atElement">An index to give feedback about conversion progress and encountered problems.</param>
        /// <param name="protocol">Detailed information on conversion progress and encountered problems.</param>
        /// <param name="clearNonSplits">Controls whether values are reset or kept if the passed XML does not explicitly define them.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute xmlData;

            xmlData = node.Attribute("GID");
            if (xmlData != null)
            {
                this.Gid.Set((string)xmlData);
            }
            else
            {
                if (clearNonSplits)
                {
                    this.Gid.Set(null);
                }
            }

            XElement xmlData2;

            xmlData2 = node.Element(node.Name.Namespace + "VALUE");
            if (xmlData2 != null)
            {
                // Create proper element if no variation point.
                if (this.Value.Value == null)
                {
                    this.Value.SetNew(false);
                }

                ((ARObject)this.Value.Value).ReadFromXml(xmlData2, ref atElement, protocol);
            }
            else
            {
                if (clearNonSplits)
                {
                    if (this.Value.Value != null)
                    {
                        this.Value.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the element's core properties to the passed XML writer.
        /// </summary>
        /// <param name="writer">The writer to append the element's state to.</param>
        /// <param name="autosarProjectFile">The autosar project file context for writing file internal and absolute references.</param>
        /// <param name="writeNonSplits">Set <c>true</c> if entire data shall be written to the file anyway.</param>
        /// <param name="splitKeyList">A list of keys to explicitly determine the content being written to the split file.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.Value.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Value)))
                {
                    writer.WriteStartElement("VALUE");
                    ((IARObject)this.Value.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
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
                this.Value.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("GID") && node.Attribute("GID") != null) ||
            (!splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(this.Gid) && this.Gid.Value != null) ||
            (!splitKeyList.Contains(this.Value) && this.Value.Value != null);
        }
    }
}
