using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// Helper class to hold information about a Identifiable header or footer
    /// </summary>
    public class IdentifiableHeader
    {
        /// <summary>
        /// The name of the tag
        /// </summary>
        public string ElementName { get; set; }

        /// <summary>
        /// The attributes of the start tag
        /// </summary>
        public Dictionary<string, string> Attributes { get; set; }

        /// <summary>
        /// The StatePattern of the ObjectReferenceState
        /// </summary>
        public string NamePattern { get; set; }

        /// <summary>
        /// The Blueprint String of the ObjectReferenceState
        /// </summary>
        public string BlueprintValue { get; set; }

        /// <summary>
        /// The Shortname of the ObjectReferenceState
        /// </summary>
        public string ShortName { get; set; }
    }
}
