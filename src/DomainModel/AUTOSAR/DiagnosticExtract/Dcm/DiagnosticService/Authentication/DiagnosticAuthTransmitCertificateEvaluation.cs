namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm.DiagnosticService.Authentication
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using Xml = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    /// <summary>
    /// This element represents one single evaluation in the decision table. If the combination of values in the DiagnosticAuthTransmitCertificateCondition elements represents a certain set of provided conditions then the DiagnosticAuthTransmitCertificateFunctionCall contained in this element is invoked respectively. Thus each of these elements represents one row in the over decision table.
    /// </summary>
    [ContextID(0x65, 100, 0x3EE)]
    [DataContract(IsReference = true)]
    public class DiagnosticAuthTransmitCertificateEvaluation : Identifiable, IDiagnosticAuthTransmitCertificateEvaluation
    {
        /// <summary>
        /// Property descriptor for the property 'EvaluationId'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> evaluationIdDescriptor;
        /// <summary>
        /// Property descriptor for the property 'Function'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> functionDescriptor;
        #region constructors and destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public DiagnosticAuthTransmitCertificateEvaluation(BaseElement owner): this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, (string)null), owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        private static string DefaultName => "DiagnosticAuthTransmitCertificateEvaluation";
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public DiagnosticAuthTransmitCertificateEvaluation(string name, BaseElement owner): base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The element which should be copied.</param>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">A copy protocol object.</param>
        [GeneratedCode("AR", "")]
        protected DiagnosticAuthTransmitCertificateEvaluation(DiagnosticAuthTransmitCertificateEvaluation source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }
        
        #endregion
        #region attributes

        /// <summary>
        /// Gets the property descriptor for the property 'EvaluationId'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> EvaluationId
        {
            get
            {
                evaluationIdDescriptor ??= new PrimitiveDescriptor<uint?>();
                if (!evaluationIdDescriptor.IsInitialized)
                {
                    evaluationIdDescriptor.Initialize(this, EvaluationIdStatic, true, false);
                }
                return evaluationIdDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static property descriptor for the property 'EvaluationId'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic EvaluationIdStatic => DiagnosticAuthTransmitCertificateEvaluationStatic.EvaluationId ??= new PrimitiveDescriptorStatic("EvaluationId");
        #endregion
        #region elements

        /// <summary>
        /// Gets the property descriptor for the property 'Function'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Function
        {
            get
            {
                functionDescriptor ??= new PrimitiveDescriptor<string>();
                if (!functionDescriptor.IsInitialized)
                {
                    functionDescriptor.Initialize(this, FunctionStatic, true, false);
                }
                return functionDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static property descriptor for the property 'Function'.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FunctionStatic => DiagnosticAuthTransmitCertificateEvaluationStatic.Function ??= new PrimitiveDescriptorStatic("Function");
        #endregion

        /// <summary>
        /// Create a copy of this element and of all directly contained elements.
        /// </summary>
        /// <param name="newOwner">
        /// The intended owner of the result of this copy operation.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol for copying and cross reference processing.
        /// </param>
        /// <returns>
        /// The copy of this element.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticAuthTransmitCertificateEvaluation(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Read the all information of the object from an XML node.
        /// </summary>
        /// <param name="node">
        /// The xml node from which to read the information.
        /// </param>
        /// <param name="atElement">
        /// Index of the curent visited element.
        /// </param>
        /// <param name="protocol">
        /// The protocol for read operation.
        /// </param>
        /// <param name="clearNonSplits">
        /// Clear the non splittable elements.
        /// True if the non split elements need to be clear else false.
        /// By default set to true
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // call base class' method
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            // EvaluationId
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "EVALUATION-ID")) != null)
            {
                EvaluationId.Set(Xml.XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if (clearNonSplits)
            {
                EvaluationId.Set(default(uint?));
            }
        
            // Function
            if ((element = node.Element(node.Name.Namespace + "FUNCTION")) != null)
            {
                Function.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Function.Set(default(string));
            }
        }
    	
        /// <summary>
        /// Write all information of this object to an xml node.
        /// </summary>
        /// <param name="writer">
        /// The xml writer.
        /// </param>
        /// <param name="autosarProjectFile">
        /// AUTOSAR project file.
        /// </param>
        /// <param name="writeNonSplits">
        /// If true, write all non-splits, else write split elements only if they 
        /// are member of splitKeyList.
        /// </param>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base class' method
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            // EvaluationId
            if (EvaluationId.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("EVALUATION-ID", EvaluationId.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        
            // Function
            if (!string.IsNullOrEmpty(Function.Value))
            {
                if (writeNonSplits ||
                    (splitKeyList != null && splitKeyList.Contains(Function)))
                {
                    writer.WriteElementString("FUNCTION", Function.Value);
                }
            }
        }
        
        /// <summary>
        /// Internal delete non split properties.
        /// </summary>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base class' method
            base.InternalDeleteNonSplitProperties(splitKeyList);
            
            // EvaluationId
            if (!splitKeyList.Contains(EvaluationId))
            {
                EvaluationId.Set(default(uint?));
            }
        
            // Function
            if (!splitKeyList.Contains(Function))
            {
                Function.Set(default(string));
            }
        }
    	
        /// <summary>
        /// Returns information if the xml node has any non split properties.
        /// </summary>
        /// <param name="node">
        /// The xml node.
        /// </param>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // call base class' method
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            // EvaluationId
            if (!splitKeyList.Contains("EVALUATION-ID") && node.Element(node.Name.Namespace + "EVALUATION-ID") != null)
            {
                return true;
            }
        
            // Function
            if (!splitKeyList.Contains("FUNCTION") && node.Element(node.Name.Namespace + "FUNCTION") != null)
            {
                return true;
            }
        
            // no non-splits found
            return false;
        }
    	
        /// <summary>
        /// Returns information if the split key contains any non split properties.
        /// </summary>
        /// <param name="splitKeyList">
        /// List of split keys.
        /// </param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base class' method
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            
            // EvaluationId
            if (!splitKeyList.Contains(EvaluationId) && EvaluationId.Value.HasValue)
            {
                return true;
            }
        
            // Function
            if (!splitKeyList.Contains(Function) && Function.Value != null)
            {
                return true;
            }
        
            // no non-splits found
            return false;
        }
    }
}
