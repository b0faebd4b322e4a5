using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using  torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using  torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
#pragma warning disable 1591

    #region Related classes

    /// <summary>
    /// Class representing Traceable.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 189)]
    public abstract class Traceable : Identifiable, ITraceable, ITraceRefs, TextModel.MixedContentForOverviewParagraphSubtypes.ITraceRef
     {
        #region Properties

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARListDescriptor<ITraceRefs> traceRefsDescriptor;

        [GeneratedCode("AR", "")]
        public Traceable(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {}

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "Traceable"; }
        }

        /// <summary>
        /// Contructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public Traceable(string name, BaseElement owner): base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor. Creates a deep copy of the specified Traceable.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected Traceable(Traceable source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets traceRefs
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<ITraceRefs> TraceRefs
        {
            get 
            {
                this.traceRefsDescriptor = this.traceRefsDescriptor ?? new ARListDescriptor<ITraceRefs>();
                if (!this.traceRefsDescriptor.IsInitialized)
                {
                    this.traceRefsDescriptor.Initialize(this, TraceRefsStatic, true, 0, 255, false);
                }
                return this.traceRefsDescriptor; 
            }
        }

        /// <summary>
        /// Gets static infos about the traceRefs list.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TraceRefsStatic
        {
            get { return TraceableStatic.TraceRefs = TraceableStatic.TraceRefs ?? new ListDescriptorStatic(nameof(TraceRefs)); }
        }

        /// <summary>
        /// Reads all properties of this class from xml.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                this.TraceRefs.Clear();
            }

            var xmlPropertyTargetElement = node.Element(node.Name.Namespace + "TRACE-REFS");
            if (xmlPropertyTargetElement != null)
            {
                foreach (var xmlPropertyTargetSubElement in xmlPropertyTargetElement.Elements(xmlPropertyTargetElement.Name.Namespace + "TRACE-REF"))
                {
                    string dest;
                    string baseName;
                    uint? index;
                    string blueprintValue;
                    TraceRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(xmlPropertyTargetSubElement, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
                }
            }
        }

        /// <summary>
        /// Writes all properties of this class to xml.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.TraceRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TraceRefs)))
                {
                    writer.WriteStartElement("TRACE-REFS");

                        foreach (var objref in this.TraceRefs.AUTOSARReferences)
                        {        
                            if (string.IsNullOrEmpty(objref.ExportInformation.Path)) continue;

                            XmlReaderHelper.WriteObjectReference(writer, objref, "TRACE-REF");
                        }

                    writer.WriteEndElement();
                }
            }


        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.TraceRefs))
            {
                this.TraceRefs.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) return true;
            if (!splitKeyList.Contains("TRACE-REFS"))
            {
                var xmlPropertyTargetElement = node.Element(node.Name.Namespace + "TRACE-REFS");
                if (xmlPropertyTargetElement != null) return !xmlPropertyTargetElement.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) return true;
            return !splitKeyList.Contains(this.TraceRefs) && this.TraceRefs.Any();
        }
        #endregion
    }

    #endregion
    #pragma warning restore 1591
}
