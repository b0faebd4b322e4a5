using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    /// <summary>
    /// This meta-class represents the ability to handle generic parameters in a RTF text.
    /// The owner of the parameter is indicated by the role "variableScope" and is either a
    /// meta-class of category &lt; &lt; atpObject &gt; &gt; , &lt; &lt; blueprint &gt; &gt; or &lt; &lt; atpRefType &gt; &gt; .<br /><br /><br /><br />Tags: atp.Status=draft atp.recommendedPackage=Parameters
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 199)]
    public class GeneralParameter : Identifiable, IGeneralParameter
    {
        #region AR definitions (for internal use only)
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IPrmChar, PrmChar> prmCharDescriptor;

        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public GeneralParameter(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Helper property giving the default name for objects of this type.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName => "GeneralParameter";

        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public GeneralParameter(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        protected GeneralParameter(GeneralParameter source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IPrmChar> PrmChar
        {
            get
            {
                prmCharDescriptor = prmCharDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IPrmChar, PrmChar>();
                if (!prmCharDescriptor.IsInitialized)
                {
                    prmCharDescriptor.Initialize(this, GeneralParameter.PrmCharStatic, () => new PrmChar(this), true, 1, 255, false, null, null, null, null);
                }
                return prmCharDescriptor;
            }
        }

        /// <summary>Helper meta information for property PrmChar</summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic PrmCharStatic =>
            GeneralParameterStatic.PrmChar ??
            (GeneralParameterStatic.PrmChar = new  torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("PrmChar"));

        [GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new GeneralParameter(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            int count = 0;
            count = clearNonSplits ? 0 : this.PrmChar.Count;
            foreach (XElement child in node.Elements(node.Name.Namespace + "PRM-CHAR"))
            {
                if (this.PrmChar.Count == count)
                {
                    ((ARObject)(object)this.PrmChar.AddNew(false)).ReadFromXml(child, ref atElement, protocol, true);
                }
                else
                {
                    ((ARObject)(object)this.PrmChar.ElementAt(count)).ReadFromXml(child, ref atElement, protocol, true);
                }

                count++;
            }

            while (clearNonSplits && this.PrmChar.Count > count)
            {
                this.PrmChar.Last().Delete();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if ((this.PrmChar.Count > 0) & (writeNonSplits == true))
            {
                foreach (IPrmChar current in this.PrmChar)
                {
                    writer.WriteStartElement("PRM-CHAR");
                    current.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.PrmChar))
            {
                this.PrmChar.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) return true;
            if (!splitKeyList.Contains("PRM-CHAR") && node.Element(node.Name.Namespace + "PRM-CHAR") != null) return true;
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) return true;
            if (!splitKeyList.Contains(this.PrmChar) && this.PrmChar.Any()) return true;
            return false;
        }
        #endregion
    }
}
