namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    using ARObject = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;

    /// <summary>
    /// Row.
    /// </summary>
    [ContextID(101, 100, 196)]
    [DataContract(IsReference = true)]
    public class Row : ARObject, IRow
    {
        /// <summary>
        /// rowsep.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> rowsepDescriptor;

        /// <summary>
        /// valign.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<ValignEnum> valignDescriptor;

        /// <summary>
        /// entry.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IEntry, Entry> entryDescriptor;

        /// <summary>
        /// variation-point.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        /// <summary>
        /// si.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> siDescriptor;

        /// <summary>
        /// view.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// break_.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// keep-with-previous.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="Row"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public Row(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source Row.</param>
        /// <param name="newOwner">New owner Row</param>
        /// <param name="copyProtocol">Copy Protocol</param>
        [GeneratedCode("AR", "")]
        protected Row(Row source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #region Rowsep

        /// <summary>
        /// Gets the property rowsep (rowsep).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                this.rowsepDescriptor = this.rowsepDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.rowsepDescriptor.IsInitialized)
                {
                    this.rowsepDescriptor.Initialize(this, RowsepStatic, true, false, value =>
                    {
                        return value.StringConfirmsPattern(@"([0-1])?");
                    });
                }

                return this.rowsepDescriptor;
            }
        }

        /// <summary>
        /// Gets the property rowsep (rowsep).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RowsepStatic
        {
            get
            {
                return RowStatic.Rowsep = RowStatic.Rowsep ?? new PrimitiveDescriptorStatic("Rowsep");
            }
        }
        #endregion

        #region Valign

        /// <summary>
        /// Gets the property valign (valign).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ValignEnum> Valign
        {
            get
            {
                this.valignDescriptor = this.valignDescriptor ?? new PrimitiveDescriptor<ValignEnum>();
                if (!this.valignDescriptor.IsInitialized)
                {
                    this.valignDescriptor.Initialize(this, ValignStatic, true, false, null);
                }

                return this.valignDescriptor;
            }
        }

        /// <summary>
        /// Gets the property valign (valign).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ValignStatic
        {
            get
            {
                return RowStatic.Valign = RowStatic.Valign ?? new PrimitiveDescriptorStatic("Valign");
            }
        }
        #endregion

        #region Entry

        /// <summary>
        /// Gets the property entry (entry).
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEntry> Entry
        {
            get
            {
                this.entryDescriptor = this.entryDescriptor ?? new CreateableListDescriptor<IEntry, Entry>();
                if (!this.entryDescriptor.IsInitialized)
                {
                    this.entryDescriptor.Initialize(this, EntryStatic, () => new Entry(this), true, 1, 255, true, null, null, null, null);
                }

                return this.entryDescriptor;
            }
        }

        /// <summary>
        /// Gets the property entry (entry).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic EntryStatic
        {
            get
            {
                return RowStatic.Entry = RowStatic.Entry ?? new ListDescriptorStatic("Entry");
            }
        }
        #endregion

        #region VariationPoint

        /// <summary>
        /// Gets the property variation-point (variation-point).
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the property variation-point (variation-point).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return RowStatic.VariationPoint = RowStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint");
            }
        }
        #endregion

        #region Si

        /// <summary>
        /// Gets the property si (si).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                this.siDescriptor = this.siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.siDescriptor.IsInitialized)
                {
                    this.siDescriptor.Initialize(this, SiStatic, true, false, value =>
                    {
                        return value.StringConfirmsPattern(@"(for NMTOKENS)?");
                    });
                }

                return this.siDescriptor;
            }
        }

        /// <summary>
        /// Gets the property si (si).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return RowStatic.Si = RowStatic.Si ?? new PrimitiveDescriptorStatic("Si");
            }
        }
        #endregion

        #region View

        /// <summary>
        /// Gets the property view (view).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                this.viewDescriptor = this.viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.viewDescriptor.IsInitialized)
                {
                    this.viewDescriptor.Initialize(this, ViewStatic, true, false, value =>
                    {
                        return value.StringConfirmsPattern(@"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?");
                    });
                }

                return this.viewDescriptor;
            }
        }

        /// <summary>
        /// Gets the property view (view).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return RowStatic.View = RowStatic.View ?? new PrimitiveDescriptorStatic("View");
            }
        }
        #endregion

        #region Break_


        /// <summary>
        /// Gets the property break_ (break).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                this.break_Descriptor = this.break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!this.break_Descriptor.IsInitialized)
                {
                    this.break_Descriptor.Initialize(this, Break_Static, true, false, null);
                }

                return this.break_Descriptor;
            }
        }

        /// <summary>
        /// Gets the property break_ (break).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return RowStatic.Break_ = RowStatic.Break_ ?? new PrimitiveDescriptorStatic("Break_");
            }
        }
        #endregion

        #region KeepWithPrevious


        /// <summary>
        /// Gets the property keep-with-previous (keep-with-previous).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                this.keepWithPreviousDescriptor = this.keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!this.keepWithPreviousDescriptor.IsInitialized)
                {
                    this.keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
                }

                return this.keepWithPreviousDescriptor;
            }
        }

        /// <summary>
        /// Gets the property keep-with-previous (keep-with-previous).
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return RowStatic.KeepWithPrevious = RowStatic.KeepWithPrevious ?? new PrimitiveDescriptorStatic("KeepWithPrevious");
            }
        }
        #endregion

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Row(this, newOwner, copyProtocol);
        }

        /// <inheritdoc />
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute _xAttribute;
            XElement _xElement;

            if ((_xAttribute = node.Attribute("SI")) != null)
            {
                this.Si.Set((string)_xAttribute);
            }
            else if(clearNonSplits)
            {
                this.Si.Set(null);
            }

            if ((_xAttribute = node.Attribute("VIEW")) != null)
            {
                this.View.Set((string)_xAttribute);
            }
            else if(clearNonSplits)
            {
                this.View.Set(null);
            }

            if ((_xAttribute = node.Attribute("BREAK")) != null)
            {
                switch ((string)_xAttribute)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                    default:
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if ((_xAttribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch ((string)_xAttribute)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                    default:
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }

            if ((_xAttribute = node.Attribute("ROWSEP")) != null)
            {
                this.Rowsep.Set((string)_xAttribute);
            }
            else if(clearNonSplits)
            {
                this.Rowsep.Set(null);
            }

            if ((_xAttribute = node.Attribute("VALIGN")) != null)
            {
                switch ((string)_xAttribute)
                {
                    case "BOTTOM":
                        this.Valign.Set(ValignEnum.BOTTOM);
                        break;
                    case "MIDDLE":
                        this.Valign.Set(ValignEnum.MIDDLE);
                        break;
                    case "TOP":
                        this.Valign.Set(ValignEnum.TOP);
                        break;
                    default:
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Valign.Set(ValignEnum.Undefined);
            }

            int _listIndex = clearNonSplits ? 0 : this.Entry.Count;

            foreach (XElement child in node.Elements(node.Name.Namespace + "ENTRY"))
            {
                if (this.Entry.Count == _listIndex)
                {
                    Entry _baseElement = (Entry)this.Entry.AddNew(false);
                    _baseElement.ReadFromXml(child, ref atElement, protocol, true);
                }
                else
                {
                    Entry _baseElement = (Entry)this.Entry.ElementAt(_listIndex);
                    _baseElement.ReadFromXml(child, ref atElement, protocol, true);
                }
                _listIndex++;
            }

            while (clearNonSplits && this.Entry.Count > _listIndex)
            {
                this.Entry.Last().Delete();
            }

            if ((_xElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null )
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }
                GenericStructure.VariantHandling.VariationPoint _baseElement = (GenericStructure.VariantHandling.VariationPoint)this.VariationPoint.Value;
                _baseElement.ReadFromXml(_xElement, ref atElement, protocol, true);
            }
            else if (clearNonSplits)
            {
                if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
        }

        /// <inheritdoc />
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.Entry.Count > 0 & writeNonSplits)
            {
                foreach (var item in this.Entry)
                {
                    writer.WriteStartElement("ENTRY");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Writes all attributes in this instance to ARXML.
        /// </summary>
        /// <param name="writer">Current <see cref="XmlWriter"/></param>
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            if (!string.IsNullOrEmpty(this.Si.Value))
            {
                writer.WriteAttributeString("SI", this.Si.Value);
            }
            if (!string.IsNullOrEmpty(this.View.Value))
            {
                writer.WriteAttributeString("VIEW", this.View.Value);
            }
            switch (this.Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
                default:
                    break;
            }
            switch (this.KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
                default:
                    break;
            }
            if (!string.IsNullOrEmpty(this.Rowsep.Value))
            {
                writer.WriteAttributeString("ROWSEP", this.Rowsep.Value);
            }
            switch (this.Valign.Value)
            {
                case ValignEnum.BOTTOM:
                    writer.WriteAttributeString("VALIGN", "BOTTOM");
                    break;
                case ValignEnum.MIDDLE:
                    writer.WriteAttributeString("VALIGN", "MIDDLE");
                    break;
                case ValignEnum.TOP:
                    writer.WriteAttributeString("VALIGN", "TOP");
                    break;
                default:
                    break;
            }
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.Si))
            {
                this.Si.Set(null);
            }
            if (!splitKeyList.Contains(this.View))
            {
                this.View.Set(null);
            }
            if (!splitKeyList.Contains(this.Break_))
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.KeepWithPrevious))
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.Rowsep))
            {
                this.Rowsep.Set(null);
            }
            if (!splitKeyList.Contains(this.Valign))
            {
                this.Valign.Set(ValignEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.Entry))
            {
                this.Entry.Clear();
            }
            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("SI") && node.Attribute("SI") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("ROWSEP") && node.Attribute("ROWSEP") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("VALIGN") && node.Attribute("VALIGN") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("ENTRY") && node.Element(node.Name.Namespace + "ENTRY") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
            {
                return true;
            }
            return false;
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Si) && this.Si.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.View) && this.View.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Break_) && this.Break_.Value != ChapterEnumBreakEnum.Undefined)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.KeepWithPrevious) && this.KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Rowsep) && this.Rowsep.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Valign) && this.Valign.Value != ValignEnum.Undefined)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.Entry) && this.Entry.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
            {
                return true;
            }
            return false;
        }
    }
}
