namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    ///   This represents an AUTOSAR colspec
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 194)]
    public class Colspec : ARObject, IColspec
    {
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<AlignEnum> alignDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> colnameDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> colnumDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> colsepDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> colwidthDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> rowsepDescriptor;

        #region Constructor
        [GeneratedCode("AR", "")]
        public Colspec(BaseElement owner) : base(owner)
        {
        }
        #endregion

        [GeneratedCode("AR", "")]
        protected Colspec(Colspec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source,newOwner,copyProtocol)
		{
		}

        [GeneratedCode("AR", "")]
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

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AlignStatic
        {
            get
            {
                var primitiveDescriptorStatic = ColspecStatic.Align;
                if (primitiveDescriptorStatic == null)
                {
                primitiveDescriptorStatic = new PrimitiveDescriptorStatic("Align");
                ColspecStatic.Align = primitiveDescriptorStatic;
                }

                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Colname
        {
            get
            {
                this.colnameDescriptor = this.colnameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.colnameDescriptor.IsInitialized)
                {
                    this.colnameDescriptor.Initialize(this, ColnameStatic, true, false);
                }

                return this.colnameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColnameStatic
        {
            get
            {
                var primitiveDescriptorStatic = ColspecStatic.Colname;
                if (primitiveDescriptorStatic == null)
                {
                primitiveDescriptorStatic = new PrimitiveDescriptorStatic("Colname");
                ColspecStatic.Colname = primitiveDescriptorStatic;
                }

                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Colnum
        {
            get
            {
                this.colnumDescriptor = this.colnumDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.colnumDescriptor.IsInitialized)
                {
                    this.colnumDescriptor.Initialize(this, ColnumStatic, true, false);
                }

                return this.colnumDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColnumStatic
        {
            get
            {
                var primitiveDescriptorStatic = ColspecStatic.Colnum;
                if (primitiveDescriptorStatic == null)
                {
                primitiveDescriptorStatic = new PrimitiveDescriptorStatic("Colnum");
                ColspecStatic.Colnum = primitiveDescriptorStatic;
                }

                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Colsep
        {
            get
            {
                this.colsepDescriptor = this.colsepDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.colsepDescriptor.IsInitialized)
                {
                    this.colsepDescriptor.Initialize(this, ColsepStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([0-1])?"));
                }

                return this.colsepDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColsepStatic
        {
            get
            {
                var primitiveDescriptorStatic = ColspecStatic.Colsep;
                if (primitiveDescriptorStatic == null)
                {
                primitiveDescriptorStatic = new PrimitiveDescriptorStatic("Colsep");
                ColspecStatic.Colsep = primitiveDescriptorStatic;
                }

                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Colwidth
        {
            get
            {
                this.colwidthDescriptor = this.colwidthDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.colwidthDescriptor.IsInitialized)
                {
                    this.colwidthDescriptor.Initialize(this, ColwidthStatic, true, false);
                }

                return this.colwidthDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ColwidthStatic
        {
            get
            {
                var primitiveDescriptorStatic = ColspecStatic.Colwidth;
                if (primitiveDescriptorStatic == null)
                {
                primitiveDescriptorStatic = new PrimitiveDescriptorStatic("Colwidth");
                ColspecStatic.Colwidth = primitiveDescriptorStatic;
                }

                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                this.rowsepDescriptor = this.rowsepDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.rowsepDescriptor.IsInitialized)
                {
                    this.rowsepDescriptor.Initialize(this, RowsepStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([0-1])?"));
                }

                return this.rowsepDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RowsepStatic
        {
            get
            {
                var primitiveDescriptorStatic = ColspecStatic.Rowsep;
                if (primitiveDescriptorStatic == null)
                {
                primitiveDescriptorStatic = new PrimitiveDescriptorStatic("Rowsep");
                ColspecStatic.Rowsep = primitiveDescriptorStatic;
                }

                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Colspec(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("ALIGN")) != null)
            {
                switch (attribute.Value)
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
            
            if ((attribute = node.Attribute("COLNAME")) != null)
            {
                this.Colname.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Colname.Set(null);
            }
            
            if ((attribute = node.Attribute("COLNUM")) != null)
            {
                this.Colnum.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Colnum.Set(null);
            }
            
            if ((attribute = node.Attribute("COLSEP")) != null)
            {
                this.Colsep.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Colsep.Set(null);
            }
            
            if ((attribute = node.Attribute("COLWIDTH")) != null)
            {
                this.Colwidth.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Colwidth.Set(null);
            }
            
            if ((attribute = node.Attribute("ROWSEP")) != null)
            {
                this.Rowsep.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.Rowsep.Set(null);
            }
        }

        [GeneratedCode("ARXML", "")]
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

            if (!string.IsNullOrEmpty(this.Colname.Value))
            {
                writer.WriteAttributeString("COLNAME", this.Colname.Value);
            }

            if (!string.IsNullOrEmpty(this.Colnum.Value))
            {
                writer.WriteAttributeString("COLNUM", this.Colnum.Value);
            }

            if (!string.IsNullOrEmpty(this.Colsep.Value))
            {
                writer.WriteAttributeString("COLSEP", this.Colsep.Value);
            }

            if (!string.IsNullOrEmpty(this.Colwidth.Value))
            {
                writer.WriteAttributeString("COLWIDTH", this.Colwidth.Value);
            }

            if (!string.IsNullOrEmpty(this.Rowsep.Value))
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
                    
            if (!splitKeyList.Contains(this.Colname))
            {
                this.Colname.Set(null);
            }
                    
            if (!splitKeyList.Contains(this.Colnum))
            {
                this.Colnum.Set(null);
            }
                    
            if (!splitKeyList.Contains(this.Colsep))
            {
                this.Colsep.Set(null);
            }
                    
            if (!splitKeyList.Contains(this.Colwidth))
            {
                this.Colwidth.Set(null);
            }
                    
            if (!splitKeyList.Contains(this.Rowsep))
            {
                this.Rowsep.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("ALIGN"))
            {
                if (node.Attribute("ALIGN") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("COLNAME"))
            {
                if (node.Attribute("COLNAME") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("COLNUM"))
            {
                if (node.Attribute("COLNUM") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("COLSEP"))
            {
                if (node.Attribute("COLSEP") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("COLWIDTH"))
            {
                if (node.Attribute("COLWIDTH") != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("ROWSEP"))
            {
                if (node.Attribute("ROWSEP") != null)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Align))
            {
                if (this.Align.Value!= AlignEnum.Undefined)
                {
                    return true;
                }
            }
                    
            if (!splitKeyList.Contains(this.Colname))
            {
                if (this.Colname.Value!= null)
                {
                    return true;
                }
            }
                    
            if (!splitKeyList.Contains(this.Colnum))
            {
                if (this.Colnum.Value!= null)
                {
                    return true;
                }
            }
                    
            if (!splitKeyList.Contains(this.Colsep))
            {
                if (this.Colsep.Value!= null)
                {
                    return true;
                }
            }
                    
            if (!splitKeyList.Contains(this.Colwidth))
            {
                if (this.Colwidth.Value!= null)
                {
                    return true;
                }
            }
                    
            if (!splitKeyList.Contains(this.Rowsep))
            {
                if (this.Rowsep.Value!= null)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
