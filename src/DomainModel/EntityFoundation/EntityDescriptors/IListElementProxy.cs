using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
   //! Interface used by the layer abstraction. Do not implement for your own domain model types!
   public interface IListElementProxy
   {
      /// <summary>
      /// The element a dialog should show for this list entry.
      /// </summary>
      IBaseElement ElementForDialog { get; }
   }

   //! Interface used by the layer abstraction. Do not implement for your own domain model types!
   public interface IListElementProxy<out TListItemInterface> : IListElementProxy
   {
      /// <summary>
      /// The covariant out parameter lets a proxy of a derived item type be used where a base item
      /// type is expected.
      /// </summary>
      TListItemInterface Element { get; }
   }
} 
