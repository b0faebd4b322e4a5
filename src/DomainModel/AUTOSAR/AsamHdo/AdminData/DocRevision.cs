using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData {
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 106)]
    public class DocRevision : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IDocRevision {
        /// <summary>
        /// Descriptor for the model aggregation RevisionLabel
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> revisionLabelDescriptor;
        /// <summary>
        /// Descriptor for the model aggregation RevisionLabelP1
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> revisionLabelP1Descriptor;
        /// <summary>
        /// Descriptor for the model aggregation RevisionLabelP2
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> revisionLabelP2Descriptor;
        /// <summary>
        /// Descriptor for the model aggregation State
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> stateDescriptor;
        /// <summary>
        /// Descriptor for the model aggregation IssuedBy
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> issuedByDescriptor;
        /// <summary>
        /// Descriptor for the model aggregation Date
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.DateTime>> dateDescriptor;
        /// <summary>
        /// Descriptor for the model aggregation Modifications
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IModification, Modification> modificationsDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public DocRevision(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }

        /// <summary>
        /// This constructor is only used by 'CreateElementForCopy' to copy objects.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        protected DocRevision(DocRevision source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }

        /// <summary>
        /// Implementation of the RevisionLabel property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> RevisionLabel {
            get {
                revisionLabelDescriptor = revisionLabelDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((revisionLabelDescriptor.IsInitialized == false)) {
                    revisionLabelDescriptor.Initialize(this, RevisionLabelStatic, true, false, delegate (string value) {
                        return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?");
                    });
                }
                return revisionLabelDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RevisionLabelStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic temp = DocRevisionStatic.RevisionLabel;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RevisionLabel");
                    DocRevisionStatic.RevisionLabel = temp;
                }
                return temp;
            }
        }

        /// <summary>
        /// Implementation of the RevisionLabelP1 property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> RevisionLabelP1 {
            get {
                revisionLabelP1Descriptor = revisionLabelP1Descriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((revisionLabelP1Descriptor.IsInitialized == false)) {
                    revisionLabelP1Descriptor.Initialize(this, RevisionLabelP1Static, true, false, delegate (string value) {
                        return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?");
                    });
                }
                return revisionLabelP1Descriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RevisionLabelP1Static {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic temp = DocRevisionStatic.RevisionLabelP1;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RevisionLabelP1");
                    DocRevisionStatic.RevisionLabelP1 = temp;
                }
                return temp;
            }
        }

        /// <summary>
        /// Implementation of the RevisionLabelP2 property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> RevisionLabelP2 {
            get {
                revisionLabelP2Descriptor = revisionLabelP2Descriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((revisionLabelP2Descriptor.IsInitialized == false)) {
                    revisionLabelP2Descriptor.Initialize(this, RevisionLabelP2Static, true, false, delegate (string value) {
                        return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?");
                    });
                }
                return revisionLabelP2Descriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RevisionLabelP2Static {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic temp = DocRevisionStatic.RevisionLabelP2;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RevisionLabelP2");
                    DocRevisionStatic.RevisionLabelP2 = temp;
                }
                return temp;
            }
        }

        /// <summary>
        /// Implementation of the State property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> State {
            get {
                stateDescriptor = stateDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((stateDescriptor.IsInitialized == false)) {
                    stateDescriptor.Initialize(this, StateStatic, true, false, delegate (string value) {
                        return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?");
                    });
                }
                return stateDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic StateStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic temp = DocRevisionStatic.State;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("State");
                    DocRevisionStatic.State = temp;
                }
                return temp;
            }
        }

        /// <summary>
        /// Implementation of the IssuedBy property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> IssuedBy {
            get {
                issuedByDescriptor = issuedByDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((issuedByDescriptor.IsInitialized == false)) {
                    issuedByDescriptor.Initialize(this, IssuedByStatic, true, false, null);
                }
                return issuedByDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic IssuedByStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic temp = DocRevisionStatic.IssuedBy;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("IssuedBy");
                    DocRevisionStatic.IssuedBy = temp;
                }
                return temp;
            }
        }

        /// <summary>
        /// Implementation of the Date property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<System.DateTime>> Date {
            get {
                dateDescriptor = dateDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.DateTime>>();
                if ((dateDescriptor.IsInitialized == false)) {
                    dateDescriptor.Initialize(this, DateStatic, true, true, null);
                }
                return dateDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic DateStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic temp = DocRevisionStatic.Date;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Date");
                    DocRevisionStatic.Date = temp;
                }
                return temp;
            }
        }

        /// <summary>
        /// Implementation of the Modifications list property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IModification> Modifications {
            get {
                modificationsDescriptor = modificationsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IModification, Modification>();
                if ((modificationsDescriptor.IsInitialized == false)) {
                    modificationsDescriptor.Initialize(this, ModificationsStatic, () => new Modification(this), true, 0, 255, false, null, null, null, null);
                }
                return modificationsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ModificationsStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic temp = DocRevisionStatic.Modifications;
                if ((object.ReferenceEquals(temp, null) == true)) {
                    temp = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("Modifications");
                    DocRevisionStatic.Modifications = temp;
                }
                return temp;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new DocRevision(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int baseListIndex = 0;
            System.Xml.Linq.XElement subNode;
            if (((subNode = node.Element(node.Name.Namespace + "REVISION-LABEL")) != null)) {
                this.RevisionLabel.Set((subNode.Value == string.Empty ? null : subNode.Value));
            }
            else if (clearNonSplits) {
                this.RevisionLabel.Set(null);
            }
            if (((subNode = node.Element(node.Name.Namespace + "REVISION-LABEL-P-1")) != null)) {
                this.RevisionLabelP1.Set((subNode.Value == string.Empty ? null : subNode.Value));
            }
            else if (clearNonSplits) {
                this.RevisionLabelP1.Set(null);
            }
            if (((subNode = node.Element(node.Name.Namespace + "REVISION-LABEL-P-2")) != null)) {
                this.RevisionLabelP2.Set((subNode.Value == string.Empty ? null : subNode.Value));
            }
            else if (clearNonSplits) {
                this.RevisionLabelP2.Set(null);
            }
            if (((subNode = node.Element(node.Name.Namespace + "STATE")) != null)) {
                this.State.Set((subNode.Value == string.Empty ? null : subNode.Value));
            }
            else if (clearNonSplits) {
                this.State.Set(null);
            }
            if (((subNode = node.Element(node.Name.Namespace + "ISSUED-BY")) != null)) {
                this.IssuedBy.Set((subNode.Value == string.Empty ? null : subNode.Value));
            }
            else if (clearNonSplits) {
                this.IssuedBy.Set(null);
            }
            if (((subNode = node.Element(node.Name.Namespace + "DATE")) != null)) {
                this.Date.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDateTime(subNode, this));
            }
            else if (clearNonSplits) {
                this.Date.Set(null);
            }
            if (((subNode = node.Element(node.Name.Namespace + "MODIFICATIONS")) != null)) {
                if (clearNonSplits) {
                    baseListIndex = 0;
                }
                else {
                    baseListIndex = this.Modifications.Count;
                }
                foreach (System.Xml.Linq.XElement elementNode in subNode.Elements(subNode.Name.Namespace + "MODIFICATION")) {
                    if ((this.Modifications.Count == baseListIndex)) {
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Modifications.AddNew(false)).ReadFromXml(elementNode, ref atElement, protocol, true);
                    }
                    else {
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Modifications.ElementAt(baseListIndex)).ReadFromXml(elementNode, ref atElement, protocol, true);
                    }
                    baseListIndex = (baseListIndex + 1);
                }
            }
            while ((clearNonSplits && (this.Modifications.Count > baseListIndex))) {
                this.Modifications.Last().Delete();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML","")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.RevisionLabel.Value)) {
                if ((writeNonSplits || (splitKeyList?.Contains(this.RevisionLabel) ?? false))) {
                    writer.WriteElementString("REVISION-LABEL", this.RevisionLabel.Value);
                }
            }
            if (!string.IsNullOrEmpty(this.RevisionLabelP1.Value)) {
                if ((writeNonSplits || (splitKeyList?.Contains(this.RevisionLabelP1) ?? false))) {
                    writer.WriteElementString("REVISION-LABEL-P-1", this.RevisionLabelP1.Value);
                }
            }
            if (!string.IsNullOrEmpty(this.RevisionLabelP2.Value)) {
                if ((writeNonSplits || (splitKeyList?.Contains(this.RevisionLabelP2) ?? false))) {
                    writer.WriteElementString("REVISION-LABEL-P-2", this.RevisionLabelP2.Value);
                }
            }
            if (!string.IsNullOrEmpty(this.State.Value)) {
                if ((writeNonSplits || (splitKeyList?.Contains(this.State) ?? false))) {
                    writer.WriteElementString("STATE", this.State.Value);
                }
            }
            if (!string.IsNullOrEmpty(this.IssuedBy.Value)) {
                if ((writeNonSplits || (splitKeyList?.Contains(this.IssuedBy) ?? false))) {
                    writer.WriteElementString("ISSUED-BY", this.IssuedBy.Value);
                }
            }
            if ((this.Date.Value.HasValue && writeNonSplits)) {
                writer.WriteElementString("DATE", this.Date.Value.Value.ToString("yyyy-MM-dd\'T\'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((this.Modifications.Count > 0) && writeNonSplits)) {
                writer.WriteStartElement("MODIFICATIONS");
                foreach (IModification obj in this.Modifications) {
                    writer.WriteStartElement("MODIFICATION");
                    obj.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.RevisionLabel) == false)) {
                this.RevisionLabel.Set(null);
            }
            if ((splitKeyList.Contains(this.RevisionLabelP1) == false)) {
                this.RevisionLabelP1.Set(null);
            }
            if ((splitKeyList.Contains(this.RevisionLabelP2) == false)) {
                this.RevisionLabelP2.Set(null);
            }
            if ((splitKeyList.Contains(this.State) == false)) {
                this.State.Set(null);
            }
            if ((splitKeyList.Contains(this.IssuedBy) == false)) {
                this.IssuedBy.Set(null);
            }
            if ((splitKeyList.Contains(this.Date) == false)) {
                this.Date.Set(null);
            }
            if ((splitKeyList.Contains(this.Modifications) == false)) {
                this.Modifications.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if ((splitKeyList.Contains("REVISION-LABEL") == false)) {
                if ((node.Element(node.Name.Namespace + "REVISION-LABEL") != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains("REVISION-LABEL-P-1") == false)) {
                if ((node.Element(node.Name.Namespace + "REVISION-LABEL-P-1") != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains("REVISION-LABEL-P-2") == false)) {
                if ((node.Element(node.Name.Namespace + "REVISION-LABEL-P-2") != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains("STATE") == false)) {
                if ((node.Element(node.Name.Namespace + "STATE") != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains("ISSUED-BY") == false)) {
                if ((node.Element(node.Name.Namespace + "ISSUED-BY") != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains("DATE") == false)) {
                if ((node.Element(node.Name.Namespace + "DATE") != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains("MODIFICATIONS") == false)) {
                System.Xml.Linq.XElement modificationsNode;
                if (((modificationsNode = node.Element(node.Name.Namespace + "MODIFICATIONS")) != null)) {
                    if ((modificationsNode.IsEmpty == false)) {
                        return true;
                    }
                }
            }
            return false;
        }

        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if ((splitKeyList.Contains(this.RevisionLabel) == false)) {
                if ((this.RevisionLabel.Value != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.RevisionLabelP1) == false)) {
                if ((this.RevisionLabelP1.Value != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.RevisionLabelP2) == false)) {
                if ((this.RevisionLabelP2.Value != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.State) == false)) {
                if ((this.State.Value != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.IssuedBy) == false)) {
                if ((this.IssuedBy.Value != null)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.Date) == false)) {
                if ((this.Date.Value.HasValue == true)) {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.Modifications) == false)) {
                if ((this.Modifications.Count<IModification>() != 0)) {
                    return true;
                }
            }
            return false;
        }
    }
}
