using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// How a deletion with dependencies is confirmed.
    /// </summary>
    public enum DeletionConfirmationMode
    {
        /// <summary>Confirmation is requested when there are dependencies.</summary>
        Default = 0,

        /// <summary>Confirmation is requested always; without it nothing is deleted.</summary>
        AbortActionIfNotConfirmed,

        /// <summary>Everything is deleted without confirmation.</summary>
        NoConfirmation,
    }

    /// <summary>
    /// A request to confirm a deletion; the handler sets <see cref="DeletionConfirmed"/>.
    /// </summary>
    public class DeletionConfirmationProperties : EventArgs
    {
        /// <summary>Gets or sets the elements that are deleted along with the sources.</summary>
        public IEnumerable<IBaseElement> DeletionDependencies { get; set; }

        /// <summary>Gets or sets the elements whose deletion was asked for.</summary>
        public IEnumerable<IBaseElement> SourceElements { get; set; }

        /// <summary>Gets or sets a value indicating whether the sources need confirmation as well.</summary>
        public bool HandleSourcesLikeDependencies { get; set; }

        /// <summary>Gets or sets a value indicating whether the deletion is confirmed.</summary>
        public bool DeletionConfirmed { get; set; }
    }

    /// <summary>
    /// Class-level hooks of <see cref="BaseElement"/>.
    /// </summary>
    public static class BaseElementStatic
    {
        /// <summary>
        /// Raised when a deletion needs confirmation. Without a handler the deletion is not confirmed.
        /// </summary>
        public static event EventHandler<DeletionConfirmationProperties> DeletionConfirmationRequested;

        /// <summary>Asks the registered handlers to confirm a deletion.</summary>
        internal static void RequestDeletionConfirmation(object sender, DeletionConfirmationProperties properties)
        {
            DeletionConfirmationRequested?.Invoke(sender, properties);
        }
    }
}

namespace torneTec.ZalmeRa.DomainModel.Caches
{
    /// <summary>
    /// Cache of <see cref="BaseElement.CheckIsAlive"/> results, for long read-only runs.
    /// </summary>
    public static class CheckIsAliveCache
    {
        private static readonly Dictionary<BaseElement, ElementCheckResult> cache = new Dictionary<BaseElement, ElementCheckResult>();
        private static bool useCache;

        /// <summary>Gets or sets a value indicating whether results are cached; each change empties the cache.</summary>
        public static bool UseCache
        {
            get => useCache;
            set
            {
                useCache = value;
                cache.Clear();
            }
        }

        internal static bool TryGetValue(BaseElement element, out ElementCheckResult result)
        {
            return cache.TryGetValue(element, out result);
        }

        internal static void AddValue(BaseElement element, ElementCheckResult result)
        {
            cache[element] = result;
        }
    }
}
