/*
 * Small capability interfaces for entities. They cover an owner with a setter that returns an
 * ElementCheckResult instead of assigning blindly, deep copying through an ICopyProtocol, a
 * deleted flag, read-only keyed member lookup with prefixed name generation, and a plain import
 * text property.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
   public interface IAmAChild
   {
      BaseElement Owner { get; }
      ElementCheckResult TrySetOwner(BaseElement value);
   }

   public interface IAmCloneableWithPrototol
   {
      T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol);
   }

   public interface IMayBeDeleted
   {
      bool IsDeleted { get; }
   }

   public interface IReadOnlyOwnedMembersDictionary<TKey, TValue>
   {
      string GenerateValidNameWithPrefix(string Prefix);
      int Count { get; }
      bool ContainsKey(TKey key);
      bool ContainsValue(TValue value);
      TValue this[TKey index] { get; }
   }

   public interface IStorePlainImportData
   {
      string PlainImportData { get; set; }
   }
}
