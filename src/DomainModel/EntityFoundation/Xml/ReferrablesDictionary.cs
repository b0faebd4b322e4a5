using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// This dictionary is used to store the parsed information of XML files
    /// </summary>
    public class ReferrablesDictionary : Dictionary<string, List<ReferrableWithPosition>>
    {
        /// <summary>
        /// The amount of referrables
        /// </summary>
        public int ReferrableCount { get; private set; }

        /// <summary>
        /// Returns a referrable from the dictionary and sets the out parameter with the position of the requested referrable
        /// </summary>
        /// <param name="key">The short name of the referrable</param>
        /// <param name="pos">If there is a referrable, ther position is stored in this value</param>
        /// <returns>Returns the referrable if there is one</returns>
        public ARObject TryGetByKey(string key, out int pos)
        {
            // Defaults to ReferrableCount, the next free position, so a caller that finds nothing
            // gets the append position at the end of the sequence.
            pos = this.ReferrableCount;

            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            if (!ContainsKey(key))
            {
                return null;
            }

            // Several referrables can share a short name. The first one not yet touched by the XML
            // read is returned, so repeated names are matched to existing entries in their stored
            // order.
            foreach (var pair in this[key])
            {
                if (!pair.Referrable.TouchedByXmlRead)
                {
                    pos = pair.Position;
                    return pair.Referrable;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a packageable (or referrable without short name) from the dictionary and sets the out parameter with the position of the requested referrable
        /// </summary>
        /// <param name="key">The short name of the referrable</param>
        /// <param name="pos">If there is a referrable, ther position is stored in this value</param>
        /// <returns>Returns the referrable if there is one</returns>
        public ARObject TryGetPackageable(string key, out int pos)
        {
            // Defaults to the append position, as in TryGetByKey.
            pos = this.ReferrableCount;

            // A null key becomes the empty key, which is the same key AddSplittable stores for a
            // null SplitKey, so both sides agree.
            if (key == null)
            {
                key = string.Empty;
            }

            if (!ContainsKey(key))
            {
                return null;
            }

            // Unlike TryGetByKey, the TouchedByXmlRead flag is not checked, and the first entry
            // under the key is always returned.
            foreach (var pair in this[key])
            {
                pos = pair.Position;
                return pair.Referrable;
            }

            return null;
        }

        /// <summary>
        /// Removes a ISplitable from the referrables dictionary
        /// </summary>
        /// <param name="element"></param>
        public void RemoveSplittable(ISplitCarrier element)
        {
            Remove(element.SplitKey() ?? string.Empty, element);
        }

        /// <summary>
        /// Remove a IReferrable from the referrables dictionary
        /// </summary>
        /// <param name="element"></param>
        public void RemoveReferrable(IReferrable element)
        {
            Remove(element.ShortName.Value, element);
        }

        /// <summary>
        /// Remove a IARObject from the referrables dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <param name="element"></param>
        internal void Remove(string key, IARObject element)
        {
            // The indexer throws KeyNotFoundException when the key is absent, so callers must only
            // remove keys that were added.
            var item = this[key].FirstOrDefault(o => o.Referrable == element);

            if (item != null)
            {
                var removedPosition = item.Position;
                this[key].Remove(item);

                // Every entry after the removed one shifts down by one, which keeps positions
                // contiguous from 0 to ReferrableCount - 1. For example, removing position 2 out
                // of 0..4 turns 3 and 4 into 2 and 3.
                ReferrableCount--;

                this.Values.SelectMany(o => o).Where(o => o.Position > removedPosition).ToList().ForEach(o => o.MoveTo(o.Position - 1));
            }

            // This check runs even when the element was not found, so an empty list left under a
            // key is dropped as well.
            if (!this[key].Any())
            {
                Remove(key);
            }
        }

        /// <summary>
        /// Adds an IReferrable to the dictionary
        /// </summary>
        /// <param name="element"></param>
        public void AddReferrable(IReferrable element)
        {
            Add(element.ShortName.Value, element);
        }

        /// <summary>
        /// Adds an ISplitCarrier to the dictionary
        /// </summary>
        /// <param name="element"></param>
        public void AddSplittable(ISplitCarrier element)
        {
            Add(element.SplitKey() ?? string.Empty, element);
        }

        /// <summary>
        /// Adds an IARObject to the dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <param name="element"></param>
        internal void Add(string key, IARObject element)
        {

            // A new entry takes the next position, so positions follow insertion order and stay
            // unique.
            var position = ReferrableCount;

            if (ContainsKey(key))
            {
                this[key].Add(new ReferrableWithPosition(element, position));
            }
            else
            {
                this[key] = new List<ReferrableWithPosition>()
                    { new ReferrableWithPosition(element, position) };
            }

            ReferrableCount++;
        }

        /// <summary>
        /// Calls the move method on all elements between currentPosition and targetPosition (inclusive)
        /// </summary>
        /// <param name="currentPosition"></param>
        /// <param name="targetPosition"></param>
        public void Move(int currentPosition, int targetPosition)
        {
            if (currentPosition == targetPosition)
            {
                return;
            }

            // ToDictionary throws on a duplicate position, and the lookups below throw on a gap.
            // Move therefore relies on positions staying unique and contiguous.
            var dict = this.Values.SelectMany(o => o).ToDictionary(o => o.Position, o => o);
            var tmp = dict[currentPosition];
            dict.Remove(currentPosition);
            // Each neighbour between the two positions shifts one step toward currentPosition, and
            // the moved entry then takes targetPosition. For example, moving 1 to 3 turns 2 and 3
            // into 1 and 2, and the entry from 1 ends at 3. Moving 3 to 1 shifts 1 and 2 up
            // instead.
            while (currentPosition != targetPosition)
            {
                int next = currentPosition < targetPosition ? currentPosition + 1 : currentPosition - 1;
                var tmpTwo = dict[next];
                dict.Remove(next);
                tmpTwo.MoveTo(currentPosition);
                dict.Add(currentPosition, tmpTwo);
                currentPosition = next;
            }
            // The local dictionary is only a working index, and the result lives in each entry's
            // Position.
            tmp.MoveTo(currentPosition);
            dict.Add(currentPosition, tmp);
        }

        /// <summary>
        /// Creates a dictionary from an IEnumerable of IReferrable
        /// </summary>
        /// <param name="descriptor"></param>
        /// <returns></returns>
        public static ReferrablesDictionary InitializeReferrable(IEnumerable descriptor)
        {
            var tree = new ReferrablesDictionary();
            // Every item must implement IReferrable, otherwise Cast throws. Positions follow the
            // enumeration order.
            descriptor.Cast<IReferrable>().ToList().ForEach(tree.AddReferrable);
            return tree;
        }

        /// <summary>
        /// Creates a dictionary from an IEnumerable of ISplitCarrier
        /// </summary>
        /// <param name="descriptor"></param>
        /// <returns></returns>
        public static ReferrablesDictionary InitializeSplittable(IEnumerable descriptor)
        {
            var tree = new ReferrablesDictionary();
            // Every item must implement ISplitCarrier. A null SplitKey is stored under the empty
            // key.
            descriptor.Cast<ISplitCarrier>().ToList().ForEach(tree.AddSplittable);
            return tree;
        }
    }
}
