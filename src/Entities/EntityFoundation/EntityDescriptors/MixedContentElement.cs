namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// SD3 Entity API:
    /// Class abstracts SD3 mixed content object. Mixed content objects happen when many elements of the same type exists within an element structure. This 
    /// 'mixed' content may be stored in one ore more sub-elements of arbitrary type. Mixed content objects need to hold a type-safe, distinguishable content 
    /// which is stored in the MixedContentElements. Iterate the MixedContentElements to access the mixed content.
    /// 
    /// GLOBAL SD3 Entity API:
    /// This is a facade class
    /// </summary>    
    [Telerik.OpenAccess.Persistent(IdentityField = "sdId", VersionField = "version")]
    public class MixedContentElement : IMixedContentElement, IEntityId, IAmAChild
    {
        #region Fields and Properties

        /// <summary>
        /// SD3 Entity API:
        /// Gets the current version of this entity. Each committed new transaction increments this field.
        /// GLOBAL SD3 Entity API:
        /// </summary>
        [ManuallyMappedField]
        private int version;

        /// <summary>
        /// SD3 Entity API:
        /// Gets the current version of this entity. Each committed new transaction increments this field.
        /// GLOBAL SD3 Entity API:
        /// </summary>
        public int Version
        {
            get { return this.version; }
        }

        /// <summary>
        /// SD3 Entity API:
        /// Gets the unique ID of this entity.
        /// GLOBAL SD3 Entity API:
        /// </summary>
        [ManuallyMappedField]
        private Guid sdId;

        /// <summary>
        /// SD3 Entity API:
        /// Gets the unique ID of this entity.
        /// GLOBAL SD3 Entity API:
        /// </summary>
        public Guid SdId
        {
            get { return this.sdId; }
        }

        private IBaseElement baseElement;

        /// <summary>
        /// SD3 Entity API:
        /// BaseElement containing the mixed content
        /// GLOBAL SD3 Entity API:
        /// </summary>
        public IBaseElement BaseElement
        {
            get { return this.baseElement; }
            
            // Set only by the constructor when the content is a BaseElement. This is the nested
            // element, not the owner.
            internal set { this.baseElement = value; }
        }

        private bool toDelete;

        /// <summary>
        /// SD3 Entity API:
        /// Gets a bool value representing the deletion state of the elements contained by a list.
        /// GLOBAL SD3 Entity API:
        /// </summary>
        public bool ToDelete
        {
            get { return this.toDelete; }
        }
        
        private ObjectReference orElement;

        /// <summary>
        /// SD3 Entity API:
        /// Gets/Sets Either <see langword="null"/> OR the <see cref="ObjectReference"/>, where <see cref="ObjectReference.BaseElement"/> could either be 
        /// <value>null</value> or an <see cref="BaseElement"/> object.
        /// GLOBAL SD3 Entity API:
        /// </summary>
        internal ObjectReference OrElement
        {
            get { return this.orElement; }
            // Only one content field should be non-null, because Content and DeleteContent pick
            // the first non-null one in a fixed order.
            set { this.orElement = value; }
        }

        /// <summary>
        /// Direct access to the <see cref="ObjectReferenceState"/> maintained by porsonality of this <see cref="MixedContentElement"/> in the 
        /// <see cref="OrElement"/>
        /// </summary>
        public ObjectReferenceState ObjectReference
        {
            get
            {
                // Without a reference, the state is Empty rather than null, so callers need no
                // null check.
                if (this.OrElement != null)
                {
                    return this.OrElement.ReferenceState;
                }

                return ObjectReferenceState.Empty;
            }
        }

        /// <summary>
        /// SD3 Entity API:
        /// Gets/Sets maximal one occurrence of <see cref="ValueElement"/> of <see cref="ValueType"/>
        /// GLOBAL SD3 Entity API:
        /// </summary>
        public ValueType ValueElement 
        {
            // The cast fails only if a non-ValueType object was stored. The public constructor
            // allows only ValueType here.
            get { return (ValueType)this.valueElement; }
            internal set { this.valueElement = value; }
        }
        
        [ManuallyMappedField]
        private object valueElement;

        /// <summary>
        /// SD3 Entity API:
        /// Gets/Sets maximal one occurrence of <see cref="ValueElement"/> of <see cref="string"/>
        /// GLOBAL SD3 Entity API:
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarCharMax)]
        private string stringElement;

        /// <summary>
        /// SD3 Entity API:
        /// Gets/Sets maximal one occurrence of <see cref="ValueElement"/> of <see cref="string"/>
        /// GLOBAL SD3 Entity API:
        /// </summary>
        public string StringElement
        {
            get { return this.stringElement; }
            internal set { this.stringElement = value; }
        }

        private string arAttribute;

        /// <summary>
        /// SD3 Entity API:
        /// Gets/Sets the name of the <see cref="Owner"/>'s attribute, where this value comes from
        /// </summary>
        public string ArAttribute
        {
            get { return this.arAttribute; }
            internal set { this.arAttribute = value; }
        }

        /// <summary>
        /// Produces an XsdId of tag names from a property name.
        /// </summary>
        /// <returns>An XsdId version of the string.</returns>
        public string XmlElementName()
        {
            // Builds an upper-case, hyphen-separated tag from ArAttribute, for example "ShortName"
            // becomes "SHORT-NAME" and "Port2" becomes "PORT-2". A null ArAttribute makes the loop
            // throw.
            string xsdTagName = string.Empty;
            bool wasCapital = false;
            bool wasNumber = false;
            foreach (char item in this.ArAttribute)
            {
                // A hyphen goes before an upper-case letter only if the previous character was not
                // a capital that opened a new part. So "ABC" becomes "AB-C": B resets the flag and
                // C starts a new part.
                if (char.IsUpper(item))
                {
                    if (wasCapital == false)
                    {
                        // No hyphen before the first character, so the tag never starts with "-".
                        if (string.IsNullOrEmpty(xsdTagName) == false)
                        {
                            xsdTagName += "-";
                        }

                        wasCapital = true;
                    }
                    else
                    {
                        wasCapital = false;
                    }
                }
                else
                {
                    wasCapital = false;
                }

                // A run of digits is treated as one part, so "Port12" becomes "PORT-12", not
                // "PORT-1-2".
                if (char.IsDigit(item))
                {
                    if (!wasNumber)
                    {
                        if (!string.IsNullOrEmpty(xsdTagName))
                        {
                            xsdTagName += "-";
                        }

                        wasNumber = true;
                    }
                }
                else
                {
                    wasNumber = false;
                }

                // ToUpperInvariant keeps the tag the same under every culture.
                xsdTagName += char.ToUpperInvariant(item);
            }

            return xsdTagName;
        }

        /// <summary>
        /// Returns either one of the possible types stored in arbitrary type 'object'
        /// </summary>
        internal object Content
        {
            get
            {
                // Checks run in a fixed order: element, reference, text, then value. The
                // constructor fills only one of these, but the internal setters could fill more,
                // and then the earlier one wins.
                if (this.BaseElement != null)
                {
                    return this.BaseElement;
                }

                if (this.OrElement != null)
                {
                    return this.OrElement;
                }

                if (this.StringElement != null)
                {
                    return this.StringElement;
                }

                // Gives null when no value was stored, because ValueElement casts a null field to
                // null.
                return this.ValueElement;
            }
        }

        private IBaseElement owner;

        /// <summary>
        /// SD3 Entity API:
        /// Determines the Owner of this element
        /// </summary>
        [UncheckedGetter]
        public BaseElement Owner
        {
            // The stored owner is cast to BaseElement. TrySetOwner accepts only BaseElement, so
            // the cast holds for owners set through it or the constructor.
            get { return (BaseElement)this.owner; }
        }   
   
        /// <summary>
        /// SD3 Entity API:
        /// Sets the owner of an IAmAChild and returns a CheckResult if the operation is a success or a failure
        /// GLOBAL SD3 Entity API:
        /// </summary>
        /// <param name="value">The new owner</param>
        /// <returns>Returns ElementCheckResult.Empty if Check has no errors</returns>
        public ElementCheckResult TrySetOwner(BaseElement value)
        {
            // Any owner is accepted, including null, and the result is always Empty.
            this.owner = value;
            return ElementCheckResult.Empty;
        }
        
        #endregion        

        /// <summary>
        /// Created to utilize ORM operations
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private MixedContentElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MixedContentElement" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="content">The content.</param>
        /// <param name="arAttribute">The ar attribute.</param>
        /// <exception cref="System.ArgumentException">content;Has to be a string, ValueType, BaseElement or ObjectReference.</exception>
        public MixedContentElement(BaseElement owner, object content, string arAttribute)
        {
            // Only content is checked for null. Owner may be null, but DeleteContent needs it.
            DoAssert.IfArgumentNull(content, "content");
            this.owner = owner;

            // Strings are not ValueType, so text reaches the string branch. Anything that is not
            // one of the four kinds is rejected below.
            if (content is ValueType)
            {
                this.ValueElement = (ValueType)content;
            }
            else if (content is ObjectReference)
            {
                this.OrElement = (ObjectReference)content;
            }
            else if (content is BaseElement)
            {
                this.BaseElement = (BaseElement)content;
            }
            else if (content is string)
            {
                this.StringElement = (string)content;
            }
            else
            {
                throw new ArgumentException("Has to be a string, ValueType, BaseElement or ObjectReference.", "content");
            }

            // ArAttribute is stored for every kind of content. DeleteContent and XmlElementName
            // read it later.
            this.ArAttribute = arAttribute;
        }

        /// <summary>
        /// Deletes the content.
        /// </summary>
        public void DeleteContent()
        {
            // Removal goes through the owner's descriptor, so the owner's lists stay consistent.
            // This object's own fields are not cleared.
            if (this.OrElement != null)
            {
                ((IORListDescriptor)this.Owner.ClassInfo.GetDescriptorForORef(this.OrElement, this.Owner)).TryRemove(this.ObjectReference);
            }
            else if (this.BaseElement != null)
            {
                ((IListDescriptor)this.Owner.ClassInfo.GetDescriptorForElement((BaseElement)this.BaseElement, this.Owner)).Remove(this.BaseElement);
            }
            else if (this.StringElement != null)
            {
                // Text under "MixedContent" belongs to the first mixed content descriptor of the
                // owner. Other text sits in a primitive list descriptor whose PropertyName equals
                // ArAttribute. If no descriptor matches, First throws InvalidOperationException.
                if (this.ArAttribute.Equals("MixedContent"))
                {
                    ((IMixedContentDescriptorInternal)(this.Owner.ClassInfo.GetMixedContentDescriptors(this.Owner).First())).RemoveContent(this.StringElement, "MixedContent");
                }
                else
                {
                    ((IListDescriptor)(IPrimitiveListDescriptor)this.Owner.ClassInfo.GetPrimitiveDescriptors(this.Owner).Where(item => object.Equals(item.PropertyName, this.ArAttribute)).First()).Remove(this.StringElement);
                }
            }
            else
            {
                ((IListDescriptor)(IPrimitiveListDescriptor)this.Owner.ClassInfo.GetPrimitiveDescriptors(this.Owner).Where(item => object.Equals(item.PropertyName, this.ArAttribute)).First()).Remove(this.ValueElement);
            }
        }
    }
}
