using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using Telerik.OpenAccess.Metadata;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Descriptor for a property whose entries mix plain strings with element references.
    /// </summary>
    public class MixedStringContentDescriptor : MixedContentDescriptor, IMixedStringContentDescriptor
    {
        public override bool IsMixedContentDescriptor
        {
            get { return true; }
        }

        public override bool IsMixedStringContentDescriptor
        {
            get { return true; }
        }

        public override bool IsMixedContent
        {
            get
            {
                // This reports false, while both descriptor flags above report true.
                return false;
            }
        }

        public MixedStringContentDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<MixedContentElement>> mixedListGetter,
            bool isVisible = false)
            : base(propertyName, owner, mixedListGetter, isVisible)
        {
        }

        /// <summary>
        /// Add a new string to the mixed list. Empty strings will be ignored automatically.
        /// </summary>
        public void AddStringContent(string stringContent)
        {
            // Null and empty strings never reach the list, so this method adds no empty text
            // entries.
            if (!string.IsNullOrEmpty(stringContent))
                (this as IMixedContentDescriptorInternal).AddContent(stringContent, this.PropertyName);
        }

        /// <summary>
        /// Removes a given string (multiple ones) from the mixedList
        /// </summary>
        public void RemoveStringContent(string stringContent)
        {
            (this as IMixedContentDescriptorInternal).RemoveContent(stringContent, this.PropertyName);
        }

        /// <summary>
        /// Clear the list.
        /// </summary>
        public void ClearStringContent()
        {
            (this as IMixedContentDescriptorInternal).ClearContent(this.PropertyName);
        }

        /// <summary>
        /// Concates the values of the different list entries to a single string
        /// </summary>
        public string ConcateToString()
        {
            // With no content entries the result is an empty string, not null.
            StringBuilder returnString = new StringBuilder("");

            foreach (MixedContentElement item in this.Content)
            {
                // Each entry contributes only its first non-null member, checked in this order:
                // value, or-element, base element, then string. An entry with all four null adds
                // nothing.
                if (item.ValueElement != null)
                {
                    returnString.Append(item.ValueElement);
                    continue;
                }
                if (item.OrElement != null) //orelements are for non auto resolvable references. There is no type descriptor for them
                {
                    // For an or-element the appended text is the export path of the entry's object
                    // reference, not the or-element itself.
                    returnString.Append(item.ObjectReference.ExportInformation.Path);
                    continue;
                }
                if (item.BaseElement != null)
                {
                    // A referenced base element is written as its AUTOSAR path name, so it appears
                    // in the result as its path.
                    returnString.Append((item.BaseElement as Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable).AUTOSARPathName);
                    continue;
                }
                if (item.StringElement != null)
                {
                    returnString.Append(item.StringElement);
                    continue;
                }
            }
            return returnString.ToString();
        }
    }
}
