using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    
    [DataContract(IsReference=true)]
    [ContextID(101,100,123)]
    public abstract class Referrable : ARObject, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IARObject, IEntityInRootAutosar
    {
    	
    	#region Implementations
    	
    	
    	
		public string GetDefaultName()
		{
			return DefaultName;
		}
    	
    	
    	
    	protected virtual ElementCheckResult IsStringApplicableIdentifier(string proposalName)
		{
            return ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName);
		}
    	
    	
    	
    	public virtual int CompareTo(object obj)
		{
			var item = obj as IReferrable;
            if ((item != null))
            {
                return CompareTo(item);
            }
            return 0;
		}
    	
    	
    	
    	public virtual int CompareTo(IReferrable other)
		{
            return string.CompareOrdinal(ShortName.Value, other.ShortName.Value);
		}
    	
    	public override string ToString()
		{
            if (!IsDeleted)
            {
                return base.ToString() + " : " + ShortName.Value;
            }
            return base.ToString();
		}
    	
    	[Category("Debug")]
    	public virtual bool IsBrowsableEntity
    	{
            get
            {
                return false;
            }
    	}
    	
    	public string AUTOSARPathName
    	{
            get
            {
                return AUTOSARPathHelper.GetAbsoluteAUTOSARPath((IReferrable)this);
            }
    	}
    	
    	public string UniqueName
    	{
            get
            {
                return ShortName.Value;
            }
    	}
    	
    	public void SetName(string name)
		{
            ShortName.TrySet(name);
		}
    	
    	#endregion

        #region Common
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortNameBlueprintValueDescriptor;
    	
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortNameNamePatternDescriptor;
    	
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortNameDescriptor;
    	
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IShortNameFragment, ShortNameFragment> shortNameFragmentsDescriptor;
    	
    	#region Constructors
    	
        [GeneratedCode("AR", "")]
        public Referrable(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName((IBaseElement)owner, DefaultName, null), owner)
        {
        }
    	
        [GeneratedCode("AR", "")]
        public Referrable(string name, BaseElement owner) : base(owner)
        {
            InitializeName(name);
        }
    	
        [GeneratedCode("AR", "")]
        protected Referrable(Referrable source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    	
        private void InitializeName(string name)
        {
            string newName = name;
            if (string.IsNullOrEmpty(newName))
            {
                newName = ElementNameHelper.CreateNewDefaultName(Owner, GetType().Name, null);
            }
            BaseElement.EvaluateResultForException(IsStringApplicableIdentifier(newName));
            ShortName.Set(newName);
        }
    	
    	#endregion
    	
    	#region Signature
    	
    	
    	
    	public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            int fragmentIndex = 0;
            if (node.Attribute("BLUEPRINT-VALUE") is XAttribute attr)
            {
                ShortNameBlueprintValue.Set((string)attr);
            } else if (clearNonSplits)
            {
            	ShortNameBlueprintValue.Set((string)null);
            }
            if (node.Attribute("NAME-PATTERN") is XAttribute namePatternAttribute)
            {
                ShortNameNamePattern.Set((string)namePatternAttribute);
            } else if (clearNonSplits)
            {
            	ShortNameNamePattern.Set((string)null);
            }
            if (node.Element(node.Name.Namespace + "SHORT-NAME") is XElement shortNameNode)
            {
                if (shortNameNode.Attribute("BLUEPRINT-VALUE") is XAttribute blueprintValueAttribute)
                {
                    ShortNameBlueprintValue.Set((string)blueprintValueAttribute);
                } else if (clearNonSplits)
                {
                	ShortNameBlueprintValue.Set((string)null);
                }
                if (shortNameNode.Attribute("NAME-PATTERN") is XAttribute shortNameNamePatternAttribute)
                {
                    ShortNameNamePattern.Set((string)shortNameNamePatternAttribute);
                } else if (clearNonSplits)
                {
                	ShortNameNamePattern.Set((string)null);
                }
                ShortName.Set((shortNameNode.Value == string.Empty)?(null):(shortNameNode.Value));
            } else if (clearNonSplits)
            {
            	ShortName.Set((string)null);
            }
            if (node.Element(node.Name.Namespace + "SHORT-NAME-FRAGMENTS") is XElement fragmentsNode)
            {
                fragmentIndex = clearNonSplits ? 0 : ShortNameFragments.Count;
			    foreach (var element in fragmentsNode.Elements(fragmentsNode.Name.Namespace + "SHORT-NAME-FRAGMENT"))
                {
                    if (fragmentIndex == ShortNameFragments.Count)
                    {
                    	((ARObject)ShortNameFragments.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
                    } else {
                        ((ARObject)ShortNameFragments.ElementAt(fragmentIndex)).ReadFromXml(element, ref atElement, protocol, true);
                    }
                    fragmentIndex++;
                }
                
            }
            while ((clearNonSplits && (ShortNameFragments.Count > fragmentIndex)))
            {
                ShortNameFragments.Last().Delete();
            }
        }
    	
    	[GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
            {
                if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }
                    if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }
                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }
            if ((ShortNameFragments.Count > 0) & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var element in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    	
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
                if (!splitKeyList.Contains(ShortName))
                {
                    ShortName.Set((string)null);
                }
                if (!splitKeyList.Contains(ShortNameFragments))
                {
                    ShortNameFragments.Clear();
                }
        }
    	
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
						if (base.HasNonSplits(node, splitKeyList)) return true;
                        if (splitKeyList.Contains("SHORT-NAME") || node.Element(node.Name.Namespace + "SHORT-NAME") == null)
                        {
                            if (!splitKeyList.Contains("SHORT-NAME-FRAGMENTS"))
                            {
                                XElement fragmentsNode;
                                if ((fragmentsNode = node.Element(node.Name.Namespace + "SHORT-NAME-FRAGMENTS")) != null)
                                {
                                    return !fragmentsNode.IsEmpty;
                                }
                            }
							 return false;
                        } else {
                            return true;
                        }
        }
    	
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
						if (base.HasNonSplits(splitKeyList)) return true;
						 return ((!splitKeyList.Contains(ShortName) && ShortName.Value != null) || (!splitKeyList.Contains(ShortNameFragments) && ShortNameFragments.Any()));
        }
    	#endregion
    	#endregion
    	
		#region Static
    	
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Referrable";
            }
        }
		#endregion

        #region Accessors
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortNameBlueprintValue
        {
            get
            {
                shortNameBlueprintValueDescriptor = shortNameBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameBlueprintValueDescriptor.IsInitialized)
                {
                    shortNameBlueprintValueDescriptor.Initialize(this, ShortNameBlueprintValueStatic, true, false, null);
                }
                return shortNameBlueprintValueDescriptor;
            }
        }
    	
    	[GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortNameBlueprintValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic builder;
                if ((builder = ReferrableStatic.ShortNameBlueprintValue) == null)
                {
                    builder = new PrimitiveDescriptorStatic("ShortNameBlueprintValue");
                    ReferrableStatic.ShortNameBlueprintValue = builder;
                }
                return builder;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortNameNamePattern
        {
            get
            {
                shortNameNamePatternDescriptor = shortNameNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameNamePatternDescriptor.IsInitialized)
                {
                    shortNameNamePatternDescriptor.Initialize(this, ShortNameNamePatternStatic, true, false, null);
                }
                return shortNameNamePatternDescriptor;
            }
        }
    	
    	[GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortNameNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic builder;
                if ((builder = ReferrableStatic.ShortNameNamePattern) == null)
                {
                    builder = new PrimitiveDescriptorStatic("ShortNameNamePattern");
                    ReferrableStatic.ShortNameNamePattern = builder;
                }
                return builder;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortName
        {
            get
            {
                shortNameDescriptor = shortNameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameDescriptor.IsInitialized)
                {
                    shortNameDescriptor.Initialize(this, ShortNameStatic, true, true, (value => ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z][a-zA-Z0-9_]*") & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength)));
                    
                    ShortNameCustomDescriptor(shortNameDescriptor);
                }
                return shortNameDescriptor;
            }
        }
    	
    	[GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortNameStatic
        {
            get
            {
                IPrimitiveDescriptorStatic builder;
                if ((builder = ReferrableStatic.ShortName) == null)
                {
                    builder = new PrimitiveDescriptorStatic("ShortName");
                    ReferrableStatic.ShortName = builder;
                }
                return builder;
            }
        }
    	
        private void ShortNameCustomDescriptor(PrimitiveDescriptor<string> descriptor)
        {
            descriptor.ValueChangedCallback = newName => AutosarReference.ResolveAutosarReferences(this);
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IShortNameFragment> ShortNameFragments
        {
            get
            {
                shortNameFragmentsDescriptor = shortNameFragmentsDescriptor ?? new CreateableListDescriptor<IShortNameFragment, ShortNameFragment>();
                if (!shortNameFragmentsDescriptor.IsInitialized)
                {
                    shortNameFragmentsDescriptor.Initialize(this, ShortNameFragmentsStatic, () => new ShortNameFragment(this), true, 0, 255, false, null, null, null, null);
                }
                return shortNameFragmentsDescriptor;
            }
        }
    	
    	[GeneratedCode("AR", "")]
        public static IListDescriptorStatic ShortNameFragmentsStatic
        {
            get
            {
                IListDescriptorStatic builder;
                if ((builder = ReferrableStatic.ShortNameFragments) == null)
                {
                    builder = new ListDescriptorStatic("ShortNameFragments");
                    ReferrableStatic.ShortNameFragments = builder;
                }
                return builder;
            }
        }
		#endregion
    }
}
