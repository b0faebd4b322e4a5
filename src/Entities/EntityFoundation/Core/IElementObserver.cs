/*
 * Observer contracts for entities. An observable registers and unregisters observers, and
 * IElementObserver is an empty marker from which three callback interfaces derive. These cover
 * collection changes with action and item, property changes by name, and deletion of an element.
 */
using System.Collections.Specialized;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
   public interface IElementObservable
   {
      void RegisterObserver(IElementObserver observer);
      void UnregisterObserver(IElementObserver observer);
   }

   public interface IElementObserver
   {
   }

   public interface ICollectionObserver : IElementObserver
   {
      void NotifyEntityCollectionChanged(BaseElement sender, string propertyName, NotifyCollectionChangedAction action, object item);
   }

   public interface IPropertyObserver : IElementObserver
   {
      void NotifyEntityPropertyChanged(BaseElement sender, string propertyName);
   }

   public interface IDeletionObserver : IElementObserver
   {
      void NotifyElementDeleted(BaseElement deletedElement);
   }
}
