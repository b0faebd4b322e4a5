#pragma warning disable
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Xml;
    using System.Xml.Linq;


    /// <summary>
    /// Describes the build actions' I/O.
    /// </summary>
    [ContextID(101, 100, 956)]
    [DataContract(IsReference = true)]
    public class BuildActionIoElement : ARObject, IBuildActionIoElement
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<System.String> roleBlueprintValueDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<System.String> roleNamePatternDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> categoryDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = System.Int32.MaxValue - 3)]
        private ARPropertyDescriptor<IEcucDefinitionRef> ecucDefinitionRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IBuildEngineeringObject, BuildEngineeringObject> engineeringObjectDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IForeignModelReference, ForeignModelReference> foreignModelReferenceDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> roleDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public BuildActionIoElement(BaseElement owner)
            : base(owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected BuildActionIoElement(BuildActionIoElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Blueprint value for the content of the role, if &lt;ROLE&gt; element is used.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> RoleBlueprintValue
        {
            get
            {
                roleBlueprintValueDescriptor = roleBlueprintValueDescriptor ?? new PrimitiveDescriptor<System.String>();
                if (!roleBlueprintValueDescriptor.IsInitialized)
                {
                    roleBlueprintValueDescriptor.Initialize(this, RoleBlueprintValueStatic, true, false, null);
                }

                return roleBlueprintValueDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleBlueprintValueStatic
        {
            get
            {
                return BuildActionIoElementStatic.RoleBlueprintValue ?? (BuildActionIoElementStatic.RoleBlueprintValue = new PrimitiveDescriptorStatic("RoleBlueprintValue"));
            }
        }

        /// <summary>
        /// Name pattern for the content of the role, if &lt;ROLE&gt; element is used.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> RoleNamePattern
        {
            get
            {
                roleNamePatternDescriptor = roleNamePatternDescriptor ?? new PrimitiveDescriptor<System.String>();
                if (!roleNamePatternDescriptor.IsInitialized)
                {
                    roleNamePatternDescriptor.Initialize(this, RoleNamePatternStatic, true, false, null);
                }

                return roleNamePatternDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleNamePatternStatic
        {
            get
            {
                return BuildActionIoElementStatic.RoleNamePattern ?? (BuildActionIoElementStatic.RoleNamePattern = new PrimitiveDescriptorStatic("RoleNamePattern"));
            }
        }

        /// <summary>
        /// Category (such as INPUT, OUTPUT ...) of the I/O element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!categoryDescriptor.IsInitialized)
                {
                    categoryDescriptor.Initialize(this, CategoryStatic, true, true, value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"));
                }

                return categoryDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryStatic
        {
            get
            {
                return BuildActionIoElementStatic.Category ?? (BuildActionIoElementStatic.Category = new PrimitiveDescriptorStatic("Category"));
            }
        }

        /// <summary>
        /// Special data groups.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISdg> Sdgs
        {
            get
            {
                sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
                if (!sdgsDescriptor.IsInitialized)
                {
                    sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this), true, 0, 255, false, null, null, null, null);
                }

                return sdgsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdgsStatic
        {
            get
            {
                return BuildActionIoElementStatic.Sdgs ?? (BuildActionIoElementStatic.Sdgs = new ListDescriptorStatic("Sdgs"));
            }
        }

        /// <summary>
        /// Reference to the ECU configuration definition contained in the ECU configuration description. This reference helps users of a device driver to find the necessary configuration information in the ECU configuration description stored on the ECU.
        /// This is needed if ECU-C-DESCRIPTION references are used.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IEcucDefinitionRef> EcucDefinitionRef
        {
            get
            {
                ecucDefinitionRefDescriptor = ecucDefinitionRefDescriptor ?? new ARPropertyDescriptor<IEcucDefinitionRef>();
                if (!ecucDefinitionRefDescriptor.IsInitialized)
                {
                    ecucDefinitionRefDescriptor.Initialize(this, EcucDefinitionRefStatic, true, false, false, false, null, null);
                    EcucDefinitionRefCustomDescriptor(ecucDefinitionRefDescriptor);
                }

                return ecucDefinitionRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EcucDefinitionRefStatic
        {
            get
            {
                return BuildActionIoElementStatic.EcucDefinitionRef ?? (BuildActionIoElementStatic.EcucDefinitionRef = new PropertyDescriptorStatic("EcucDefinitionRef"));
            }
        }

        private void EcucDefinitionRefCustomDescriptor(ARPropertyDescriptor<IEcucDefinitionRef> descriptor)
        {
            descriptor.NeverResolve = true;
        }

        /// <summary>
        /// Reference to the corresponding engineering object in the engineering database as defined via PU1.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IBuildEngineeringObject> EngineeringObject
        {
            get
            {
                engineeringObjectDescriptor = engineeringObjectDescriptor ?? new CreateablePropertyDescriptor<IBuildEngineeringObject, BuildEngineeringObject>();
                if (!engineeringObjectDescriptor.IsInitialized)
                {
                    engineeringObjectDescriptor.Initialize(this, EngineeringObjectStatic, () => new BuildEngineeringObject(this), true, false, null, null);
                }

                return engineeringObjectDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EngineeringObjectStatic
        {
            get
            {
                return BuildActionIoElementStatic.EngineeringObject ?? (BuildActionIoElementStatic.EngineeringObject = new PropertyDescriptorStatic("EngineeringObject"));
            }
        }

        /// <summary>
        /// I/O datum referencing a property in an external model.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IForeignModelReference> ForeignModelReference
        {
            get
            {
                foreignModelReferenceDescriptor = foreignModelReferenceDescriptor ?? new CreateablePropertyDescriptor<IForeignModelReference, ForeignModelReference>();
                if (!foreignModelReferenceDescriptor.IsInitialized)
                {
                    foreignModelReferenceDescriptor.Initialize(this, ForeignModelReferenceStatic, () => new ForeignModelReference(this), true, false, null, null);
                }

                return foreignModelReferenceDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ForeignModelReferenceStatic
        {
            get
            {
                return BuildActionIoElementStatic.ForeignModelReference ?? (BuildActionIoElementStatic.ForeignModelReference = new PropertyDescriptorStatic("ForeignModelReference"));
            }
        }

        /// <summary>
        /// Role of the I/O element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength));
                }

                return roleDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleStatic
        {
            get
            {
                return BuildActionIoElementStatic.Role ?? (BuildActionIoElementStatic.Role = new PrimitiveDescriptorStatic("Role"));
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BuildActionIoElement(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int num = 0;
            XElement xElement = node.Element(node.Name.Namespace + "CATEGORY");
            if (xElement != null)
            {
                Category.Set((xElement.Value == string.Empty) ? null : xElement.Value);
            }
            else if (clearNonSplits)
            {
                Category.Set(null);
            }

            xElement = node.Element(node.Name.Namespace + "SDGS");
            if (xElement != null)
            {
                num = (clearNonSplits ? 0 : Sdgs.Count);
                foreach (XElement item in xElement.Elements(xElement.Name.Namespace + "SDG"))
                {
                    if (Sdgs.Count == num)
                    {
                        ((ARObject)Sdgs.AddNew(false)).ReadFromXml(item, ref atElement, protocol);
                    }
                    else
                    {
                        ((ARObject)Sdgs.ElementAt(num)).ReadFromXml(item, ref atElement, protocol);
                    }

                    num++;
                }
            }

            while (clearNonSplits && Sdgs.Count > num)
            {
                Sdgs.Last().Delete();
            }

            xElement = node.Element(node.Name.Namespace + "ECUC-DEFINITION-REF");
            if (xElement != null)
            {
                EcucDefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out var dest, out var baseName, out var index, out var blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && EcucDefinitionRef.Value != null)
            {
                EcucDefinitionRef.Clear();
            }

            xElement = node.Element(node.Name.Namespace + "ENGINEERING-OBJECT");
            if (xElement != null)
            {
                if (EngineeringObject.Value == null)
                {
                    EngineeringObject.SetNew(configure: false);
                }

                ((ARObject)EngineeringObject.Value).ReadFromXml(xElement, ref atElement, protocol);
            }
            else if (clearNonSplits && EngineeringObject.Value != null)
            {
                EngineeringObject.Clear();
            }

            xElement = node.Element(node.Name.Namespace + "FOREIGN-MODEL-REFERENCE");
            if (xElement != null)
            {
                if (ForeignModelReference.Value == null)
                {
                    ForeignModelReference.SetNew(configure: false);
                }

                ((ARObject)ForeignModelReference.Value).ReadFromXml(xElement, ref atElement, protocol);
            }
            else if (clearNonSplits && ForeignModelReference.Value != null)
            {
                ForeignModelReference.Clear();
            }

            xElement = node.Element(node.Name.Namespace + "ROLE");
            if (xElement != null)
            {
                XAttribute xAttribute2 = xElement.Attribute("BLUEPRINT-VALUE");
                if (xAttribute2 != null)
                {
                    RoleBlueprintValue.Set((string)xAttribute2);
                }
                else if (clearNonSplits)
                {
                    RoleBlueprintValue.Set(null);
                }

                xAttribute2 = xElement.Attribute("NAME-PATTERN");
                if (xAttribute2 != null)
                {
                    RoleNamePattern.Set((string)xAttribute2);
                }
                else if (clearNonSplits)
                {
                    RoleNamePattern.Set(null);
                }

                Role.Set((xElement.Value == string.Empty) ? null : xElement.Value);
            }
            else if (clearNonSplits)
            {
                RoleBlueprintValue.Set(null);
                RoleNamePattern.Set(null);
                Role.Set(null);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(Category.Value))
            {
                if ((writeNonSplits || splitKeyList is not null && splitKeyList.Contains(Category)))
                {
                    writer.WriteElementString("CATEGORY", Category.Value); // from element type NMTOKEN
                }
            }

            if (Sdgs.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SDGS");
                foreach (ISdg item in Sdgs)
                {
                    writer.WriteStartElement("SDG");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(EcucDefinitionRef.AUTOSARReference.ExportInformation.Path))
            {
                if ((writeNonSplits || splitKeyList is not null && splitKeyList.Contains(EcucDefinitionRef)))
                {
                    writer.WriteObjectReference(EcucDefinitionRef.AUTOSARReference, "ECUC-DEFINITION-REF");
                }
            }

            if (EngineeringObject.Value != null)
            {
                if ((writeNonSplits || splitKeyList is not null && splitKeyList.Contains(EngineeringObject)))
                {
                    writer.WriteStartElement("ENGINEERING-OBJECT");
                    EngineeringObject.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (ForeignModelReference.Value != null)
            {
                if ((writeNonSplits || splitKeyList is not null && splitKeyList.Contains(ForeignModelReference)))
                {
                    writer.WriteStartElement("FOREIGN-MODEL-REFERENCE");
                    ForeignModelReference.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if ((writeNonSplits || splitKeyList is not null && splitKeyList.Contains(Role)))
            {
                if (!string.IsNullOrEmpty(RoleBlueprintValue.Value) || !string.IsNullOrEmpty(RoleNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Role, "[a-zA-Z][a-zA-Z0-9_]*", RoleBlueprintValue, RoleNamePattern))
                    {
                        writer.WriteStartElement("ROLE");
                        if (!string.IsNullOrEmpty(RoleBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", RoleBlueprintValue.Value);
                        }

                        if (!string.IsNullOrEmpty(RoleNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", RoleNamePattern.Value);
                        }

                        writer.WriteString(Role.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(Role.Value))
                {
                    writer.WriteElementString("ROLE", Role.Value);
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(Category))
            {
                Category.Set(null);
            }

            if (!splitKeyList.Contains(Sdgs))
            {
                Sdgs.Clear();
            }

            if (!splitKeyList.Contains(EcucDefinitionRef))
            {
                EcucDefinitionRef.Clear();
            }

            if (!splitKeyList.Contains(EngineeringObject))
            {
                EngineeringObject.Clear();
            }

            if (!splitKeyList.Contains(ForeignModelReference))
            {
                ForeignModelReference.Clear();
            }

            if (!splitKeyList.Contains(Role))
            {
                RoleBlueprintValue.Set(null);
                RoleNamePattern.Set(null);
                Role.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("CATEGORY") && node.Element(node.Name.Namespace + "CATEGORY") != null) || (!splitKeyList.Contains("SDGS") && node.Element(node.Name.Namespace + "SDGS") is not null and { IsEmpty: false }) || (!splitKeyList.Contains("ECUC-DEFINITION-REF") && node.Element(node.Name.Namespace + "ECUC-DEFINITION-REF") != null) || (!splitKeyList.Contains("ENGINEERING-OBJECT") && node.Element(node.Name.Namespace + "ENGINEERING-OBJECT") != null) || (!splitKeyList.Contains("FOREIGN-MODEL-REFERENCE") && node.Element(node.Name.Namespace + "FOREIGN-MODEL-REFERENCE") != null) || (!splitKeyList.Contains("ROLE") && node.Element(node.Name.Namespace + "ROLE") != null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains(Category) && Category.Value != null) || (!splitKeyList.Contains(Sdgs) && Sdgs.Any()) || (!splitKeyList.Contains(EcucDefinitionRef) && EcucDefinitionRef.Value != null) || (!splitKeyList.Contains(EngineeringObject) && EngineeringObject.Value != null) || (!splitKeyList.Contains(ForeignModelReference) && ForeignModelReference.Value != null) || (!splitKeyList.Contains(Role) && Role.Value != null))
            {
                return true;
            }

            return false;
        }
    }
}
