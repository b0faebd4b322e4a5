namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 138)]
    public class Xfile : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SingleLanguageReferrable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IXfile, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs
    {
        
        #region Auto generated code
        /// <summary>
        /// The default name of an element of type <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.Xfile" />.
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Xfile";
            }
        }
        
        /// <summary>
        /// Standard constructor for elements of type <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.Xfile" />.
        /// </summary>
        /// <param name="name">The name for this element.</param>
        /// <param name="owner">The owner for this element.</param>
        [GeneratedCodeAttribute("AR", "")]
        public Xfile(string name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Constructor for copying <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.Xfile" /> elements.
        /// </summary>
        /// <param name="source">The source element.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The protocol for copy operations.</param>
        [GeneratedCodeAttribute("AR", "")]
        protected Xfile(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.Xfile source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Constructor for elements of type <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.Xfile" />.
        /// </summary>
        /// <param name="owner">The owner for this element.</param>
        [GeneratedCodeAttribute("AR", "")]
        public Xfile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, Xfile.DefaultName), owner)
        {
        }
        
        /// <summary>
        /// URL to an external file
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [GeneratedCodeAttribute("AR", "")]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Url> urlDescriptor;
        
        /// <summary>
        /// URL to an external file
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl> Url
        {
            get
            {
                this.urlDescriptor = this.urlDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Url>();
                if ((this.urlDescriptor.IsInitialized == false))
                {
                    this.urlDescriptor.Initialize(this, Xfile.UrlStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Url(this), true, false, null, null);
                }
                return this.urlDescriptor;
            }
        }
        
        /// <summary>
        /// URL to an external file
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic UrlStatic
        {
            get
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic result = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XfileStatic.Url;
                if ((result == null))
                {
                    result = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Url");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XfileStatic.Url = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Tool which defined the linked file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [GeneratedCodeAttribute("AR", "")]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> toolDescriptor;
        
        /// <summary>
        /// Tool which defined the linked file.
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Tool
        {
            get
            {
                this.toolDescriptor = this.toolDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((this.toolDescriptor.IsInitialized == false))
                {
                    this.toolDescriptor.Initialize(this, Xfile.ToolStatic, true, false);
                }
                return this.toolDescriptor;
            }
        }
        
        /// <summary>
        /// Tool which defined the linked file.
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ToolStatic
        {
            get
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XfileStatic.Tool;
                if ((result == null))
                {
                    result = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Tool");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XfileStatic.Tool = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Version of the tool which created the file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        [GeneratedCodeAttribute("AR", "")]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> toolVersionDescriptor;
        
        /// <summary>
        /// Version of the tool which created the file.
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> ToolVersion
        {
            get
            {
                this.toolVersionDescriptor = this.toolVersionDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if ((this.toolVersionDescriptor.IsInitialized == false))
                {
                    this.toolVersionDescriptor.Initialize(this, Xfile.ToolVersionStatic, true, false);
                }
                return this.toolVersionDescriptor;
            }
        }
        
        /// <summary>
        /// Version of the tool which created the file.
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ToolVersionStatic
        {
            get
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XfileStatic.ToolVersion;
                if ((result == null))
                {
                    result = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("ToolVersion");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XfileStatic.ToolVersion = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Creates a new copy of the element with the new owner.
        /// </summary>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">Optional protocol for copy actions.</param>
        /// <returns>The copied element.</returns>
        [GeneratedCodeAttribute("AR", "")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.Xfile(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the element from its XML representation.
        /// </summary>
        /// <param name="node">The XML node representing the element.</param>
        /// <param name="atElement">The number of elements already read.</param>
        /// <param name="protocol">The protocol of the read operation.</param>
        /// <param name="clearNonSplits">false, if properties missing in the node are not to be cleared.</param>
        public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            global::System.Xml.Linq.XElement subnode;
            if (((subnode = node.Element(node.Name.Namespace + "URL")) != null))
            {
                if (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Value == null)
                {
                    this.Url.SetNew();
                }
                ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)((object)(((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Value))).ReadFromXml(subnode, ref atElement, protocol, true);
            }
            else if ((clearNonSplits && (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Value != null)))
            {
                ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Clear();
            }
            if (((subnode = node.Element(node.Name.Namespace + "TOOL")) != null))
            {
                this.Tool.Set(((subnode.Value == string.Empty) ? null : subnode.Value));
            }
            else if (clearNonSplits)
            {
                this.Tool.Set(null);
            }
            if (((subnode = node.Element(node.Name.Namespace + "TOOL-VERSION")) != null))
            {
                this.ToolVersion.Set(((subnode.Value == string.Empty) ? null : subnode.Value));
            }
            else if (clearNonSplits)
            {
                this.ToolVersion.Set(null);
            }
        }
        
        /// <summary>
        /// Writes the element to its XML representation.
        /// </summary>
        /// <param name="writer">The XML writer which is used for writing to XML.</param>
        /// <param name="writeNonSplits">If true the base element modifications non splits are written to XML.</param>
        /// <param name="splitKeyList">The list of split properties of a base element.</param>
        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Value != null)
            {
                if ((writeNonSplits || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.Url))))
                {
                    writer.WriteStartElement("URL");
                    ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (string.IsNullOrEmpty(this.Tool.Value) == false)
            {
                if ((writeNonSplits || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.Tool))))
                {
                    writer.WriteElementString("TOOL", this.Tool.Value);
                }
            }
            if (string.IsNullOrEmpty(this.ToolVersion.Value) == false)
            {
                if ((writeNonSplits || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.ToolVersion))))
                {
                    writer.WriteElementString("TOOL-VERSION", this.ToolVersion.Value);
                }
            }
        }
        
        /// <summary>
        /// Deletes all non split properties from a base element which are not part of the given split key list.
        /// </summary>
        /// <param name="splitKeyList">The list of properties which shouldn't be cleared.</param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.Url) == false))
            {
                ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Clear();
            }
            if ((splitKeyList.Contains(this.Tool) == false))
            {
                this.Tool.Set(null);
            }
            if ((splitKeyList.Contains(this.ToolVersion) == false))
            {
                this.ToolVersion.Set(null);
            }
        }
        
        /// <summary>
        /// Checks, if the node contains non split information, which is not part of the split key list.
        /// </summary>
        /// <param name="node">The node which contains the checked split.</param>
        /// <param name="splitKeyList">The list of split keys to check.</param>
        /// <returns>True, if non splits are available.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("URL") 
                        || (node.Element(node.Name.Namespace + "URL") == null)))
            {
                if ((splitKeyList.Contains("TOOL") 
                            || (node.Element(node.Name.Namespace + "TOOL") == null)))
                {
                    if ((splitKeyList.Contains("TOOL-VERSION") 
                                || (node.Element(node.Name.Namespace + "TOOL-VERSION") == null)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Checks, if the element contains non split information, which is not part of the split key list.
        /// </summary>
        /// <param name="splitKeyList">The list of split keys to check.</param>
        /// <returns>True, if non splits are available.</returns>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains(this.Url) 
                        || (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl>)this.Url).Value == null)))
            {
                if ((splitKeyList.Contains(this.Tool) 
                            || (this.Tool.Value == null)))
                {
                    if ((splitKeyList.Contains(this.ToolVersion) 
                                || (this.ToolVersion.Value == null)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
