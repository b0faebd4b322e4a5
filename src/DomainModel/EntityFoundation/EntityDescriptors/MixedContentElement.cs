using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// An element holding one element of a mixed content list or property.
    /// </summary>
    [DataContract(IsReference = false)]
    public class MixedContentElement : IMixedContentElement, IEntityId, IAmAChild, IAmCloneableWithPrototol
    {
        /// <summary>
        /// Deprecated: Use <see cref="IEntityId.Uuid"/> instead.
        ///
        /// Universal unique id, must be in "registry format".
        /// </summary>
        [Obsolete]
        public Guid SdId
        {
            get
            {
                // Always Guid.Empty, so this cannot tell elements apart.
                return Guid.Empty;
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.BaseElement"/>
        /// </summary>
        public IBaseElement BaseElement
        {
            get
            {
                return baseElement;
            }

            private set
            {
                baseElement = (BaseElement)value;
            }
        }

        /// <summary>
        /// Internal direct access to the element
        /// </summary>
        internal AutosarReference OrElement
        {
            get
            {
                return orElement;
            }

            private set
            {
                orElement = value;
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.ObjectReference"/>
        /// </summary>
        public ObjectReferenceState ObjectReference
        {
            get
            {
                // The reference state represents the value of an object reference at a certain point within the mixed content.
                return OrElement?.ReferenceState ?? ObjectReferenceState.Empty;
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.ValueElement"/>
        /// </summary>
        public ValueType ValueElement
        {
            get
            {
                // valueElement is stored as object for serialization; the cast only retypes the
                // stored value.
                return (ValueType)valueElement;
            }

            private set
            {
                valueElement = value;
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.ArAttribute"/>
        /// </summary>
        public string ArAttribute
        {
            get
            {
                return arAttribute;
            }

            private set
            {
                arAttribute = value;
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.XmlElementName"/>
        /// </summary>
        public string XmlElementName()
        {
            // XML element name in kebab case.
            StringBuilder sb = new();

            // Last character was upper case.
            bool lastCharUpperCase = false;

            // Last character was digit.
            bool lastCharDigit = false;
            // Example: "fooBar2Baz" becomes "FOO-BAR-2-BAZ". In a run of capitals, every second
            // one gets a hyphen before it: "ABC" becomes "AB-C". A run of digits gets one hyphen
            // before it: "x12" becomes "X-12".
            foreach (char c in ArAttribute)
            {
                // Add '-' before upper case char in following situations:
                // "fooBar" --> upper case after lower case --> "foo-Bar"
                // "FooBar" --> no separator at the beginning --> "Foo-Bar"
                if (char.IsUpper(c))
                {
                    // Clearing the flag here is what makes a hyphen appear again at the next
                    // capital in a run.
                    if (lastCharUpperCase)
                    {
                        // Following an upper case char - don't insert a hypen.
                        lastCharUpperCase = false;
                    }
                    else
                    {
                        // Beginning of name - don't insert a hypen.
                        if (sb.Length != 0)
                        {
                            sb.Append("-");
                        }

                        // Now following an upper case character.
                        lastCharUpperCase = true;
                    }
                }
                else
                {
                    lastCharUpperCase = false;
                }

                if (char.IsDigit(c))
                {
                    if (!lastCharDigit)
                    {
                        // No sequence of digits, starts one now - there needs to be a sperator then.
                        if (sb.Length != 0)
                        {
                            sb.Append("-");
                        }

                        lastCharDigit = true;
                    }
                }
                else
                {
                    lastCharDigit = false;
                }

                // The XML element is always upper case.
                sb.Append(char.ToUpperInvariant(c));
            }

            return sb.ToString();
        }

        /// <summary>
        /// <see cref="IMixedContentElement.StringElement"/>
        /// </summary>
        public string StringElement
        {
            get
            {
                return stringElement;
            }

            private set
            {
                stringElement = value;
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.Content"/>
        /// </summary>
        public object Content
        {
            get
            {
                // The checks run in a fixed order and exactly one field is set by the setter. A
                // stored boxed value comes last, so it is returned when every other field is null.
                if (BaseElement != null)
                {
                    return BaseElement;
                }
                else if (OrElement != null)
                {
                    return OrElement;
                }
                else if (StringElement != null)
                {
                    return StringElement;
                }
                else
                {
                    return ValueElement;
                }
            }

            set
            {
                // A reference state is a snapshot; an entry must hold the live AutosarReference.
                if (value is ObjectReferenceState)
                {
                    throw new ArgumentException("ObjectReferenceState is not allowed; must be AutosarReference.", "value");
                } 
                else if (value is ValueType valueElement)
                {
                    // Every other field is cleared so that exactly one kind of content is held.
                    ValueElement = valueElement;
                    OrElement = null;
                    BaseElement = null;
                    StringElement = null;
                }
                else if (value is AutosarReference reference)
                {
                    ValueElement = null;
                    OrElement = reference;
                    BaseElement = null;
                    StringElement = null;
                }
                else if (value is BaseElement baseElement)
                {
                    ValueElement = null;
                    OrElement = null;
                    BaseElement = baseElement;
                    StringElement = null;
                }
                else if (value is string stringElement)
                {
                    ValueElement = null;
                    OrElement = null;
                    BaseElement = null;
                    StringElement = stringElement;
                }
                else
                {
                    throw new ArgumentException("Has to be a string, ValueType, BaseElement or AutosarReference.", "value");
                }
            }
        }
        /// <summary>
        /// <see cref="IAmAChild.Owner"/>
        /// </summary>
        public IBaseElement Owner
        {
            get { return owner; }
        }

        /// <summary>
        /// <see cref="IAmAChild.TrySetOwner"/>
        /// </summary>
        public ElementCheckResult TrySetOwner(BaseElement value)
        {
            // The owner is replaced without checks and the result is always empty.
            owner = value;
            return ElementCheckResult.Empty;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BaseElement baseElement;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private AutosarReference orElement;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private object valueElement;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private string arAttribute;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private string stringElement;

        /// <summary>
        /// Order near int.MaxValue makes the owner serialize after the content fields.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 1)]
        private IBaseElement owner;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">Element owning the mixed content list.</param>
        /// <param name="content">The content of the mixed content element.</param>
        /// <param name="arAttribute">Attribute in the owner's structure projection holding the wrapped content.</param>
        /// <exception cref="ArgumentNullException"><paramref name="content"/> is null </exception>
        public MixedContentElement(IBaseElement owner, object content, string arAttribute)
        {
            // A null content is rejected here; the Content setter would otherwise throw a less
            // specific exception.
            DoAssert.IfArgumentNull(content, nameof(content));

            // The owner must be a BaseElement or null, otherwise the cast throws.
            this.owner = (BaseElement)owner;

            this.Content = content;
            this.ArAttribute = arAttribute;
        }

        /// <summary>
        /// <see cref="IMixedContentElement.DeleteContent"/>
        /// </summary>
        public void DeleteContent()
        {
            BaseElement realOwner = (BaseElement)Owner;
            DomainClassInfo dci = realOwner.ClassInfo;

            // Removes the entry through its source descriptor so that descriptor, not this
            // wrapper, handles the removal.
            if (OrElement != null)
            {
                IARListDescriptor descriptor = (IARListDescriptor)dci.GetDescriptorForReference(OrElement, realOwner);
                descriptor.TryRemove(ObjectReference);
            }
            else if (BaseElement != null)
            {
                IListDescriptor descriptor = (IListDescriptor)dci.GetDescriptorForElement(BaseElement, realOwner);
                descriptor.Remove(BaseElement);
            }
            else if (StringElement != null)
            {
                // "MixedContent" marks strings added directly to the mixed list; any other
                // attribute names a primitive list.
                if (ArAttribute.Equals("MixedContent"))
                {
                    // The first mixed-content descriptor of the owner is used; with several, the
                    // others are not searched.
                    var descriptor = dci.GetMixedContentDescriptors(realOwner).First();
                    ((IMixedContentDescriptorInternal)descriptor).RemoveContent(StringElement, "MixedContent");
                }
                else
                {
                    var descriptor = dci.GetPrimitiveDescriptors(realOwner).First(item => Equals(item.PropertyName, ArAttribute));
                    ((IListDescriptor)descriptor).Remove(StringElement);
                }
            }
            else
            {
                // A value is removed from the primitive list whose property name matches the
                // attribute; First throws if none does.
                var descriptor = dci.GetPrimitiveDescriptors(realOwner).First(item => Equals(item.PropertyName, ArAttribute));
                ((IListDescriptor)descriptor).Remove(ValueElement);
            }
        }

        /// <summary>
        /// <see cref="IMixedContentElement.DeepCopyElement"/>
        /// </summary>
        public T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            MixedContentElement newElement = null;

            // References and elements are copied only when the copy protocol maps them; otherwise
            // the result is null, and callers must expect that.
            if (BaseElement != null || OrElement != null)
            {
                if (copyProtocol.Contains(Content))
                {
                    newElement = new MixedContentElement(newOwner, copyProtocol[Content], ArAttribute);
                }
            }
            else 
            {
                // Strings and values are shared, not copied, since they are immutable or boxed
                // copies.
                newElement = new MixedContentElement(newOwner, Content, ArAttribute);
            }

            return (T)(object)newElement;
        }
    }
}
