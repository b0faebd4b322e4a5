using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    [DataContract]
    public class ProjectMetaData
    {
        /// <summary>
        /// Every member is optional, so files missing any of these load as null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Version ProjectVersion { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ProjectVersionHash { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ProjectFilePath { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ProjectName { get; set; }


        /// <summary>
        /// The dictionary itself is returned, so callers change the stored hashes directly. It is
        /// created here when missing, since deserialization runs no field initializer.
        /// </summary>
        public IDictionary<string, string> FileHashs { get { return fileHashs ??= new Dictionary<string, string>(); } }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private IDictionary<string, string> fileHashs = new Dictionary<string, string>();


    }

}
