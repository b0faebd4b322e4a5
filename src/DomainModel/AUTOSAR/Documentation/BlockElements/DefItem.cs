using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 174)]
    public class DefItem : MultilanguageReferrable, IDefItem
    {
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> helpEntryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> defDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> siDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> viewDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;


        #region Properties

        [GeneratedCode("AR", "")]
        public DefItem(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        #region Attribute "helpEntry"

        /// <summary>
        /// Gets the the helpEntry property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!helpEntryDescriptor.IsInitialized)
                {
                    helpEntryDescriptor.Initialize(this, HelpEntryStatic, true, false, null);
                }

                return helpEntryDescriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the helpEntry property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic HelpEntryStatic
        {
            get
            {
                return DefItemStatic.HelpEntry ?? (DefItemStatic.HelpEntry = new PrimitiveDescriptorStatic("HelpEntry"));
            }
        }
        #endregion
        #region Attribute "def"

        /// <summary>
        /// Gets the the def property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Def
        {
            get
            {
                defDescriptor = defDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (!defDescriptor.IsInitialized)
                {
                    defDescriptor.Initialize(this, DefStatic, () => new DocumentationBlock(this), true, true, null, null);
                }

                return defDescriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the def property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DefStatic
        {
            get
            {
                return DefItemStatic.Def ?? (DefItemStatic.Def = new PropertyDescriptorStatic("Def"));
            }
        }
        #endregion
        #region Attribute "variationPoint"

        /// <summary>
        /// Gets the the variationPoint property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, GenericStructure.VariantHandling.VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the variationPoint property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return DefItemStatic.VariationPoint ?? (DefItemStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        #endregion
        #region Attribute "si"

        /// <summary>
        /// Gets the the si property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"));
                }

                return siDescriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the si property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get
            {
                return DefItemStatic.Si ?? (DefItemStatic.Si = new PrimitiveDescriptorStatic("Si"));
            }
        }
        #endregion
        #region Attribute "view"

        /// <summary>
        /// Gets the the view property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
                }

                return viewDescriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the view property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get
            {
                return DefItemStatic.View ?? (DefItemStatic.View = new PrimitiveDescriptorStatic("View"));
            }
        }
        #endregion
        #region Attribute "break_"

        /// <summary>
        /// Gets the the break_ property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!break_Descriptor.IsInitialized)
                {
                    break_Descriptor.Initialize(this, Break_Static, true, false, null);
                }

                return break_Descriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the break_ property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get
            {
                return DefItemStatic.Break_ ?? (DefItemStatic.Break_ = new PrimitiveDescriptorStatic("Break_"));
            }
        }
        #endregion
        #region Attribute "keepWithPrevious"

        /// <summary>
        /// Gets the the keepWithPrevious property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
                }

                return keepWithPreviousDescriptor;
            }
        }

        /// <summary>
        /// Gets the static information of the keepWithPrevious property of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get
            {
                return DefItemStatic.KeepWithPrevious ?? (DefItemStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));
            }
        }
        #endregion

        #region Accept visitor and copying methods

        /// <summary> Returns a copy of this element. </summary>
        /// <param name="newOwner">The new owner for the copy.</param>
        /// <param name="copyProtocol">A copy protocol for creating copies of aggregated elements.</param>
        /// <returns>Returns the copy of this element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DefItem(this, newOwner, copyProtocol);
        }

        #endregion

        #region Read and write XML

        /// <summary> Reads the XML element and initializes this element. </summary>
        /// <param name="node">The node.</param>
        /// <param name="atElement">The at element.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="clearNonSplits">if set to <c>true</c> [clear non splits].</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;


            // ReSharper disable AccessToDisposedClosure
            if ((attribute = node.Attribute("SI")) != null)
            {
                Si.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                Si.Set(null);
            }


            if ((attribute = node.Attribute("VIEW")) != null)
            {
                View.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                View.Set(null);
            }


            if ((attribute = node.Attribute("BREAK")) != null)
            {
                switch (attribute.Value)
                {
                    case "BREAK":
                        Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                Break_.Set(ChapterEnumBreakEnum.Undefined);
            }


            if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
            {
                switch (attribute.Value)
                {
                    case "KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }


            if ((attribute = node.Attribute("HELP-ENTRY")) != null)
            {
                HelpEntry.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                HelpEntry.Set(null);
            }


            XElement element;

            if ((element = node.Element(node.Name.Namespace + "DEF")) != null)
            {
                if (Def.Value == null)
                {
                    Def.SetNew(false);
                }

                ((ARObject)Def.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && Def.Value != null)
            {
                Def.Clear();
            }


            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }

                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }

            // ReSharper restore AccessToDisposedClosure
        }

        /// <summary> Writes this element to an Xml-file. </summary>
        /// <param name="writer">The <see cref="XmlWriter" />.</param>
        /// <param name="autosarProjectFile">The autosarProjectFile of the element and all children.</param>
        /// <param name="writeNonSplits">If set to true, all elements and attributes are written to Xml. If set to false, only the elements and attributes containing split data are written to Xml.</param>
        /// <param name="splitKeyList">A list of all split properties which should be written.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (Def.Value != null)
            {
                if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(Def)))
                {
                    writer.WriteStartElement("DEF");
                    Def.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (VariationPoint.Value != null)
            {
                if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary> Writes the attributes of this element to an Xml-file.</summary>
        /// <param name="writer">The <see cref="XmlWriter"/>.</param>
        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            if (!string.IsNullOrEmpty(Si.Value))
            {
                writer.WriteAttributeString("SI", Si.Value);
            }


            if (!string.IsNullOrEmpty(View.Value))
            {
                writer.WriteAttributeString("VIEW", View.Value);
            }


            switch (Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }


            switch (KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }


            if (!string.IsNullOrEmpty(HelpEntry.Value))
            {
                writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
            }
        }

        #endregion
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(Si))
            {
                Si.Set(null);
            }
            if (!splitKeyList.Contains(View))
            {
                View.Set(null);
            }
            if (!splitKeyList.Contains(Break_))
            {
                Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if (!splitKeyList.Contains(KeepWithPrevious))
            {
                KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            if (!splitKeyList.Contains(HelpEntry))
            {
                HelpEntry.Set(null);
            }
            if (!splitKeyList.Contains(Def))
            {
                Def.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("SI")) && (node.Attribute("SI") != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains("VIEW")) && (node.Attribute("VIEW") != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains("BREAK")) && (node.Attribute("BREAK") != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains("KEEP-WITH-PREVIOUS")) && (node.Attribute("KEEP-WITH-PREVIOUS") != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains("HELP-ENTRY")) && (node.Attribute("HELP-ENTRY") != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains("DEF")) && (node.Element(node.Name.Namespace + "DEF") != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains("VARIATION-POINT")) && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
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

            if ((!splitKeyList.Contains(Si)) && (Si.Value != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains(View)) && (View.Value != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains(Break_)) && (Break_.Value != ChapterEnumBreakEnum.Undefined))
            {
                return true;
            }

            if ((!splitKeyList.Contains(KeepWithPrevious)) && (KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined))
            {
                return true;
            }

            if ((!splitKeyList.Contains(HelpEntry)) && (HelpEntry.Value != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains(Def)) && (Def.Value != null))
            {
                return true;
            }

            if ((!splitKeyList.Contains(VariationPoint)) && (VariationPoint.Value != null))
            {
                return true;
            }

            return false;
        }

        #endregion


        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "DefItem"; }
        }

        [GeneratedCode("AR", "")]
        public DefItem(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected DefItem(DefItem source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

    }
}
