/*
 * Models a short name fragment with four optional string properties. Fragment is a checked
 * identifier, and BLUEPRINT-VALUE and NAME-PATTERN are attributes that travel with it in XML. Each
 * property is a lazily built descriptor tied to a shared static descriptor, and the XML and split
 * methods reach them only through those getters. ReadFromXml accepts the two attributes both on
 * the node itself and on its FRAGMENT child, while WriteToXml writes them only on FRAGMENT. Split
 * handling tracks only Role and Fragment; the two attribute properties follow Fragment when
 * writing and are neither cleared nor counted by the split methods.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Represents entity-class <see cref="IShortNameFragment"/>.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 969)]
    public class ShortNameFragment : ARObject, IShortNameFragment
    {
        #region Property management fields

        /// <summary>
        /// Metadata for property <see cref="FragmentBlueprintValue"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> fragmentBlueprintValueDescriptor;

        /// <summary>
        /// Metadata for property <see cref="FragmentNamePattern"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> fragmentNamePatternDescriptor;

        /// <summary>
        /// Metadata for property <see cref="Role"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> roleDescriptor;

        /// <summary>
        /// Metadata for property <see cref="Fragment"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> fragmentDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortNameFragment" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ShortNameFragment(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortNameFragment" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/>.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ShortNameFragment(ShortNameFragment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> FragmentBlueprintValue
        {
            get
            {
                // The descriptor is created on first access, and later calls return the same
                // instance.
                fragmentBlueprintValueDescriptor = fragmentBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!fragmentBlueprintValueDescriptor.IsInitialized)
                {
                    // Binding runs only while IsInitialized is false, so repeated reads do not
                    // rebind the descriptor to this owner.
                    fragmentBlueprintValueDescriptor.Initialize(this, FragmentBlueprintValueStatic, true, false);
                }
                return fragmentBlueprintValueDescriptor;
            }            
        }

        /// <summary>
        /// Gets the static descriptor for the <see cref="FragmentBlueprintValue"/> property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FragmentBlueprintValueStatic => ShortNameFragmentStatic.FragmentBlueprintValue ?? (ShortNameFragmentStatic.FragmentBlueprintValue = new PrimitiveDescriptorStatic("FragmentBlueprintValue"));

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> FragmentNamePattern
        {
            get
            {
                // This uses the same lazy creation and one-time binding as FragmentBlueprintValue.
                fragmentNamePatternDescriptor = fragmentNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!fragmentNamePatternDescriptor.IsInitialized)
                {
                    fragmentNamePatternDescriptor.Initialize(this, FragmentNamePatternStatic, true, false);
                }
                return fragmentNamePatternDescriptor;
            }            
        }

        /// <summary>
        /// Gets the static descriptor for the <see cref="FragmentNamePattern"/> property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FragmentNamePatternStatic => ShortNameFragmentStatic.FragmentNamePattern ?? (ShortNameFragmentStatic.FragmentNamePattern = new PrimitiveDescriptorStatic("FragmentNamePattern"));

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                // This uses the same lazy pattern, but Role is bound with different flag values
                // than the two attribute properties.
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, true);
                }
                return roleDescriptor;
            }            
        }

        /// <summary>
        /// Gets the static descriptor for the <see cref="Role"/> property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleStatic => ShortNameFragmentStatic.Role ?? (ShortNameFragmentStatic.Role = new PrimitiveDescriptorStatic("Role"));

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Fragment
        {
            get
            {
                fragmentDescriptor = fragmentDescriptor ?? new PrimitiveDescriptor<string>();
                if (!fragmentDescriptor.IsInitialized)
                {
                    // Fragment gets a validator. The value must satisfy the identifier pattern, a
                    // letter followed by letters, digits or underscores, with the whole group
                    // optional. It must also be shorter than
                    // ElementNameHelper.cIdentifierMaximumLength. Example: "Can_1" fits the
                    // pattern, while "1Can" does not start with a letter.
                    fragmentDescriptor.Initialize(this, FragmentStatic, true, true, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength));
                }
                return fragmentDescriptor;
            }            
        }

        /// <summary>
        /// Gets the static descriptor for the <see cref="Fragment"/> property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FragmentStatic => ShortNameFragmentStatic.Fragment ?? (ShortNameFragmentStatic.Fragment = new PrimitiveDescriptorStatic("Fragment"));

        #endregion

        #region Clone methods

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy is built through the protected copy constructor with the given owner and
            // copy protocol.
            return new ShortNameFragment(this, newOwner, copyProtocol);
        }

        #endregion

        #region Xml methods

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Base content is read first, and atElement continues to advance by reference.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XAttribute attribute;
            // Attributes on the node itself are read first, so a later FRAGMENT child can
            // overwrite them.
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) is object)
            {
                FragmentBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                // When clearNonSplits is false, a missing attribute leaves the current value
                // untouched.
                FragmentBlueprintValue.Set(null);
            }
            if ((attribute = node.Attribute("NAME-PATTERN")) is object)
            {
                FragmentNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                FragmentNamePattern.Set(null);
            }
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "ROLE")) is object)
            {
                // Empty element text is stored as null, so after reading with clearNonSplits true
                // an empty ROLE and a missing one look the same.
                Role.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Role.Set((string)null);
            }
            // FRAGMENT is read after the node's attributes, so its own BLUEPRINT-VALUE and
            // NAME-PATTERN win. Example: node BLUEPRINT-VALUE="a" and FRAGMENT BLUEPRINT-VALUE="b"
            // leaves "b".
            if ((element = node.Element(node.Name.Namespace + "FRAGMENT")) is object)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) is object)
                {
                    FragmentBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    // With clearNonSplits true, a FRAGMENT lacking this attribute resets the value
                    // to null even if the node carried one.
                    FragmentBlueprintValue.Set(null);
                }
                if ((attribute = element.Attribute("NAME-PATTERN")) is object)
                {
                    FragmentNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    FragmentNamePattern.Set(null);
                }
                // The element text becomes Fragment, with empty text mapped to null as for ROLE.
                Fragment.Set(element.Value == string.Empty ? null : element.Value);
            }
            else
            {
                // Without a FRAGMENT element, Fragment is cleared only when clearNonSplits is
                // true, and the two attribute values read from the node stay as they are.
                if (clearNonSplits)
                {
                    Fragment.Set((string)null);
                }
            }
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Base output comes first, then ROLE, then FRAGMENT.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            // Role is emitted only when it is non-empty and either all non-splits are written or
            // Role's descriptor is in splitKeyList.
            if (!string.IsNullOrEmpty(Role.Value))
            {
                if (writeNonSplits || (splitKeyList is object && splitKeyList.Contains(Role)))
                {
                    writer.WriteElementString("ROLE", Role.Value);
                }
            }
            // Both attribute values are gated by Fragment's split key, not their own, so they are
            // written only together with FRAGMENT.
            if (writeNonSplits || (splitKeyList is object && splitKeyList.Contains(Fragment)))
            {
                // If either attribute is non-empty, FRAGMENT is written as a full element so that
                // the attributes can be attached.
                if (!string.IsNullOrEmpty(FragmentBlueprintValue.Value) || !string.IsNullOrEmpty(FragmentNamePattern.Value))
                {
                    // The helper decides from Fragment, the identifier pattern and the two
                    // attribute descriptors whether the element is written; when it refuses,
                    // nothing is written for FRAGMENT.
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Fragment, "[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { FragmentBlueprintValue, FragmentNamePattern }))
                    {
                        writer.WriteStartElement("FRAGMENT");
                        if (!string.IsNullOrEmpty(FragmentBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", FragmentBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(FragmentNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", FragmentNamePattern.Value);
                        }
                        // WriteString with a null Fragment writes no text, which leaves an element
                        // that carries only attributes.
                        writer.WriteString(Fragment.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(Fragment.Value))
                {
                    // When neither attribute is set, a plain element is written only for a
                    // non-empty Fragment.
                    writer.WriteElementString("FRAGMENT", Fragment.Value);
                }
            }
        }

        #endregion

        #region Split related methods

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // splitKeyList must not be null. Role and Fragment are cleared when their descriptors
            // are not listed, while the two attribute properties are left as they are.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Role))
            {
                Role.Set(null);
            }
            if (!splitKeyList.Contains(Fragment))
            {
                Fragment.Set(null);
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // The keys are XML tag names, and only ROLE and FRAGMENT are checked, so attributes on
            // the node alone never count as non-split content. Example: with {"ROLE"} and a
            // FRAGMENT child, the result is true.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("ROLE") && node.Element(node.Name.Namespace + "ROLE") is object)
            {
                return true;
            }
            if (!splitKeyList.Contains("FRAGMENT") && node.Element(node.Name.Namespace + "FRAGMENT") is object)
            {
                return true;
            }
            return false;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // In memory, Role or Fragment counts when its descriptor is unlisted and its value is
            // non-null. An empty string still counts, since only null is excluded.
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(Role) && Role.Value is object)
            {
                return true;
            }
            if (!splitKeyList.Contains(Fragment) && Fragment.Value is object)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
