/*
 * A model element that adds one optional reference to a diagnostic access permission on top of
 * Identifiable, and keeps that reference in step with ARXML. The reference lives in a descriptor
 * that is built on first use and bound to a static descriptor shared by every instance.
 * ReadFromXml and WriteToXml handle the ACCESS-PERMISSION-REF child after the base class has
 * handled its own content. The HasNonSplits overloads and InternalDeleteNonSplitProperties decide,
 * through split key lists, whether the reference counts as split content. Copies are made through
 * CreateElementForCopy and the protected copy constructor.
 */
using System;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.DiagnosticDesign.SovdServiceInstance.DiagnosticSovdMethodPrimitiveStatic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.DiagnosticDesign.SovdServiceInstance
{
    /// <summary>
    /// IsReference = true makes data contract serialization keep object identity, so an element
    /// reached twice is written once and cycles are allowed.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(0x65, 0x64, 0x3ed)]
    public class DiagnosticSovdMethodPrimitive : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.DiagnosticDesign.SovdServiceInstance.IDiagnosticSovdMethodPrimitive, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, global::System.IComparable<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
    {
        // Builds a default name from the owner and DefaultName through ElementNameHelper, then
        // passes it to the named constructor.
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagnosticSovdMethodPrimitive(BaseElement owner)
            : this(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        // Base text handed to ElementNameHelper when an element is created without an explicit
        // name.
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DiagnosticSovdMethodPrimitive";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdMethodPrimitive"/> class with the specified owner.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagnosticSovdMethodPrimitive(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        // Only CreateElementForCopy calls this in this class; the base constructor receives the
        // source, the new owner and the copy protocol.
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected DiagnosticSovdMethodPrimitive(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.DiagnosticDesign.SovdServiceInstance.DiagnosticSovdMethodPrimitive source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        // Stays null until AccessPermissionRef is first read. EmitDefaultValue = false leaves a
        // null descriptor out of serialized data, and Order int.MaxValue - 3 places it after
        // members with a lower order.
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm.IDiagnosticAccessPermission> accessPermissionRefDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm.IDiagnosticAccessPermission> AccessPermissionRef
        {
            get
            {
                // Also covers a descriptor that was never created, including after deserialization
                // left the field null.
                this.accessPermissionRefDescriptor = this.accessPermissionRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dcm.IDiagnosticAccessPermission>();

                // Initialize binds the descriptor to this owner and to AccessPermissionRefStatic.
                // It runs only while IsInitialized is false, so a descriptor that already exists,
                // for example one restored by deserialization, is initialized at most once here.
                if (!this.accessPermissionRefDescriptor.IsInitialized)
                {
                    this.accessPermissionRefDescriptor.Initialize(this, AccessPermissionRefStatic, true, false, false, false, null, null);
                }

                return this.accessPermissionRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR static properties.
        /// </summary>
        /// <value>Property for static descriptors.</value>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AccessPermissionRefStatic
        {
            get
            {
                // The static descriptor is created on first access and then shared by all
                // instances, so every instance's AccessPermissionRef refers to the same static
                // key.
                if (DiagnosticSovdMethodPrimitiveStatic.AccessPermissionRef == null)
                {
                    DiagnosticSovdMethodPrimitiveStatic.AccessPermissionRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("AccessPermissionRef");
                }

                return DiagnosticSovdMethodPrimitiveStatic.AccessPermissionRef;
            }
        }

        // Creates only this element under newOwner through the protected copy constructor, passing
        // along the copy protocol.
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.DiagnosticDesign.SovdServiceInstance.DiagnosticSovdMethodPrimitive(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads attribute and element properties from an <see cref="System.Xml.Linq.XElement"/>.
        /// </summary>
        /// <param name="node">Source <see cref="System.Xml.Linq.XElement"/>.</param>
        /// <param name="atElement">If this call was triggered by splitting, this is the information
        /// given by atElement by Autodetect from <see cref="IBaseElement.AtModelFile"/>.</param>
        /// <param name="protocol">Protocol of current <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.ProjectFile"/>.</param>
        /// <param name="clearNonSplits">Clear non split properties before read the XML values, if they're not in the current ARXML.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, Boolean clearNonSplits = true)
        {
            // The base runs first, so inherited attributes and elements are read before this
            // element's own reference.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // The child is looked up in the same XML namespace as the node, so an
            // ACCESS-PERMISSION-REF in another namespace counts as absent.
            if ((null != node.Element(node.Name.Namespace + "ACCESS-PERMISSION-REF")))
            {
                string dest;
                string baseName;
                global::System.UInt32? index;
                string blueprintValue;
                // Reads the reference's target text plus its dest, base, index and blueprint value attributes
                // in one call, and stores them all together.
                this.AccessPermissionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(node.Element(node.Name.Namespace + "ACCESS-PERMISSION-REF"), out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else
            {
                // When the child is missing and clearNonSplits is true, a reference left from
                // earlier content is dropped. When it is false, as when reading one part of a
                // split element, the current value is kept.
                if ((true == clearNonSplits))
                {
                    // Clear is called only when a value is present, so an empty reference is left
                    // untouched.
                    if ((this.AccessPermissionRef.Value != null))
                    {
                        this.AccessPermissionRef.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Writes content of this <see cref="DiagnosticSovdMethodPrimitive"/> as an <see cref="System.Xml.Linq.XElement"/>.
        /// </summary>
        /// <param name="writer"><see cref="System.Xml.XmlWriter"/> with which the <see cref="DiagnosticSovdMethodPrimitive"/> should be written.</param>
        /// <param name="autosarProjectFile">Inteface to current <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.ProjectFile"/>.</param>
        /// <param name="writeNonSplits">If true, all properties are written. If false, only split properties are written.</param>
        /// <param name="splitKeyList">A <see cref="System.Collections.Generic.HashSet{IBaseDescriptor}"/> containing all split properties.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Writing needs a non-empty reference path and either writeNonSplits or a split key
            // list that contains this descriptor. For example, with writeNonSplits false and
            // splitKeyList null, nothing is written even if the path is set.
            if ((!string.IsNullOrEmpty(this.AccessPermissionRef.AUTOSARReference.ExportInformation.Path) &&
                (true == writeNonSplits || null != splitKeyList && true == splitKeyList.Contains(this.AccessPermissionRef))))
            {
                // The reference is written after the base content, so it follows the inherited
                // elements in the output.
                XmlReaderHelper.WriteObjectReference(writer, this.AccessPermissionRef.AUTOSARReference, "ACCESS-PERMISSION-REF");
            }
        }

        // Clears the reference unless its descriptor is in splitKeyList, so only split properties
        // survive. This call assumes splitKeyList is not null, because Contains is called on it
        // directly.
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.AccessPermissionRef) == false))
            {
                this.AccessPermissionRef.Clear();
            }
        }

        // Works on XML, with split keys given as element names. It returns true when the base
        // finds non-split content, or when ACCESS-PERMISSION-REF is not a split key and the node
        // has that child. For example, keys {"ACCESS-PERMISSION-REF"} with the child present give
        // false unless the base returns true.
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            // If the reference is a split key, its presence in the node never makes this return
            // true.
            if ((splitKeyList.Contains("ACCESS-PERMISSION-REF") != true))
            {
                if ((null != node.Element(node.Name.Namespace + "ACCESS-PERMISSION-REF")))
                {
                    return true;
                }
            }

            return false;
        }

        // Works on the in-memory model, with descriptors as split keys. It returns true when the
        // base finds non-split content, or when this descriptor is not a split key and holds a
        // value.
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((splitKeyList.Contains(this.AccessPermissionRef) != true))
            {
                // An unset reference is not counted as non-split content, even when its descriptor
                // is missing from splitKeyList.
                if ((this.AccessPermissionRef.Value != null))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
