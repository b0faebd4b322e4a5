namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Concurrent;
    using torneTec.ZalmeRa.DomainModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Class Tgroup.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 193)]
    public class Tgroup : ARObject, ITgroup
    {
        #region - Fields <Runtime> -

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<AlignEnum> alignDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<int>> colsDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> colsepDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> rowsepDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IColspec, Colspec> colspecDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ITbody, Tbody> theadDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ITbody, Tbody> tfootDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ITbody, Tbody> tbodyDescriptor;
        #endregion - Fields <Runtime> -

        #region - Constructor <Runtime> -

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public Tgroup(BaseElement owner) : base(owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected Tgroup(Tgroup source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion - Constructor <Runtime> -


        #region - Implementation of ITgroupBody - 

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<AlignEnum> Align
        {
            get
            {
                this.alignDescriptor = this.alignDescriptor ?? new PrimitiveDescriptor<AlignEnum>();
                if (!this.alignDescriptor.IsInitialized)
                {
                    this.alignDescriptor.Initialize(this, AlignStatic, true, false);
                }

                return this.alignDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AlignStatic
        {
            get
            {
                if (TgroupStatic.Align == null)
                {
                    TgroupStatic.Align = new PrimitiveDescriptorStatic("Align");
                }

                return TgroupStatic.Align;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<int>> Cols
        {
            get
            {
                this.colsDescriptor = this.colsDescriptor ?? new PrimitiveDescriptor<System.Nullable<int>>();
                if (!this.colsDescriptor.IsInitialized)
                {
                    this.colsDescriptor.Initialize(this, ColsStatic, true, false);
                }

                return this.colsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColsStatic
        {
            get
            {
                if (TgroupStatic.Cols == null)
                {
                    TgroupStatic.Cols = new PrimitiveDescriptorStatic("Cols");
                }

                return TgroupStatic.Cols;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Colsep
        {
            get
            {
                this.colsepDescriptor = this.colsepDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.colsepDescriptor.IsInitialized)
                {
                    this.colsepDescriptor.Initialize(this, ColsepStatic, true, false, checkSet: (string value) =>
                    {
                        return ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?");
                    });
                }

                return this.colsepDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColsepStatic
        {
            get
            {
                if (TgroupStatic.Colsep == null)
                {
                    TgroupStatic.Colsep = new PrimitiveDescriptorStatic("Colsep");
                }

                return TgroupStatic.Colsep;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                this.rowsepDescriptor = this.rowsepDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.rowsepDescriptor.IsInitialized)
                {
                    this.rowsepDescriptor.Initialize(this, RowsepStatic, true, false, checkSet: (string value) =>
                    {
                        return ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?");
                    });
                }

                return this.rowsepDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RowsepStatic
        {
            get
            {
                if (TgroupStatic.Rowsep == null)
                {
                    TgroupStatic.Rowsep = new PrimitiveDescriptorStatic("Rowsep");
                }

                return TgroupStatic.Rowsep;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IColspec> Colspec
        {
            get
            {
                this.colspecDescriptor = this.colspecDescriptor ?? new CreateableListDescriptor<IColspec, Colspec>();
                if (!this.colspecDescriptor.IsInitialized)
                {
                    this.colspecDescriptor.Initialize(this, ColspecStatic, () => new Colspec(this), true, 0, 255, true);
                }

                return this.colspecDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ColspecStatic
        {
            get
            {
                if (TgroupStatic.Colspec == null)
                {
                    TgroupStatic.Colspec = new ListDescriptorStatic("Colspec");
                }

                return TgroupStatic.Colspec;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ITbody> Thead
        {
            get
            {
                this.theadDescriptor = this.theadDescriptor ?? new CreateablePropertyDescriptor<ITbody, Tbody>();
                if (!this.theadDescriptor.IsInitialized)
                {
                    this.theadDescriptor.Initialize(this, TheadStatic, () => new Tbody(this), true);
                }

                return this.theadDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TheadStatic
        {
            get
            {
                if (TgroupStatic.Thead == null)
                {
                    TgroupStatic.Thead = new PropertyDescriptorStatic("Thead");
                }

                return TgroupStatic.Thead;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ITbody> Tfoot
        {
            get
            {
                this.tfootDescriptor = this.tfootDescriptor ?? new CreateablePropertyDescriptor<ITbody, Tbody>();
                if (!this.tfootDescriptor.IsInitialized)
                {
                    this.tfootDescriptor.Initialize(this, TfootStatic, () => new Tbody(this), true);
                }

                return this.tfootDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TfootStatic
        {
            get
            {
                if (TgroupStatic.Tfoot == null)
                {
                    TgroupStatic.Tfoot = new PropertyDescriptorStatic("Tfoot");
                }

                return TgroupStatic.Tfoot;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ITbody> Tbody
        {
            get
            {
                this.tbodyDescriptor = this.tbodyDescriptor ?? new CreateablePropertyDescriptor<ITbody, Tbody>();
                if (!this.tbodyDescriptor.IsInitialized)
                {
                    this.tbodyDescriptor.Initialize(this, TbodyStatic, () => new Tbody(this), true);
                }

                return this.tbodyDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TbodyStatic
        {
            get
            {
                if (TgroupStatic.Tbody == null)
                {
                    TgroupStatic.Tbody = new PropertyDescriptorStatic("Tbody");
                }

                return TgroupStatic.Tbody;
            }
        }
        #endregion - Implementation of ITgroupBody - 


        #region - Copy & Paste <Runtime> -

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Tgroup(this, newOwner, copyProtocol);
        }
        #endregion - Copy & Paste <Runtime> -

        #region - Overrides of ARObject - 

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int colspecCounter = 0;
            if (node.Attribute("ALIGN") is XAttribute alignAttribute)
            {
                switch (alignAttribute.Value)
                {
                    case "CENTER":
                        this.Align.Set(AlignEnum.CENTER);
                        break;
                    case "JUSTIFY":
                        this.Align.Set(AlignEnum.JUSTIFY);
                        break;
                    case "LEFT":
                        this.Align.Set(AlignEnum.LEFT);
                        break;
                    case "RIGHT":
                        this.Align.Set(AlignEnum.RIGHT);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Align.Set(AlignEnum.Undefined);
            }
            if (node.Attribute("COLS") is XAttribute colsAttribute)
            {
                this.Cols.Set((int)colsAttribute);
            }
            else if (clearNonSplits)
            {
                this.Cols.Set(null);
            }
            if (node.Attribute("COLSEP") is XAttribute colsepAttribute)
            {
                this.Colsep.Set((string)colsepAttribute);
            }
            else if (clearNonSplits)
            {
                this.Colsep.Set(null);
            }
            if (node.Attribute("ROWSEP") is XAttribute rowsepAttribute)
            {
                this.Rowsep.Set((string)rowsepAttribute);
            }
            else if (clearNonSplits)
            {
                this.Rowsep.Set(null);
            }
            colspecCounter = clearNonSplits ? 0 : this.Colspec.Count;
            foreach (XElement colspecNode in node.Elements(node.Name.Namespace + "COLSPEC"))
            {
                if (this.Colspec.Count == colspecCounter)
                {
                    ((Colspec)this.Colspec.AddNew(false)).ReadFromXml(colspecNode, ref atElement, protocol);
                }
                else
                {
                    ((Colspec)this.Colspec.ElementAt(colspecCounter)).ReadFromXml(colspecNode, ref atElement, protocol);
                }
                colspecCounter++;
            }
            while (clearNonSplits && this.Colspec.Count > colspecCounter)
            {
                this.Colspec.Last().Delete();
            }
            if (node.Element(node.Name.Namespace + "THEAD") is XElement theadNode)
            {
                if (((IPropertyDescriptor<ITbody>)this.Thead).Value == null)
                {
                    this.Thead.SetNew(false);
                }

                ((Tbody)((IPropertyDescriptor<ITbody>)this.Thead).Value).ReadFromXml(theadNode, ref atElement, protocol);
            }
            else if (clearNonSplits && ((IPropertyDescriptor<ITbody>)this.Thead).Value != null)
            {
                ((IPropertyDescriptor<ITbody>)this.Thead).Clear();
            }
            if (node.Element(node.Name.Namespace + "TFOOT") is XElement tfootNode)
            {
                if (((IPropertyDescriptor<ITbody>)this.Tfoot).Value == null)
                {
                    this.Tfoot.SetNew(false);
                }

                ((Tbody)((IPropertyDescriptor<ITbody>)this.Tfoot).Value).ReadFromXml(tfootNode, ref atElement, protocol);
            }
            else if (clearNonSplits && ((IPropertyDescriptor<ITbody>)this.Tfoot).Value != null)
            {
                ((IPropertyDescriptor<ITbody>)this.Tfoot).Clear();
            }
            if (node.Element(node.Name.Namespace + "TBODY") is XElement tbodyNode)
            {
                if (((IPropertyDescriptor<ITbody>)this.Tbody).Value == null)
                {
                    this.Tbody.SetNew(false);
                }

                ((Tbody)((IPropertyDescriptor<ITbody>)this.Tbody).Value).ReadFromXml(tbodyNode, ref atElement, protocol);
            }
            else if (clearNonSplits && ((IPropertyDescriptor<ITbody>)this.Tbody).Value != null)
            {
                ((IPropertyDescriptor<ITbody>)this.Tbody).Clear();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Colspec.Count > 0 & writeNonSplits == true)
            {
                foreach (IColspec colspec in this.Colspec)
                {
                    writer.WriteStartElement("COLSPEC");
                    colspec.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (((IPropertyDescriptor<ITbody>)this.Thead).Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.Thead)))
                {
                    writer.WriteStartElement("THEAD");
                    ((IPropertyDescriptor<ITbody>)this.Thead).Value!.WriteToXml(writer, autosarProjectFile, writeNonSplits: writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (((IPropertyDescriptor<ITbody>)this.Tfoot).Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.Tfoot)))
                {
                    writer.WriteStartElement("TFOOT");
                    ((IPropertyDescriptor<ITbody>)this.Tfoot).Value!.WriteToXml(writer, autosarProjectFile, writeNonSplits: writeNonSplits);
                    writer.WriteEndElement();
                }
            }
            if (((IPropertyDescriptor<ITbody>)this.Tbody).Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.Tbody)))
                {
                    writer.WriteStartElement("TBODY");
                    ((IPropertyDescriptor<ITbody>)this.Tbody).Value!.WriteToXml(writer, autosarProjectFile, writeNonSplits: writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            switch (this.Align.Value)
            {
                case AlignEnum.CENTER:
                    writer.WriteAttributeString("ALIGN", "CENTER");
                    break;
                case AlignEnum.JUSTIFY:
                    writer.WriteAttributeString("ALIGN", "JUSTIFY");
                    break;
                case AlignEnum.LEFT:
                    writer.WriteAttributeString("ALIGN", "LEFT");
                    break;
                case AlignEnum.RIGHT:
                    writer.WriteAttributeString("ALIGN", "RIGHT");
                    break;
            }
            if (this.Cols.Value is int colsValue)
            {
                writer.WriteAttributeString("COLS", colsValue.ToString());
            }
            if (!string.IsNullOrEmpty(value: this.Colsep.Value))
            {
                writer.WriteAttributeString("COLSEP", this.Colsep.Value);
            }
            if (!string.IsNullOrEmpty(value: this.Rowsep.Value))
            {
                writer.WriteAttributeString("ROWSEP", this.Rowsep.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Align))
            {
                this.Align.Set(AlignEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.Cols))
            {
                this.Cols.Set(null);
            }
            if (!splitKeyList.Contains(this.Colsep))
            {
                this.Colsep.Set(null);
            }
            if (!splitKeyList.Contains(this.Rowsep))
            {
                this.Rowsep.Set(null);
            }
            if (!splitKeyList.Contains(this.Colspec))
            {
                this.Colspec.Clear();
            }
            if (!splitKeyList.Contains(this.Thead))
            {
                ((IPropertyDescriptor<ITbody>)this.Thead).Clear();
            }
            if (!splitKeyList.Contains(this.Tfoot))
            {
                ((IPropertyDescriptor<ITbody>)this.Tfoot).Clear();
            }
            if (!splitKeyList.Contains(this.Tbody))
            {
                ((IPropertyDescriptor<ITbody>)this.Tbody).Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("ALIGN") || node.Attribute("ALIGN") == null) && (splitKeyList.Contains("COLS") || node.Attribute("COLS") == null) && (splitKeyList.Contains("COLSEP") || node.Attribute("COLSEP") == null) && (splitKeyList.Contains("ROWSEP") || node.Attribute("ROWSEP") == null) && (splitKeyList.Contains("COLSPEC") || node.Element(node.Name.Namespace + "COLSPEC") == null) && (splitKeyList.Contains("THEAD") || node.Element(node.Name.Namespace + "THEAD") == null) && (splitKeyList.Contains("TFOOT") || node.Element(node.Name.Namespace + "TFOOT") == null) && (splitKeyList.Contains("TBODY") || node.Element(node.Name.Namespace + "TBODY") == null))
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
            if ((splitKeyList.Contains(this.Align) || this.Align.Value == AlignEnum.Undefined) && (splitKeyList.Contains(this.Cols) || !this.Cols.Value.HasValue) && (splitKeyList.Contains(this.Colsep) || this.Colsep.Value == null) && (splitKeyList.Contains(this.Rowsep) || this.Rowsep.Value == null) && (splitKeyList.Contains(this.Colspec) || !this.Colspec.Any()) && (splitKeyList.Contains(this.Thead) || ((IPropertyDescriptor<ITbody>)this.Thead).Value == null) && (splitKeyList.Contains(this.Tfoot) || ((IPropertyDescriptor<ITbody>)this.Tfoot).Value == null) && (splitKeyList.Contains(this.Tbody) || ((IPropertyDescriptor<ITbody>)this.Tbody).Value == null))
            {
                return false;
            }
            return true;
        }

        #endregion - Overrides of ARObject - 
    }
}
