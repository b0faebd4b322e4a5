using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;

using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// This class represents a multilanguage long name.
    /// </summary>
    /// 
    [DataContract(IsReference=true)]
		[ContextID(101, 100, 124)]
    public class MultilanguageLongName : ARObject, IMultilanguageLongName
    {
        #region [AR - InternalFields]
				#region [AR - InternalFields ContainmentByDescriptor ]
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue=false, IsRequired = false)]
				private CreateableListDescriptor<ILLongName, LLongName> l4Descriptor;
				#endregion [AR - InternalFields ContainmentByDescriptor ]
				#region [AR - InternalFields ReferencesByDescriptor ]
				#endregion [AR - InternalFields]
				#region [AR - InternalFields ContainmentByProperties ]
				#endregion [AR - InternalFields ContainmentByProperties ]
				#region [AR - InternalFields ReferencesByProperties ]
				#endregion [AR - InternalFields ReferencesByProperties ]
				#region [AR - InternalFields Attributes ]
				#endregion [AR - InternalFields Attributes ]
				#region [AR - InternalFields ElementAttributes ]
				#endregion [AR - InternalFields ElementAttributes ]
				#region [AR - InternalFields Reference Containers ]
				#endregion [AR - InternalFields Reference Containers ]
				#region [AR - InternalFields Instance Reference Containers ]
				#endregion [AR - InternalFields Instance Reference Containers ]
				#region [AR - InternalFields Fibex Reference Containers ]
				#endregion [AR - InternalFields Fibex Reference Containers ]
				#region [AR - InternalFields Choice Containers ]
				#endregion [AR - InternalFields Choice Containers ]
				#region [AR - InternalFields FreezerElements ]
				#endregion [AR - InternalFields FreezerElements ]
        #endregion [AR - InternalFields]

				#region [AR - Constructors ]
				#region [AR - Constructors Standard]
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public MultilanguageLongName(BaseElement owner) : 
                base(owner)        {
        }
				#endregion [AR - Constructors Standard]
				#region [AR - Constructors ForCopy]
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected MultilanguageLongName(MultilanguageLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)        {
        }
				#endregion [AR - Constructors ForCopy]
				#endregion [AR - Constructors]

				#region [AR - FibexReferenceCrossLinks]
				#endregion [AR - FibexReferenceCrossLinks]
        #region [AR - VariationPointProxyConditions]
        #endregion [AR - VariationPointProxyConditions]

        #region [AR - Properties]
        #region [AR - Properties Attributes]
        #endregion [AR - Properties Attributes]
        #region [AR - Properties Elements]
				#region [AR - Properties ContainmentByDescriptor ]
				/// <summary>
				/// Gets the list L4.
				/// </summary>
				/// <value>The list L4.</value>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public ICreateableListDescriptor<ILLongName> L4
				{
					get
					{
						l4Descriptor = l4Descriptor ?? new CreateableListDescriptor<ILLongName, LLongName>();
						if (!l4Descriptor.IsInitialized)
						{
						   l4Descriptor.Initialize(this, L4Static, delegate() { return new LLongName(this); }, true, 1, 255);
						}
						return l4Descriptor;
					}
				}
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public static IListDescriptorStatic L4Static
				{
					get 
					{ 
						IListDescriptorStatic staticVar = MultilanguageLongNameStatic.L4;
						if (staticVar == null) 
						{
							staticVar = new ListDescriptorStatic("L4");
							MultilanguageLongNameStatic.L4 = staticVar;
						}
						return staticVar;
					}
				}
				#endregion [AR - Properties ContainmentByDescriptor ]
				#region [AR - Properties ReferencesByDescriptor ]
				#endregion [AR - Properties ReferencesByDescriptor ]
        #endregion [AR - Properties Elements]
        #region [AR - Properties Choice]
        #endregion [AR - Properties Choice]
        #region [AR - Properties References]
        #endregion [AR - Properties References]
        #region [AR - Properties InstanceReferences]
        #endregion [AR - Properties InstanceReferences]
        #endregion [AR - Properties]

        #region [AR - Methods Element]
				#region [AR - Methods Element CreateElementForCopy]
				/// <summary>
				/// Returns a new instance of this type.
				/// </summary>
				/// <param name="newOwner">The new owner for the element to be created.</param>
				/// <param name="copyProtocol">The copy protocol to be used for creation.</param>
				/// <returns>The new instance of this type.</returns>
				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
				public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
				{
					return new MultilanguageLongName(this, newOwner, copyProtocol);
				}
				#endregion [AR - Methods Element CreateElementForCopy]
				#endregion [AR - Methods Element]

				#region [AR - Xml Serialization Methods]

        /// <summary>
        /// Method to read the content of this class from an XML file. For serialization purpose only.
        /// </summary>
        /// <param name="node">Xml node to be readed from.</param>
        /// <param name="atElement">Element that is to be read.</param>
        /// <param name="protocol">Basic Autosar xml read protocol.</param>
        /// <param name="clearNonSplits">Clears the lists before adding new enties.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
					#region [AR - Pragma ReadFields ]
					#endregion [AR - Pragma ReadFields ]
          base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
					#region [AR - Pragma ClearNonSplits ]
					#endregion [AR - Pragma ClearNonSplits ]
					#region [AR - Pragma ReadFromXml ]
					int prevCount = 0;
					prevCount = clearNonSplits ? 0 : L4.Count;
					foreach (var xe in node.Elements(node.Name.Namespace + "L-4"))
					{
						if (L4.Count == prevCount)
						{
							((ARObject)L4.AddNew()).ReadFromXml(xe, ref atElement, protocol, true);
						}
						else
						{
							((ARObject)L4.ElementAt(prevCount)).ReadFromXml(xe, ref atElement, protocol, true);
						}
						prevCount++;
					}
					while (clearNonSplits && L4.Count > prevCount)
					{
						L4.Last().Delete();
					}
					#endregion [AR - Pragma ReadFromXml ]
        }
        
        /// <summary>
        /// Method to write the content of this class to an XML file. For serialization purpose only.
        /// </summary>
        /// <param name="writer">Xml writer.</param>
        /// <param name="autosarProjectFile">The autosar project file, attributes can depend on.</param>
        /// <param name="writeNonSplits">Flag indicating whether non-split elements should be written.</param>
        /// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
				public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
          base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
					#region [AR - Pragma WriteToXml ]
					if (L4.Count > 0 & writeNonSplits )
					{
						foreach (var item in L4)
						{
							writer.WriteStartElement("L-4");
							((ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					#endregion [AR - Pragma WriteToXml ]
        }
				#endregion [AR - Xml Serialization Methods]

        #region [AR - Methods]
				#region [AR - Methods InternalDeleteNonSplitProperties]
				/// <summary>
				/// Deletes all non split properties.
				/// </summary>
				/// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
				{
					base.InternalDeleteNonSplitProperties(splitKeyList);
					if (!splitKeyList.Contains(L4))
					{
						L4.Clear();
					}
				}
				#endregion [AR - Methods InternalDeleteNonSplitProperties]
				#region [AR - Methods InternalHasNonSplits]
				/// <summary>
				/// Checks whether this node holds any non split elements, choice elements or unlisted elements.
				/// </summary>
				/// <param name="node">Xml node to be checked.</param>
				/// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				/// <returns>True if non split elements are present or unknown elements are detected.</returns>
				protected override Boolean HasNonSplits(XElement node, HashSet<string> splitKeyList)
				{
					if (base.HasNonSplits(node, splitKeyList)) return true;
					if    (!splitKeyList.Contains("L-4")
						&& node.Element(node.Name.Namespace + "L-4") != null) return true;
					return false;
				}
				/// <summary>
				/// Checks whether this node has non split elements.
				/// </summary>
				/// <param name="splitKeyList">List of split keys that haven't been filtered before scanning.</param>
				/// <returns>True if non split elements are present.</returns>
				protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
				{
					if (base.HasNonSplits(splitKeyList)) return true;
					if    (!splitKeyList.Contains(L4)
						&& ((IEnumerable<ILLongName>)(L4)).Any()) return true;
					return false;
				}
				#endregion [AR - Methods InternalHasNonSplits]
        #endregion [AR - Methods]
    }
}
