using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;

#pragma warning disable 1591
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 940)]
    public class AclOperation : ARElement, IAclOperation
    {
        #region General class Section
        #region Constructors
        [GeneratedCode("AR", "")]
        public AclOperation(BaseElement owner ) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        private static string DefaultName => "AclOperation";
        
        [GeneratedCode("AR", "")]
        public AclOperation(string name, BaseElement owner ) : base( name, owner )
        {
        }

        [GeneratedCode("AR", "")]
        protected AclOperation(AclOperation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base( source, newOwner, copyProtocol )
        {
        }
        #endregion

        #region Element specific attributes
        #region ImpliedOperationRefs
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
        private ARListDescriptor<IAclOperation> impliedOperationRefsDescriptor;
        /// <summary>
        /// ImpliedOperationRefs [ <see cref="AclOperation"/> ]
        ///  [Min 0:Max *]
        /// AdminData: [ 
        /// FormalAlignment: c 
        /// ]
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IAclOperation> ImpliedOperationRefs
        {
            get
            {
                impliedOperationRefsDescriptor = impliedOperationRefsDescriptor ?? new ARListDescriptor<IAclOperation>();
                if (!impliedOperationRefsDescriptor.IsInitialized)
                {
                    impliedOperationRefsDescriptor.Initialize(this, ImpliedOperationRefsStatic, true, 0, 255);
                }
                return impliedOperationRefsDescriptor;
            }
        }

        /// <summary>
        /// Get static descriptor of list ImpliedOperationRefs [ <see cref="AclOperation"/> ]
        ///  [Min 0:Max *]
        /// AdminData: [ 
        /// FormalAlignment: c 
        /// ]
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ImpliedOperationRefsStatic => AclOperationStatic.ImpliedOperationRefs ?? (AclOperationStatic.ImpliedOperationRefs = new ListDescriptorStatic( "ImpliedOperationRefs" ));
        #endregion
        #region BlueprintPolicys
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), () => CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), () => CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), () => CheckAddNewBlueprintPolicySingle());
                }
            }
            
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, configure));
                return value;
            }
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(()=> new BlueprintPolicyList((BaseElement)Owner), null, out value, configure);
            }
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, configure));
                return value;
            }
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(()=> new BlueprintPolicyNotModifiable((BaseElement)Owner), null, out value, configure);
            }
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, configure));
                return value;
            }
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(()=> new BlueprintPolicySingle((BaseElement)Owner), null, out value, configure);
            }
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
        /// <summary>
        /// BlueprintPolicys [ <see cref="AclOperation"/> ]
        ///  [Min 0:Max *]
        /// AdminData: [ 
        /// FormalAlignment: c 
        /// ]
        /// </summary>
        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false);
                }
                return blueprintPolicysDescriptor;
            }
        }

        /// <summary>
        /// Get static descriptor of list BlueprintPolicys [ <see cref="AclOperation"/> ]
        ///  [Min 0:Max *]
        /// AdminData: [ 
        /// FormalAlignment: c 
        /// ]
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic => AclOperationStatic.BlueprintPolicys ?? (AclOperationStatic.BlueprintPolicys = new ListDescriptorStatic( "BlueprintPolicys" ));
        #endregion
        #endregion
        #region Factory Methods
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AclOperation(this, newOwner, copyProtocol);
        }
        #endregion
        #region Xml Methods
        /// <summary>
        /// <pre>
        /// &lt;xsd:complexType name="ACL-OPERATION"&gt;
        ///   &lt;xsd:complexContent&gt;
        ///     &lt;xsd:extension base="AR-ELEMENT"&gt;
        ///       &lt;xsd:sequence&gt;
        ///         &lt;xsd:element name="BLUEPRINT-POLICYS" minOccurs="0" maxOccurs="1"&gt;
        ///           &lt;xsd:complexType&gt;
        ///             &lt;xsd:choice maxOccurs="unbounded"&gt;
        ///               &lt;xsd:element name="BLUEPRINT-POLICY-LIST" type="BLUEPRINT-POLICY-LIST" minOccurs="0"/&gt;
        ///               &lt;xsd:element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="BLUEPRINT-POLICY-NOT-MODIFIABLE" minOccurs="0"/&gt;
        ///               &lt;xsd:element name="BLUEPRINT-POLICY-SINGLE" type="BLUEPRINT-POLICY-SINGLE" minOccurs="0"/&gt;
        ///             &lt;/xsd:choice&gt;
        ///           &lt;/xsd:complexType&gt;
        ///         &lt;/xsd:element&gt;
        ///         &lt;xsd:element name="IMPLIED-OPERATION-REFS" minOccurs="0" maxOccurs="1"&gt;
        ///           &lt;xsd:complexType&gt;
        ///             &lt;xsd:sequence&gt;
        ///               &lt;xsd:element name="IMPLIED-OPERATION-REF" type="ACL-OPERATION-REF" minOccurs="0" maxOccurs="unbounded"/&gt;
        ///             &lt;/xsd:sequence&gt;
        ///             &lt;xsd:attribute name="BASE" type="xsd:Name" use="optional"/&gt;
        ///           &lt;/xsd:complexType&gt;
        ///         &lt;/xsd:element&gt;
        ///       &lt;/xsd:sequence&gt;
        ///     &lt;/xsd:extension&gt;
        ///   &lt;/xsd:complexContent&gt;
        /// &lt;/xsd:complexType&gt;
        /// </pre>
        /// </summary>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }
            XElement absoluteChildNode;
            if((absoluteChildNode = node.Element( node.Name.Namespace + "BLUEPRINT-POLICYS" )) !=  null) 
            {
                foreach( XElement childElement in absoluteChildNode.Elements())
                {
                    switch(childElement.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(childElement, ref atElement, protocol, true);
                        break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(childElement, ref atElement, protocol, true);
                        break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(childElement, ref atElement, protocol, true);
                        break;
                     }
                }
            }
            if (clearNonSplits)
            {
                ImpliedOperationRefs.Clear();
            }
            if((absoluteChildNode = node.Element( node.Name.Namespace + "IMPLIED-OPERATION-REFS" )) !=  null) 
            {
                IEnumerable<XElement> _values = absoluteChildNode.Elements(absoluteChildNode.Name.Namespace + "IMPLIED-OPERATION-REF" );
                foreach( XElement childElement in _values)
                {
                    ImpliedOperationRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out var dest, out var baseName, out uint? index, out string blueprintValue), dest, baseName, index, blueprintValue);
                }
             }
        }

        /// <summary>
        /// <pre>
        /// &lt;xsd:complexType name="ACL-OPERATION"&gt;
        ///   &lt;xsd:complexContent&gt;
        ///     &lt;xsd:extension base="AR-ELEMENT"&gt;
        ///       &lt;xsd:sequence&gt;
        ///         &lt;xsd:element name="BLUEPRINT-POLICYS" minOccurs="0" maxOccurs="1"&gt;
        ///           &lt;xsd:complexType&gt;
        ///             &lt;xsd:choice maxOccurs="unbounded"&gt;
        ///               &lt;xsd:element name="BLUEPRINT-POLICY-LIST" type="BLUEPRINT-POLICY-LIST" minOccurs="0"/&gt;
        ///               &lt;xsd:element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="BLUEPRINT-POLICY-NOT-MODIFIABLE" minOccurs="0"/&gt;
        ///               &lt;xsd:element name="BLUEPRINT-POLICY-SINGLE" type="BLUEPRINT-POLICY-SINGLE" minOccurs="0"/&gt;
        ///             &lt;/xsd:choice&gt;
        ///           &lt;/xsd:complexType&gt;
        ///         &lt;/xsd:element&gt;
        ///         &lt;xsd:element name="IMPLIED-OPERATION-REFS" minOccurs="0" maxOccurs="1"&gt;
        ///           &lt;xsd:complexType&gt;
        ///             &lt;xsd:sequence&gt;
        ///               &lt;xsd:element name="IMPLIED-OPERATION-REF" type="ACL-OPERATION-REF" minOccurs="0" maxOccurs="unbounded"/&gt;
        ///             &lt;/xsd:sequence&gt;
        ///             &lt;xsd:attribute name="BASE" type="xsd:Name" use="optional"/&gt;
        ///           &lt;/xsd:complexType&gt;
        ///         &lt;/xsd:element&gt;
        ///       &lt;/xsd:sequence&gt;
        ///     &lt;/xsd:extension&gt;
        ///   &lt;/xsd:complexContent&gt;
        /// &lt;/xsd:complexType&gt;
        /// </pre>
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || (MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable);
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach( IBlueprintPolicy value in BlueprintPolicys)
                {
                    if (value.GetType() == typeof(BlueprintPolicyList))
                {
                    writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                }
                else if (value.GetType() == typeof(BlueprintPolicyNotModifiable))
                {
                    writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                }
                else if (value.GetType() == typeof(BlueprintPolicySingle))
                {
                    writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                }
                    ((IARObject)value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if(ImpliedOperationRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null
                    && splitKeyList.Contains(ImpliedOperationRefs))))
            {
                writer.WriteStartElement("IMPLIED-OPERATION-REFS");
                foreach( ObjectReferenceState value in ImpliedOperationRefs.AUTOSARReferences)
                {
                    if(!String.IsNullOrEmpty(value.ExportInformation.Path))
                    {
                        writer.WriteObjectReference( value, "IMPLIED-OPERATION-REF" );
                    }
                }
                writer.WriteEndElement();
            }
        }
        #endregion Xml Methods #region SplitableElement specific parts
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
            if (!splitKeyList.Contains(ImpliedOperationRefs))
            {
                ImpliedOperationRefs.Clear();
            }
        }
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if(base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement childNode;
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS") &&
              (childNode = node.Element( node.Name.Namespace + "BLUEPRINT-POLICYS" )) !=  null && !childNode.IsEmpty)
            {
                return true;
            }
            if (!splitKeyList.Contains("IMPLIED-OPERATION-REFS") &&
              (childNode = node.Element( node.Name.Namespace + "IMPLIED-OPERATION-REFS" )) !=  null)
            {
                return !childNode.IsEmpty; 
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if(base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return  !splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any()
                 || !splitKeyList.Contains(ImpliedOperationRefs) && ImpliedOperationRefs.Any();
        }

        public static string ParseSplitKey(ARObject owner, XElement node )
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;   // Value is null if element not available
            if(!String.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;   // Value is null if element not available
            if(!String.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey +  "," + shortLabel;
            }
            return splitKey;
        }
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName =  ShortName.Value;
            if(!String.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel =  VariationPoint.Value?.ShortLabel.Value;
            if(!String.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey +  "," + shortLabel;
            }
            return splitKey;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }
    
    
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> runResult = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            if( VariationPoint.Value != null)
            {
                runResult.Add(VariationPoint.Value.ShortLabel);
            }
            return runResult;
        }
    
        #endregion
    }

}
#pragma warning restore
