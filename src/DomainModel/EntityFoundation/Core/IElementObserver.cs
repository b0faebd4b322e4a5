namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
   /// <summary>
   /// Marker interface. An observer takes part only through the derived interfaces it implements
   /// (see Common.cs).
   /// </summary>
   public interface IElementObserver
   {
   }
}
