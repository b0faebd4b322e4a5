namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.IO.Compression;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.Serialization;
    using global::System.Text;
    using global::System.Xml;
    using global::System.Xml.Linq;
    using global::System.Xml.XPath;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    
    [DataContractAttribute(IsReference=true)]
    [ContextIDAttribute(101, 100, 197)]
    public class Entry : ARObject, IEntry
    {
        #region Fields
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<AlignEnum> alignDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> bgcolorDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> colnameDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> colsepDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> morerowsDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> nameendDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> namestDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> rotateDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> rowsepDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> spannameDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<ValignEnum> valignDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> documentationBlockDescriptor;
        #endregion


        [GeneratedCodeAttribute("AR", "")]
        public Entry(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        protected Entry(Entry source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<AlignEnum> Align
        {
            get
            {
                if ((alignDescriptor == null))
                {
                    alignDescriptor = new PrimitiveDescriptor<AlignEnum>();
                }
                if ((alignDescriptor.IsInitialized == false))
                {
                    alignDescriptor.Initialize(this, AlignStatic, true, false);
                }
                return alignDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic AlignStatic
        {
            get
            {
                if ((EntryStatic.Align == null))
                {
                    EntryStatic.Align = new PrimitiveDescriptorStatic("Align");
                }
                return EntryStatic.Align;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Bgcolor
        {
            get
            {
                if ((bgcolorDescriptor == null))
                {
                    bgcolorDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((bgcolorDescriptor.IsInitialized == false))
                {
                    bgcolorDescriptor.Initialize(this, BgcolorStatic, true, false);
                }
                return bgcolorDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic BgcolorStatic
        {
            get
            {
                if ((EntryStatic.Bgcolor == null))
                {
                    EntryStatic.Bgcolor = new PrimitiveDescriptorStatic("Bgcolor");
                }
                return EntryStatic.Bgcolor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Colname
        {
            get
            {
                if ((colnameDescriptor == null))
                {
                    colnameDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((colnameDescriptor.IsInitialized == false))
                {
                    colnameDescriptor.Initialize(this, ColnameStatic, true, false);
                }
                return colnameDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ColnameStatic
        {
            get
            {
                if ((EntryStatic.Colname == null))
                {
                    EntryStatic.Colname = new PrimitiveDescriptorStatic("Colname");
                }
                return EntryStatic.Colname;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Colsep
        {
            get
            {
                if ((colsepDescriptor == null))
                {
                    colsepDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((colsepDescriptor.IsInitialized == false))
                {
                    colsepDescriptor.Initialize(this, ColsepStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"));
                }
                return colsepDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ColsepStatic
        {
            get
            {
                if ((EntryStatic.Colsep == null))
                {
                    EntryStatic.Colsep = new PrimitiveDescriptorStatic("Colsep");
                }
                return EntryStatic.Colsep;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Morerows
        {
            get
            {
                if ((morerowsDescriptor == null))
                {
                    morerowsDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((morerowsDescriptor.IsInitialized == false))
                {
                    morerowsDescriptor.Initialize(this, MorerowsStatic, true, false);
                }
                return morerowsDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic MorerowsStatic
        {
            get
            {
                if ((EntryStatic.Morerows == null))
                {
                    EntryStatic.Morerows = new PrimitiveDescriptorStatic("Morerows");
                }
                return EntryStatic.Morerows;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Nameend
        {
            get
            {
                if ((nameendDescriptor == null))
                {
                    nameendDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((nameendDescriptor.IsInitialized == false))
                {
                    nameendDescriptor.Initialize(this, NameendStatic, true, false);
                }
                return nameendDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic NameendStatic
        {
            get
            {
                if ((EntryStatic.Nameend == null))
                {
                    EntryStatic.Nameend = new PrimitiveDescriptorStatic("Nameend");
                }
                return EntryStatic.Nameend;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Namest
        {
            get
            {
                if ((namestDescriptor == null))
                {
                    namestDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((namestDescriptor.IsInitialized == false))
                {
                    namestDescriptor.Initialize(this, NamestStatic, true, false);
                }
                return namestDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic NamestStatic
        {
            get
            {
                if ((EntryStatic.Namest == null))
                {
                    EntryStatic.Namest = new PrimitiveDescriptorStatic("Namest");
                }
                return EntryStatic.Namest;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Rotate
        {
            get
            {
                if ((rotateDescriptor == null))
                {
                    rotateDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((rotateDescriptor.IsInitialized == false))
                {
                    rotateDescriptor.Initialize(this, RotateStatic, true, false);
                }
                return rotateDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic RotateStatic
        {
            get
            {
                if ((EntryStatic.Rotate == null))
                {
                    EntryStatic.Rotate = new PrimitiveDescriptorStatic("Rotate");
                }
                return EntryStatic.Rotate;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                if ((rowsepDescriptor == null))
                {
                    rowsepDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((rowsepDescriptor.IsInitialized == false))
                {
                    rowsepDescriptor.Initialize(this, RowsepStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"));
                }
                return rowsepDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic RowsepStatic
        {
            get
            {
                if ((EntryStatic.Rowsep == null))
                {
                    EntryStatic.Rowsep = new PrimitiveDescriptorStatic("Rowsep");
                }
                return EntryStatic.Rowsep;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Spanname
        {
            get
            {
                if ((spannameDescriptor == null))
                {
                    spannameDescriptor = new PrimitiveDescriptor<string>();
                }
                if ((spannameDescriptor.IsInitialized == false))
                {
                    spannameDescriptor.Initialize(this, SpannameStatic, true, false);
                }
                return spannameDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic SpannameStatic
        {
            get
            {
                if ((EntryStatic.Spanname == null))
                {
                    EntryStatic.Spanname = new PrimitiveDescriptorStatic("Spanname");
                }
                return EntryStatic.Spanname;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<ValignEnum> Valign
        {
            get
            {
                if ((valignDescriptor == null))
                {
                    valignDescriptor = new PrimitiveDescriptor<ValignEnum>();
                }
                if ((valignDescriptor.IsInitialized == false))
                {
                    valignDescriptor.Initialize(this, ValignStatic, true, false);
                }
                return valignDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ValignStatic
        {
            get
            {
                if ((EntryStatic.Valign == null))
                {
                    EntryStatic.Valign = new PrimitiveDescriptorStatic("Valign");
                }
                return EntryStatic.Valign;
            }
        }


        [GeneratedCodeAttribute("AR", "")]
        public ICreateablePropertyDescriptor<IDocumentationBlock> DocumentationBlock
        {
            get
            {
                if ((documentationBlockDescriptor == null))
                {
                    documentationBlockDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                }
                if ((documentationBlockDescriptor.IsInitialized == false))
                {
                    documentationBlockDescriptor.Initialize(this, DocumentationBlockStatic, () => new DocumentationBlock(this), true, false);
                }
                return documentationBlockDescriptor;
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic DocumentationBlockStatic
        {
            get
            {
                if ((EntryStatic.DocumentationBlock == null))
                {
                    EntryStatic.DocumentationBlock = new PropertyDescriptorStatic("DocumentationBlock");
                }
                return EntryStatic.DocumentationBlock;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Entry(this, newOwner, copyProtocol);
        }


        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var attr = node.Attribute("ALIGN");
			if (attr != null) 
			{
				switch (attr.Value) 
				{
					case "CENTER":
						Align.Set(AlignEnum.CENTER);
					break;
					case "JUSTIFY":
						Align.Set(AlignEnum.JUSTIFY);
					break;
					case "LEFT":
						Align.Set(AlignEnum.LEFT);
					break;
					case "RIGHT":
						Align.Set(AlignEnum.RIGHT);
					break;
				}
			}
			else if (clearNonSplits) Align.Set(AlignEnum.Undefined);
			attr = node.Attribute("BGCOLOR");
			if (attr != null)
				Bgcolor.Set((string)attr);
			else if (clearNonSplits) Bgcolor.Set(null);
			attr = node.Attribute("COLNAME");
			if (attr != null)
				Colname.Set((string)attr);
			else if (clearNonSplits) Colname.Set(null);
			attr = node.Attribute("COLSEP");
			if (attr != null)
				Colsep.Set((string)attr);
			else if (clearNonSplits) Colsep.Set(null);
			attr = node.Attribute("MOREROWS");
			if (attr != null)
				Morerows.Set((string)attr);
			else if (clearNonSplits) Morerows.Set(null);
			attr = node.Attribute("NAMEEND");
			if (attr != null)
				Nameend.Set((string)attr);
			else if (clearNonSplits) Nameend.Set(null);
			attr = node.Attribute("NAMEST");
			if (attr != null)
				Namest.Set((string)attr);
			else if (clearNonSplits) Namest.Set(null);
			attr = node.Attribute("ROTATE");
			if (attr != null)
				Rotate.Set((string)attr);
			else if (clearNonSplits) Rotate.Set(null);
			attr = node.Attribute("ROWSEP");
			if (attr != null)
				Rowsep.Set((string)attr);
			else if (clearNonSplits) Rowsep.Set(null);
			attr = node.Attribute("SPANNAME");
			if (attr != null)
				Spanname.Set((string)attr);
			else if (clearNonSplits) Spanname.Set(null);
			attr = node.Attribute("VALIGN");
			if (attr != null) 
			{
				switch (attr.Value) 
				{
					case "BOTTOM":
						Valign.Set(ValignEnum.BOTTOM);
					break;
					case "MIDDLE":
						Valign.Set(ValignEnum.MIDDLE);
					break;
					case "TOP":
						Valign.Set(ValignEnum.TOP);
					break;
				}
			}
			else if (clearNonSplits) Valign.Set(ValignEnum.Undefined);
			if (node.IsEmpty) 
			{
				if (clearNonSplits && DocumentationBlock.Value != null) DocumentationBlock.Clear();
			}
			else 
			{
				if (DocumentationBlock.Value == null) 
				{
				DocumentationBlock.SetNew(false);
				}
				((ARObject)(object)DocumentationBlock.Value).ReadFromXml(node, ref atElement, protocol);
				DocumentationBlock.Value.S.Set(null);
				DocumentationBlock.Value.T.Set(null);
			}
        }


        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.DocumentationBlock.Value != null) 
            {
                if (writeNonSplits || ((splitKeyList != null) && (splitKeyList.Contains(this.DocumentationBlock) == true)))
                {
                    this.DocumentationBlock.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                }
            }
        }

        [GeneratedCodeAttribute("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

			switch (Align.Value) 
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
			
			if (!string.IsNullOrEmpty(Bgcolor.Value))
				writer.WriteAttributeString("BGCOLOR", Bgcolor.Value);
			
			if (!string.IsNullOrEmpty(Colname.Value))
				writer.WriteAttributeString("COLNAME", Colname.Value);
			
			if (!string.IsNullOrEmpty(Colsep.Value))
				writer.WriteAttributeString("COLSEP", Colsep.Value);
			
			if (!string.IsNullOrEmpty(Morerows.Value))
				writer.WriteAttributeString("MOREROWS", Morerows.Value);
			
			if (!string.IsNullOrEmpty(Nameend.Value))
				writer.WriteAttributeString("NAMEEND", Nameend.Value);
			
			if (!string.IsNullOrEmpty(Namest.Value))
				writer.WriteAttributeString("NAMEST", Namest.Value);
			
			if (!string.IsNullOrEmpty(Rotate.Value))
				writer.WriteAttributeString("ROTATE", Rotate.Value);
			
			if (!string.IsNullOrEmpty(Rowsep.Value))
				writer.WriteAttributeString("ROWSEP", Rowsep.Value);
			
			if (!string.IsNullOrEmpty(Spanname.Value))
				writer.WriteAttributeString("SPANNAME", Spanname.Value);
			
			switch (Valign.Value) 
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
			}
        }


		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Align)) Align.Set(AlignEnum.Undefined);
			if (!splitKeyList.Contains(Bgcolor)) Bgcolor.Set(null);
			if (!splitKeyList.Contains(Colname)) Colname.Set(null);
			if (!splitKeyList.Contains(Colsep)) Colsep.Set(null);
			if (!splitKeyList.Contains(Morerows)) Morerows.Set(null);
			if (!splitKeyList.Contains(Nameend)) Nameend.Set(null);
			if (!splitKeyList.Contains(Namest)) Namest.Set(null);
			if (!splitKeyList.Contains(Rotate)) Rotate.Set(null);
			if (!splitKeyList.Contains(Rowsep)) Rowsep.Set(null);
			if (!splitKeyList.Contains(Spanname)) Spanname.Set(null);
			if (!splitKeyList.Contains(Valign)) Valign.Set(ValignEnum.Undefined);
			if (!splitKeyList.Contains(DocumentationBlock)) DocumentationBlock.Clear();
		   
        }


        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) 
        {
            if (base.HasNonSplits(node, splitKeyList)) return true;
            if (splitKeyList.Contains("ALIGN") || node.Attribute("ALIGN") == null)
                if (splitKeyList.Contains("BGCOLOR") || node.Attribute("BGCOLOR") == null)
                    if (splitKeyList.Contains("COLNAME") || node.Attribute("COLNAME") == null)
                        if (splitKeyList.Contains("COLSEP") || node.Attribute("COLSEP") == null)
                            if (splitKeyList.Contains("MOREROWS") || node.Attribute("MOREROWS") == null)
                                if (splitKeyList.Contains("NAMEEND") || node.Attribute("NAMEEND") == null)
                                    if (splitKeyList.Contains("NAMEST") || node.Attribute("NAMEST") == null)
                                        if (splitKeyList.Contains("ROTATE") || node.Attribute("ROTATE") == null)
                                            if (splitKeyList.Contains("ROWSEP") || node.Attribute("ROWSEP") == null)
                                                if (splitKeyList.Contains("SPANNAME") || node.Attribute("SPANNAME") == null)
                                                    if (splitKeyList.Contains("VALIGN") || node.Attribute("VALIGN") == null)
                                                        {}
                                                    else
                                                        return true;
                                                else
                                                    return true;
                                            else
                                                return true;
                                        else
                                            return true;
                                    else
                                        return true;
                                else
                                    return true;
                            else
                                return true;
                        else
                            return true;
                    else
                        return true;
                else
                    return true;
            else
                return true;
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) 
        {
            if (base.HasNonSplits(splitKeyList)) return true;
            if (splitKeyList.Contains(Align) || Align.Value == AlignEnum.Undefined)
                if (splitKeyList.Contains(Bgcolor) || Bgcolor.Value == null)
                    if (splitKeyList.Contains(Colname) || Colname.Value == null)
                        if (splitKeyList.Contains(Colsep) || Colsep.Value == null)
                            if (splitKeyList.Contains(Morerows) || Morerows.Value == null)
                                if (splitKeyList.Contains(Nameend) || Nameend.Value == null)
                                    if (splitKeyList.Contains(Namest) || Namest.Value == null)
                                        if (splitKeyList.Contains(Rotate) || Rotate.Value == null)
                                            if (splitKeyList.Contains(Rowsep) || Rowsep.Value == null)
                                                if (splitKeyList.Contains(Spanname) || Spanname.Value == null)
                                                    if (splitKeyList.Contains(Valign) || Valign.Value == ValignEnum.Undefined)
                                                        if (splitKeyList.Contains(DocumentationBlock) || DocumentationBlock.Value == null)
                                                            {}
                                                        else
                                                            return true;
                                                    else
                                                        return true;
                                                else
                                                    return true;
                                            else
                                                return true;
                                        else
                                            return true;
                                    else
                                        return true;
                                else
                                    return true;
                            else
                                return true;
                        else
                            return true;
                    else
                        return true;
                else
                    return true;
            else
                return true;
            return false;
        }
    }
}
