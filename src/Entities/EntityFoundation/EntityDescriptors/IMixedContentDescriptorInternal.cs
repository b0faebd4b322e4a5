/*
 * Internal contract to add, remove or clear untyped content entries, each grouped under the name
 * of the property it belongs to.
 */
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
   internal interface IMixedContentDescriptorInternal
   {
      void AddContent(object content, string propertyName);

      void RemoveContent(object content, string propertyName);

      void ClearContent(string propertyName);
   }
} 
