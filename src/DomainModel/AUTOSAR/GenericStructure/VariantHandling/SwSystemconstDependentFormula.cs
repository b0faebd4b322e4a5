/*
 * An abstract formula expression whose text is stored as mixed content, an ordered sequence of
 * plain string fragments and references to system constants, with the constants also held in two
 * reference lists. All three descriptors are created and initialized lazily on first property
 * access, and each list is given a deferred accessor to the mixed-content descriptor. ReadFromXml
 * rebuilds the sequence by walking child nodes in document order. CreateTextForFormulaParser turns
 * the sequence into parser text with indexed placeholders, which CheckCalculate hands to a
 * FormulaParser. The remaining overrides write, delete or detect the properties not named in a
 * split key set.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.FormulaHandling;
    using torneTec.ZalmeRa.DomainModel.VariantBinding;

    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so a formula
    /// referenced from several places is serialized once and shared on deserialization.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 141)]
    public abstract class SwSystemconstDependentFormula : FormulaExpression, ISwSystemconstDependentFormula
    {
        /// <summary>
        /// Created on first read of MixedContent. Order int.MaxValue - 2 places it after both
        /// reference lists when serialized.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
        private MixedStringContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// Shares its Order value with syscRefDescriptor, so the data contract serializer orders
        /// the two alphabetically and syscRefDescriptor comes first.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<ISwSystemconst> syscStringRefDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<ISwSystemconst> syscRefDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public SwSystemconstDependentFormula(BaseElement owner)
            : base(owner)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected SwSystemconstDependentFormula(SwSystemconstDependentFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // The descriptor is created on the first read and bound to this owner and the
                // shared static descriptor only while it reports itself uninitialized, so later
                // reads return the same bound instance.
                this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!this.mixedContentDescriptor.IsInitialized)
                {
                    this.mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false, null, null, null);
                }

                return this.mixedContentDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                // The static descriptor is shared by all instances. It is created on the first
                // request and stored in the holder, so later calls reuse it.
                IMixedContentDescriptorStatic descriptor = SwSystemconstDependentFormulaStatic.MixedContent;
                if (descriptor == null)
                {
                    descriptor = new MixedContentDescriptorStatic("MixedContent");
                    SwSystemconstDependentFormulaStatic.MixedContent = descriptor;
                }

                return descriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IARListDescriptor<ISwSystemconst> SyscStringRef
        {
            get
            {
                this.syscStringRefDescriptor = this.syscStringRefDescriptor ?? new ARListDescriptor<ISwSystemconst>();
                if (!this.syscStringRefDescriptor.IsInitialized)
                {
                    // The lambda defers reading MixedContent until the list needs it, rather than
                    // forcing that descriptor to be created during this initialization.
                    this.syscStringRefDescriptor.Initialize(this, SyscStringRefStatic, true, 0, 255, false, false, false, () => this.MixedContent, null, null, null);
                }

                return this.syscStringRefDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic SyscStringRefStatic
        {
            get
            {
                IListDescriptorStatic descriptor = SwSystemconstDependentFormulaStatic.SyscStringRef;
                if (descriptor == null)
                {
                    descriptor = new ListDescriptorStatic("SyscStringRef");
                    SwSystemconstDependentFormulaStatic.SyscStringRef = descriptor;
                }

                return descriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IARListDescriptor<ISwSystemconst> SyscRef
        {
            get
            {
                this.syscRefDescriptor = this.syscRefDescriptor ?? new ARListDescriptor<ISwSystemconst>();
                if (!this.syscRefDescriptor.IsInitialized)
                {
                    this.syscRefDescriptor.Initialize(this, SyscRefStatic, true, 0, 255, false, false, false, () => this.MixedContent, null, null, null);
                }

                return this.syscRefDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic SyscRefStatic
        {
            get
            {
                IListDescriptorStatic descriptor = SwSystemconstDependentFormulaStatic.SyscRef;
                if (descriptor == null)
                {
                    descriptor = new ListDescriptorStatic("SyscRef");
                    SwSystemconstDependentFormulaStatic.SyscRef = descriptor;
                }

                return descriptor;
            }
        }

        /// <summary>
        /// Sets a string content.
        /// </summary>
        protected override void StringToContent(string value)
        {
            // Both reference lists are emptied before the content is reset, so no constant stays
            // referenced after the text that used it is replaced. The content ends up as a single
            // string item.
            this.SyscRef.Clear();
            this.SyscStringRef.Clear();
            this.MixedContent.Clear();
            this.MixedContent.AddStringContent(value);
        }

        protected override IMixedStringContentDescriptor GetMixedContent()
        {
            return this.MixedContent;
        }

        internal bool HasUnresolvedConstants()
        {
            // True when at least one content item is still an ObjectReference; empty content gives
            // false.
            return this.MixedContent.Content.Any(e => e is ObjectReference);
        }

        public string CreateTextForFormulaParser()
        {
            // String items are appended verbatim. Any other item is matched by reference identity,
            // first against SyscRef and then against SyscStringRef, and replaced by a placeholder
            // carrying its zero-based list position, padded with spaces. For example, content ["1
            // + ", C, " * 2"], with C second in SyscRef, yields "1 +  sysc(1)  * 2". An item found
            // in neither list adds nothing.
            string formula = string.Empty;
            foreach (var item in this.MixedContent.Content)
            {
                if (item is string str)
                {
                    formula += str;
                }
                else
                {
                    // index is incremented only after a miss, so on a match it equals the
                    // zero-based position of the constant in the list.
                    int index = 0;
                    var found = false;
                    foreach (var value in ((IInternalReferenceDescriptor)this.SyscRef).GetReferenceChildren())
                    {
                        // The object cast forces reference comparison, so an Equals overload on
                        // the constant cannot match a different instance.
                        if ((object)value == item)
                        {
                            // Invariant culture keeps the index digits independent of the current
                            // locale, so the parser always sees plain ASCII numbers.
                            formula += " sysc(" + index.ToString(NumberFormatInfo.InvariantInfo) + ") ";
                            found = true;
                            break;
                        }

                        index++;
                    }

                    // The string list is searched only after a miss in SyscRef, so a constant held
                    // in both lists is always emitted as sysc.
                    if (!found)
                    {
                        index = 0;
                        foreach (var value in ((IInternalReferenceDescriptor)this.SyscStringRef).GetReferenceChildren())
                        {
                            if ((object)value == item)
                            {
                                formula += " syscString(" + index.ToString(NumberFormatInfo.InvariantInfo) + ") ";
                                break;
                            }

                            index++;
                        }
                    }
                }
            }

            return formula;
        }

        public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
        {
            // The && short-circuits, so Calculate runs only after a successful parse. The computed
            // value is discarded; only success matters, and both steps add their messages to
            // errorReport.
            FormulaParser parser = new FormulaParser(this, bindingData);
            return parser.Parse(errorReport) && parser.Calculate(out double _, errorReport);
        }

        public virtual BindingTimeEnum GetBindingTime()
        {
            // Derived formulas can override this; the base gives no binding time.
            return BindingTimeEnum.NotSpecified;
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base reads first. Reference lists are cleared only when clearNonSplits is set,
            // so a split read adds to references already loaded instead of replacing them.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.SyscStringRef.Clear();
                this.SyscRef.Clear();
            }

            // String fragments are always discarded, whatever clearNonSplits is, and rebuilt from
            // the text nodes below.
            this.MixedContent.ClearStringContent();
            string dest;
            string baseName;
            string blueprintValue;
            uint? index;
            // Nodes are walked in document order, so text fragments are added in the same order as
            // the reference elements around them. Element names other than the two handled here
            // are skipped.
            foreach (XNode child in node.Nodes())
            {
                if (child is XText text)
                {
                    this.MixedContent.AddStringContent(text.Value);
                }
                else if (child is XElement element)
                {
                    switch (element.Name.LocalName)
                    {
                        case "SYSC-STRING-REF":
                            this.SyscStringRef.Add(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                            break;
                        case "SYSC-REF":
                            this.SyscRef.Add(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                            break;
                    }
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Nothing of this class is written unless writeNonSplits is set. Plain text elements,
            // marked by the ArAttribute "MixedContent", are written inline. Every other element is
            // wrapped in a start and end tag named by XmlElementName.
            if (this.MixedContent != null && writeNonSplits)
            {
                foreach (MixedContentElement element in this.MixedContent.MixedContentElements)
                {
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(element.XmlElementName());
                    }

                    XmlReaderHelper.WriteMixedContent(element, writer);
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The base runs first. Each of the three descriptors is cleared only when it is absent
            // from splitKeyList, so split properties survive.
            if (!splitKeyList.Contains((IBaseDescriptor)this.MixedContent))
            {
                this.MixedContent.Clear();
            }

            if (!splitKeyList.Contains((IBaseDescriptor)this.SyscStringRef))
            {
                this.SyscStringRef.Clear();
            }

            if (!splitKeyList.Contains((IBaseDescriptor)this.SyscRef))
            {
                this.SyscRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // A match in the base wins at once. Here only the first child with each name, in the
            // node's own namespace, is checked. A self-closing element counts as empty and does
            // not make the result true.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            XElement child;
            if (!splitKeyList.Contains("SYSC-STRING-REF"))
            {
                child = node.Element(node.Name.Namespace + "SYSC-STRING-REF");
                if (child != null && !child.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("SYSC-REF"))
            {
                child = node.Element(node.Name.Namespace + "SYSC-REF");
                if (child != null && !child.IsEmpty)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Returns true as soon as any descriptor not listed in splitKeyList holds at least one
            // item. The checks run base, mixed content, string references, references; empty
            // descriptors give false.
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains((IBaseDescriptor)this.MixedContent) && ((IEnumerable<IMixedContentElement>)this.MixedContent).Any())
            {
                return true;
            }

            if (!splitKeyList.Contains((IBaseDescriptor)this.SyscStringRef) && ((IEnumerable<ISwSystemconst>)this.SyscStringRef).Any())
            {
                return true;
            }

            return !splitKeyList.Contains((IBaseDescriptor)this.SyscRef) && ((IEnumerable<ISwSystemconst>)this.SyscRef).Any();
        }
    }
}
