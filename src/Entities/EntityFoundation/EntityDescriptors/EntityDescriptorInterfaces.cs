/*
 * Internal descriptor contracts. One lists, checks and removes child elements. One does the same
 * for object-reference children, where RemoveORef reports success as a bool. Two more raise
 * collection or property change notifications.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using System.Collections;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
   internal interface IInternalElementDescriptor
   {
      IEnumerable<IBaseElement> GetChildren();
      void RemoveChild(BaseElement element);
      bool ContainsElement(IBaseElement element);
   }

   internal interface IInternalORefDescriptor
   {
      IEnumerable<ObjectReference> GetORefChildren();
      bool ContainsORef(ObjectReference oref);
      bool RemoveORef(ObjectReference element);
   }

   internal interface ICollectionChangeDescriptor
   {
      void NotifyCollectionChanged(NotifyCollectionChangedEventArgs e);
   }

   internal interface IPropertyChangeDescriptor
   {
      void NotifyPropertyChanged();
   }
}
