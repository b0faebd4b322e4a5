using System;
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Provides information about domain class creation related options.
    /// </summary>
    public class DomainClassCreationOptions
    {
        /// <summary>
        /// Gets all available assemblies containing domain entity and collection implementations.
        /// </summary>
        public IEnumerable<Assembly> Assemblies { get; set; }

        /// <summary>
        /// Flag if use cache or not
        /// </summary>
        public bool UseCache { get; set; }

        /// <summary>
        /// Types listed here are skipped during generation and instantiation, so this must be
        /// non-null before generation runs.
        /// </summary>
        internal Dictionary<Type, DomainClassInfo> ExistingDomainClassInfos { get; set; }
    }
}
