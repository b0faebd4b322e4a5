/*
 * Groups one record of mapping data as settable properties: several name lists and strings, plus
 * two dictionaries keyed by string.
 */
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// As a struct, copies are separate, but copies still share the same list and dictionary
    /// objects, which stay null unless assigned.
    /// </summary>
    struct MappingInfo
    {
        internal List<string> ActualDest { get; set; }

        internal List<string> AllDest { get; set; }

        internal string Dest { get; set; }

        internal string ClassDesc { get; set; }

        internal Dictionary<string, string> AttributeDescriptions { get; set; }

        internal Dictionary<string, string[]> ORAttributeDESTs { get; set; }

        internal string TypeName { get; set; }

        internal string AssemblyName { get; set; }
    }
}
