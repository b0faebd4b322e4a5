/*
 * Defines a one-member copy mode enum and a short-backed enum with two synchronization relevance
 * values.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
   public enum CopyKind
   {
      DeepCopy = 0
   }

   public enum SynchronizationRelevanceKind : short
   {
      UpdateCounter = 0,
      DontUpdateCounter = 1
   }
}
