namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.Utils;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Globalization;
    using torneTec.ZalmeRa.DomainModel.ComponentImplementations;
    using torneTec.ZalmeRa.DomainModel.DataManagement;
    using torneTec.ZalmeRa.DomainModel.DataManagement.Fibex;
    using torneTec.ZalmeRa.DomainModel.DataManagement.Structure;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityCommands;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityProperties;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.ObjectSetDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.ObjectSetLogic;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;

    // /*********************** MANUAL WORKING AREA BEGIN (FILE SCOPE) ***********************/
    // /*********************** MANUAL WORKING AREA END (FILE SCOPE) ***********************/

    [Persistent()]
    [ContextID(101, 100, 141)]
    public abstract class SwSystemconstDependentFormula : FormulaExpression, ISwSystemconstDependentFormula {
        private IMixedStringContentDescriptor mixedContentDescriptor;

        private IORListDescriptor<ISwSystemconst> syscStringRefDesriptor;

        private IORListDescriptor<ISwSystemconst> syscRefDesriptor;

        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        private IList<ObjectReference> syscStringRef = new List<ObjectReference>();

        private IList<ObjectReference> syscRef = new List<ObjectReference>();

        [Obsolete("Only ORM purposes")]
        protected SwSystemconstDependentFormula() {
        }

        /// <summary>
        ///  Initializes a new instance of the SwSystemconstDependentFormula. 
        /// This function has to be used when an  SwSystemconstDependentFormula instance is defined. It  calls the associated base instances and defines  the containment within the data model.  
        /// </summary>
        /// <param name="owner">Owner associated with the new SwSystemconstDependentFormula instance. As soon as an instance should be created or copied, this owner has to be specified with a valid container.  </param>
        public SwSystemconstDependentFormula(BaseElement owner) : 
                base(owner) {
        }

        /// <summary>
        ///  Initializes a new instance of the SwSystemconstDependentFormula.  This function has to be used when an SwSystemconstDependentFormula instance is defined. It  calls the associated base instances and defines  the containment within the data model.  
        /// </summary>
        /// <param name="source"> The specified instance of the SwSystemconstDependentFormula that should be copied.  </param>
        /// <param name="newOwner">Owner associated with the new SwSystemconstDependentFormula instance. As soon as an instance should be created or copied, this owner has to be specified with a valid container. If the owner is null, the new SwSystemconstDependentFormula instance is detached.  </param>
        /// <param name="copyProtocol"> Currently executed copy function. This parameter is initialized by the data model and has not to be specified.  </param>
        protected SwSystemconstDependentFormula(
                SwSystemconstDependentFormula source, 
                IBaseElement newOwner, 
                ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }

        [UncheckedGetter()]
        public IMixedStringContentDescriptor MixedContent {
            get {
                if ((this.mixedContentDescriptor == null)) {
                    // The descriptor is created on first use and cached; the delegate returns the
                    // owner's own list, so each instance reads and writes its own mixedContent.
                    this.mixedContentDescriptor = new MixedStringContentDescriptor("MixedContent", this, 
                        delegate (BaseElement owner) {
                            return ((SwSystemconstDependentFormula)(owner)).mixedContent;
                        }, true);
                }
                return this.mixedContentDescriptor;
            }
        }

        [UncheckedGetter()]
        public IORListDescriptor<ISwSystemconst> SyscStringRef {
            get {
                if ((this.syscStringRefDesriptor == null)) {
                    ORListDescriptor<ISwSystemconst>.Checks checks = new ORListDescriptor<ISwSystemconst>.Checks();
                    // Each reference kind holds 0 to 255 entries, and the second delegate points
                    // it at MixedContent, which holds these references alongside the text.
                    this.syscStringRefDesriptor = new ORListDescriptor<ISwSystemconst>("SyscStringRef", this, 
                        delegate (BaseElement owner) {
                            return ((SwSystemconstDependentFormula)(owner)).syscStringRef;
                        }, checks, true, 
                        delegate (BaseElement owner) {
                            return ((SwSystemconstDependentFormula)(owner)).MixedContent;
                        }, 0, 255);
                }
                return this.syscStringRefDesriptor;
            }
        }

        [UncheckedGetter()]
        public IORListDescriptor<ISwSystemconst> SyscRef {
            get {
                if ((this.syscRefDesriptor == null)) {
                    ORListDescriptor<ISwSystemconst>.Checks checks = new ORListDescriptor<ISwSystemconst>.Checks();
                    // Same limits and MixedContent link as SyscStringRef, but this list is filled
                    // from SYSC-REF elements.
                    this.syscRefDesriptor = new ORListDescriptor<ISwSystemconst>("SyscRef", this, 
                        delegate (BaseElement owner) {
                            return ((SwSystemconstDependentFormula)(owner)).syscRef;
                        }, checks, true, 
                        delegate (BaseElement owner) {
                            return ((SwSystemconstDependentFormula)(owner)).MixedContent;
                        }, 0, 255);
                }
                return this.syscRefDesriptor;
            }
        }

        /// <summary>
        ///  Overrides the behavior of method ReadableContent of base class 
        /// FormulaExpression.
        /// </summary>
        public override string ReadableContent() {
            // The readable text is built from the mixed content, so it includes the reference
            // entries held there as well as the plain text.
            return this.MixedContent.ConcateToString();
        }

        /// <summary>
        ///  Overrides the behavior of method TrySetReadableContent of base 
        /// class FormulaExpression.
        /// </summary>
        public override ElementCheckResult TrySetReadableContent(string value) {
            // A read-only element returns the write check result and leaves its content unchanged.
            if ((!this.IsWriteable)) {
                return this.CheckIsWriteable();
            }
            string strippedFormula;
            // The content is replaced only when the formula check passes; on failure the old
            // content stays and the failing result is returned to the caller.
            ElementCheckResult result = this.IsFormula(value, false, out strippedFormula);
            if (((bool)(result))) {
                // The stripped text from the check is stored, not the raw input value.
                this.StringToContent(strippedFormula);
            }
            return result;
        }

        /// <summary>
        /// The reference lists are cleared before the mixed content, and the whole value is then
        /// stored as a single text entry; any references it names stay as plain text until the
        /// formula is read again from XML.
        /// </summary>
        internal void StringToContent(string value) {
            ((IListDescriptor<ISwSystemconst>)(this.SyscRef)).Clear();
            ((IListDescriptor<ISwSystemconst>)(this.SyscStringRef)).Clear();
            ((IMixedContentDescriptor)(this.MixedContent)).Clear();
            this.MixedContent.AddStringContent(value);
        }

        /// <summary>
        ///  Overrides the behavior of method IXmlSerializer.ReadFromXml.  
        /// </summary>
        public override void ReadFromXml(
                System.Xml.XmlReader reader, 
                IdentifiableHeader header) {
            // The base reader runs first so its elements are consumed and the reader sits on the
            // first node of the formula content.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<ISwSystemconst>)(this.SyscStringRef)).Clear();
            ((IListDescriptor<ISwSystemconst>)(this.SyscRef)).Clear();
            // Both reference lists are emptied and the text reset before reading, so reading into
            // an existing instance replaces its formula instead of appending to it.
            this.MixedContent.ClearStringContent();
            // Mixed content arrives as interleaved text, CDATA and reference elements; the loop
            // keeps reading while the current node is one of these and leaves at the first node of
            // any other kind, such as the closing tag.
            while (((reader.NodeType == XmlNodeType.Element) || 
                    ((reader.NodeType == XmlNodeType.Text) || 
                    (reader.NodeType == XmlNodeType.CDATA)))) {
                if (((reader.NodeType == XmlNodeType.Text) || 
                    (reader.NodeType == XmlNodeType.CDATA))) {
                    this.MixedContent.AddStringContent(reader.ReadString());
                }
                // The reference branches are checked after the text branch because ReadString
                // leaves the reader on the next node, which can be a reference element in the same
                // pass.
                if ((reader.LocalName == "SYSC-STRING-REF")) {
                    string refId;
                    string refType;
                    this.SyscStringRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out refId, out refType), refId, refType);
                    // The continue restarts the loop on the node that follows the reference, so a
                    // run of references is read without falling through to the return.
                    continue;
                }
                if ((reader.LocalName == "SYSC-REF")) {
                    string refId;
                    string refType;
                    this.SyscRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out refId, out refType), refId, refType);
                    continue;
                }
                // An element that is neither reference kind ends the formula content; it is left
                // unread so the caller can handle the following node.
                return;
            }
        }

        /// <summary>
        ///  Overrides the behavior of method IXmlSerializer.WriteToXml. 
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            // Text and references come from the one mixedContent list, not from the syscRef or
            // syscStringRef lists, so the order read from XML is the order written back.
            if ((this.mixedContent != null)) {
                for (int i = 0; (i < this.mixedContent.Count); i = (i + 1)) {
                    MixedContentElement element = this.mixedContent[i];
                    // Entries tagged "MixedContent" are plain text written inline; every other
                    // entry is wrapped in an element named after it, so text and references keep
                    // their original order.
                    if ((element.ArAttribute != "MixedContent")) {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(element, writer);
                    if ((element.ArAttribute != "MixedContent")) {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        // /*********************** MANUAL WORKING AREA BEGIN (CLASS BODY) ***********************/
        // /*********************** MANUAL WORKING AREA END (CLASS BODY) ***********************/
    }
}
