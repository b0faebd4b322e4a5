/*
 * Two interfaces expose pool-specific entry points: for elements, setting the deleted flag,
 * raising a property change and internal deletion; for object references, two deletion
 * notifications.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
   public interface IBaseElementForPool
   {
      void SetIsDeletedForPool(bool value);

      void CallNotifyPropertyChangedForPool(string propertyName);

      void CallInternalDeleteForPool();
   }

   public interface IObjectReferenceForPool
   {
      void CallTargetNotifyDeletedForPool();

      void CallNotifyReferenceDeletedForPool();
   }
} 
