using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Base class for descriptors holding mixed string content.
    /// </summary>
    [DataContract]
    public class MixedStringContentDescriptor : MixedContentDescriptor, IMixedStringContentDescriptor
    {
        /// <see cref="IListDescriptor.CreateableTypes"/>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // All the regular ones.
                foreach (ICreationDelegate item in base.CreateableTypes)
                {
                    // Keeps the sources' creation delegates and adds a plain string entry for this
                    // property.
                    yield return item;
                }

                // This one is new.
                yield return new CreationDelegateMixedContent(typeof(string), null, null, PropertyName, this);
            }
        }

        /// <summary>
        /// Always false, suppresses setting the property name for a unique constraint.
        /// </summary>
        public override bool IsMixedContent
        {
            // Returning false keeps this descriptor out of the owner's IsMixedContent source
            // lists, so TryClear's source clearing does not clear this descriptor.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates this string lies within mixed content descriptor. Always true.
        /// </summary>
        public override bool IsMixedContentDescriptor
        {
            get { return true; }
        }

        /// <summary>
        /// Indicates this string lies within mixed string content descriptor. Always true.
        /// </summary>
        public override bool IsMixedStringContentDescriptor
        {
            get { return true; }
        }

        #region String content access

        /// <summary>
        /// <see cref="IMixedStringContentDescriptor.AddStringContent(string)"/>
        /// </summary>
        /// <param name="stringContent">String with content.</param>
        public void AddStringContent(string stringContent)
        {
            // Null or empty strings are ignored without checking write access.
            if (!string.IsNullOrEmpty(stringContent))
            {
                BaseElement.EvaluateResultForException(CheckWrite());

                ((IMixedContentDescriptorInternal)this).AddContent(stringContent, this.PropertyName);
            }
        }

        /// <summary>
        /// <see cref="IMixedStringContentDescriptor.RemoveStringContent(string)"/>
        /// </summary>
        /// <param name="stringContent">String with content.</param>
        public void RemoveStringContent(string stringContent)
        {
            BaseElement.EvaluateResultForException(CheckWrite());

            ((IMixedContentDescriptorInternal)this).RemoveContent(stringContent, PropertyName);
        }

        /// <summary>
        /// <see cref="IMixedStringContentDescriptor.ClearStringContent()"/>
        /// </summary>
        public void ClearStringContent()
        {
            BaseElement.EvaluateResultForException(CheckWrite());

            ((IMixedContentDescriptorInternal)this).ClearContent(PropertyName);
        }

        /// <summary>
        /// <see cref="IMixedStringContentDescriptor.ConcateToString()"/>
        /// </summary>
        /// <returns>String with the content concatenated.</returns>
        public string ConcateToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (MixedContentElement element in GetList())
            {
                // Values are checked first, references second; each entry contributes one piece: a
                // value, a reference path, an element's AUTOSAR path, or the text.
                if (element.ValueElement != null)
                {
                    sb.Append(element.ValueElement);
                }
                else if (element.OrElement != null)
                {
                    sb.Append(element.ObjectReference.ExportInformation.Path);
                }
                else if (element.BaseElement is Referrable referrable)
                {
                    sb.Append(referrable.AUTOSARPathName);
                }
                else if (element.BaseElement is BaseElement inlineElement)
                {
                    // Other elements (emphasis and the like) contribute the text of their own
                    // mixed string contents.
                    foreach (IMixedStringContentDescriptor inner in inlineElement.Descriptors.OfType<IMixedStringContentDescriptor>())
                    {
                        sb.Append(inner.ConcateToString());
                    }
                }
                else if (element.StringElement != null)
                {
                    sb.Append(element.StringElement);
                }
            }

            return sb.ToString();
        }
        #endregion
    }
}
