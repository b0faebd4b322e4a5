using System.Linq;
using System.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements {
    
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 198)]
    public partial class Prms : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IPrms, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.IDocumentViewSelectable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.IPaginateable {
        
        #region Descriptors
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultilanguageLongName, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageLongName> labelDescriptor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IGeneralParameter, GeneralParameter> prmDescriptor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> siDescriptor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> viewDescriptor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        #endregion
        
        #region Properties
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultilanguageLongName> Label {
            get {
                this.labelDescriptor = this.labelDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IMultilanguageLongName, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageLongName>();
                if ((this.labelDescriptor.IsInitialized == false)) {
                    this.labelDescriptor.Initialize(this, LabelStatic, new System.Func<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageLongName>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageLongName(this)), true, false, null, null);
                }
                return this.labelDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic LabelStatic {
            get {
                var staticDescriptor = Prms.PrmsStatic.Label;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Label");
                    Prms.PrmsStatic.Label = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IGeneralParameter> Prm {
            get {
                this.prmDescriptor = this.prmDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IGeneralParameter, GeneralParameter>();
                if ((this.prmDescriptor.IsInitialized == false)) {
                    this.prmDescriptor.Initialize(this, PrmStatic, new System.Func<GeneralParameter>(() => new GeneralParameter(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "Prm"), this)), true, 1, 255, false, null, null, null, null);
                }
                return this.prmDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic PrmStatic {
            get {
                var staticDescriptor = Prms.PrmsStatic.Prm;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("Prm");
                    Prms.PrmsStatic.Prm = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si {
            get {
                this.siDescriptor = this.siDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((this.siDescriptor.IsInitialized == false)) {
                    this.siDescriptor.Initialize(this, SiStatic, true, false, ((string value) => torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKENS)?")));
                }
                return this.siDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SiStatic {
            get {
                var staticDescriptor = Prms.PrmsStatic.Si;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Si");
                    Prms.PrmsStatic.Si = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View {
            get {
                this.viewDescriptor = this.viewDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((this.viewDescriptor.IsInitialized == false)) {
                    this.viewDescriptor.Initialize(this, ViewStatic, true, false, ((string value) => torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?")));
                }
                return this.viewDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ViewStatic {
            get {
                var staticDescriptor = Prms.PrmsStatic.View;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("View");
                    Prms.PrmsStatic.View = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ {
            get {
                this.break_Descriptor = this.break_Descriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if ((this.break_Descriptor.IsInitialized == false)) {
                    this.break_Descriptor.Initialize(this, Break_Static, true, false, null);
                }
                return this.break_Descriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic Break_Static {
            get {
                var staticDescriptor = Prms.PrmsStatic.Break_;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Break_");
                    Prms.PrmsStatic.Break_ = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious {
            get {
                this.keepWithPreviousDescriptor = this.keepWithPreviousDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<KeepWithPreviousEnum>();
                if ((this.keepWithPreviousDescriptor.IsInitialized == false)) {
                    this.keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
                }
                return this.keepWithPreviousDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic KeepWithPreviousStatic {
            get {
                var staticDescriptor = Prms.PrmsStatic.KeepWithPrevious;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("KeepWithPrevious");
                    Prms.PrmsStatic.KeepWithPrevious = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        #endregion
        
        #region Constructors
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public Prms(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected Prms(Prms source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion
        
        #region Methods
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new Prms(this, newOwner, copyProtocol);
        }
        #endregion

        #region XML Serialization

        ///<summary>
        ///Reads an xml node and all its childs into an instance of this class
        ///</summary>
        ///<param name="node">XML node that represents an instance of this class</param>
        ///<param name="atElement">A counter indicating how many objects have been read</param>
        ///<param name="protocol">A list for handling reference resolution after the input parsing</param>
        ///<param name="clearNonSplits">If set all non split properties will be cleared</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true ) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            {
              var x = node.Attribute("SI");
              if (x != null) this.Si.Set((string)x);
              else if (clearNonSplits) this.Si.Set(null);
            }
            {
              var x = node.Attribute("VIEW");
              if (x != null) this.View.Set((string)x);
              else if (clearNonSplits) this.View.Set(null);
            }
            {
              var x = node.Attribute("BREAK");
              if (x != null)
                {switch((string)x)
                  {case "BREAK": this.Break_.Set(ChapterEnumBreakEnum.Break);
                    break;
                  case "NO-BREAK": this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                    break;
                  }
                }
              else if (clearNonSplits) this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            {
              var x = node.Attribute("KEEP-WITH-PREVIOUS");
              if (x != null)
                {switch((string)x)
                  {case "KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                    break;
                  case "NO-KEEP": this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                    break;
                  }
                }
              else if (clearNonSplits) this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            System.Xml.Linq.XElement xLabel = node.Element(node.Name.Namespace + "LABEL");
            if (xLabel != null) {
                if ((this.Label.Value == null)) {
                    this.Label.SetNew();
                }
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(object)this.Label.Value).ReadFromXml(xLabel, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (this.Label.Value != null) this.Label.Clear();
            }
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary refDict = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeReferrable(this.Prm);
                int prmCounter = 0;
                foreach (System.Xml.Linq.XElement xEntry in node.Elements(node.Name.Namespace  + "PRM")) {
                    int position;
                    string key = xEntry.Element(xEntry.Name.Namespace + "SHORT-NAME").Value;
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject entry = refDict.TryGetByKey(key, out position) as torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;
                    if ((entry == null)) {
                        entry = this.Prm.AddNew() as torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)(object)entry).Uuid.Set(null);
                        refDict.AddReferrable((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)(object)entry);
                    }
                    entry.TouchedByXmlRead = true;
                    entry.ReadFromXml(xEntry, ref atElement, protocol);
                    if ((!this.Prm.IsDefaultSorting && prmCounter != position && this.Prm.TryMove((IGeneralParameter)(object)entry, prmCounter))) {
                        refDict.Move(position, prmCounter);
                    }
                    prmCounter = prmCounter + 1;
                }
                if ((clearNonSplits)) {
                    torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.Prm, true);
                }
            }
        }
        
        ///<summary>
        ///writes the instance of this class into an xml file
        ///</summary>
        ///<param name="writer">An arbitrary <see cref="XmlWriter"/></param>
        ///<param name="autosarProjectFile">The <see cref="IAutosarProjectFile"/> that is currently written</param>
        ///<param name="writeNonSplits">If false the "NON-SPLIT" properties will be ignored</param>
        ///<param name="splitKeyList">If given whitelist of all "SPLIT" properties wo be written into the Xml</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet< torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((this.Label.Value != null)) {
                if ((((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && (splitKeyList.Contains(this.Label) == true))) 
                            == true)) {
                    writer.WriteStartElement("LABEL");
                    this.Label.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.Prm.Count > 0)) {
                if ((writeNonSplits == true)) {
                    foreach (IGeneralParameter d in this.Prm) {
                        writer.WriteStartElement("PRM");
                        d.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer) {
            base.WriteAttributesToXml(writer);
            if (string.IsNullOrEmpty(this.Si.Value) == false) {
                writer.WriteAttributeString("SI", this.Si.Value);
            }
            if (string.IsNullOrEmpty(this.View.Value) == false) {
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
            }
            switch (this.KeepWithPrevious.Value) 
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

        #region Deletion of non-split properties

        protected override void InternalDeleteNonSplitProperties(
               System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList
            )
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Si))
            this.Si.Set(null);
            if (!splitKeyList.Contains(this.View))
            this.View.Set(null);
            if (!splitKeyList.Contains(this.Break_))
            this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            if (!splitKeyList.Contains(this.KeepWithPrevious))
            this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            if (!splitKeyList.Contains(this.Label))
                this.Label.Clear();
            if (!splitKeyList.Contains(this.Prm))
                this.Prm.Clear();
        }
        #endregion

        #region HasNonSplits checks

        protected override bool  HasNonSplits(
             System.Xml.Linq.XElement node, 
             System.Collections.Generic.HashSet< string> splitKeyList 
          )
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;        
            if (!splitKeyList.Contains("SI") && node.Attribute("SI") != null)
                return true;        
            if (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null)
                return true;        
            if (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null)
                return true;        
            if (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null)
                return true;        
            if (!splitKeyList.Contains("LABEL") && node.Element(node.Name.Namespace + "LABEL") != null)
                return true;        
            if (!splitKeyList.Contains("PRM") && node.Element(node.Name.Namespace + "PRM") != null)
                return true;                
            return false;
        }
        protected override bool HasNonSplits(
              System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList
           )
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(this.Si) && this.Si.Value != null)
                return true;
            if (!splitKeyList.Contains(this.View) && this.View.Value != null)
                return true;
            if (!splitKeyList.Contains(this.Break_) && this.Break_.Value != ChapterEnumBreakEnum.Undefined)
                return true;
            if (!splitKeyList.Contains(this.KeepWithPrevious) && this.KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
                return true;
            if (!splitKeyList.Contains(this.Label) && this.Label.Value != null)
                return true;
            if (!splitKeyList.Contains(this.Prm) && this.Prm.Any())
                return true;
            return false;
        }
        #endregion
    }
}
