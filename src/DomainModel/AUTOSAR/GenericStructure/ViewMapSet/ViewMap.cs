using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes; // for covariant returns
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes; // for covariant returns
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes; // for covariant returns
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes; // for covariant returns
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes; // for covariant returns

//--------------------------
// AR-Package: GenericStructure
// AR-File: GenericStructure/ViewMapSet.arxml
//--------------------------

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet
{
  // AR-Type: GeneralTemplateClasses::Identifiable
  [DataContract( IsReference = true )]
  [ContextID( 101, 100, 954 )]
  public class ViewMap : Identifiable, IViewMap
  {    
    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false )]
    private PrimitiveDescriptor<string> roleBlueprintValueDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false )]
    private PrimitiveDescriptor<string> roleNamePatternDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false )]
    private PrimitiveDescriptor<string> roleDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2147483644 )]
    private ARListDescriptor<ViewMapSubtypes.IFirstElementRefs> firstElementRefsDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2147483644 )]
    private ARListDescriptor<ViewMapSubtypes.ISecondElementRefs> secondElementRefsDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false )]
    private CreateableListDescriptor<GenericStructure.GeneralTemplateClasses.IAnyInstanceRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRef> firstElementInstanceIrefsDescriptor = null;

    [GeneratedCode("AR", "")]
    [DataMember( EmitDefaultValue = false, IsRequired = false )]
    private CreateableListDescriptor<GenericStructure.GeneralTemplateClasses.IAnyInstanceRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRef> secondElementInstanceIrefsDescriptor = null;

    #region Constructors
    [GeneratedCode("AR", "")]
    public ViewMap( torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner )
      : this( torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner )
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "ViewMap";
      }
    }

    [GeneratedCode("AR", "")]
    public ViewMap( string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner ) 
      : base( name, owner )
    {
    }

    [GeneratedCode("AR", "")]
    protected ViewMap( ViewMap source, IBaseElement newOwner, ICopyProtocol copyProtocol ) 
      : base( source, newOwner, copyProtocol )
    {
    }
    #endregion // Constructors

    #region Properties
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> RoleBlueprintValue
    {
      get
      {		
        roleBlueprintValueDescriptor = roleBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!roleBlueprintValueDescriptor.IsInitialized)
        {
          roleBlueprintValueDescriptor.Initialize(this, RoleBlueprintValueStatic);
        }

				return roleBlueprintValueDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic RoleBlueprintValueStatic
    {
      get
      {
        return ViewMapStatic.RoleBlueprintValue ?? (ViewMapStatic.RoleBlueprintValue = new PrimitiveDescriptorStatic("RoleBlueprintValue"));
      }
    }
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> RoleNamePattern
    {
      get
      {		
        roleNamePatternDescriptor = roleNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!roleNamePatternDescriptor.IsInitialized)
        {
          roleNamePatternDescriptor.Initialize(this, RoleNamePatternStatic);
        }

				return roleNamePatternDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic RoleNamePatternStatic
    {
      get
      {
        return ViewMapStatic.RoleNamePattern ?? (ViewMapStatic.RoleNamePattern = new PrimitiveDescriptorStatic("RoleNamePattern"));
      }
    }
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Role
    {
      get
      {		
        roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
        if (!roleDescriptor.IsInitialized)
        {
          roleDescriptor.Initialize(this, RoleStatic, checkSet: 
            value => (ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z][a-zA-Z0-9_]*)?") && 
                ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength))
          );
        }

				return roleDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic RoleStatic
    {
      get
      {
        return ViewMapStatic.Role ?? (ViewMapStatic.Role = new PrimitiveDescriptorStatic("Role"));
      }
    }
    [GeneratedCode("AR", "")]
    public IARListDescriptor<ViewMapSubtypes.IFirstElementRefs> FirstElementRefs
    {
      get
      {		
        firstElementRefsDescriptor = firstElementRefsDescriptor ?? new ARListDescriptor<ViewMapSubtypes.IFirstElementRefs>();
        if (!firstElementRefsDescriptor.IsInitialized)
        {
          firstElementRefsDescriptor.Initialize(this, FirstElementRefsStatic,
            minOccurrence: 0,
            maxOccurrence: 255 );
        }

				return firstElementRefsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic FirstElementRefsStatic
    {
      get
      {
        return ViewMapStatic.FirstElementRefs ?? (ViewMapStatic.FirstElementRefs = new ListDescriptorStatic("FirstElementRefs"));
      }
    }
    [GeneratedCode("AR", "")]
    public IARListDescriptor<ViewMapSubtypes.ISecondElementRefs> SecondElementRefs
    {
      get
      {		
        secondElementRefsDescriptor = secondElementRefsDescriptor ?? new ARListDescriptor<ViewMapSubtypes.ISecondElementRefs>();
        if (!secondElementRefsDescriptor.IsInitialized)
        {
          secondElementRefsDescriptor.Initialize(this, SecondElementRefsStatic,
            minOccurrence: 0,
            maxOccurrence: 255 );
        }

				return secondElementRefsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic SecondElementRefsStatic
    {
      get
      {
        return ViewMapStatic.SecondElementRefs ?? (ViewMapStatic.SecondElementRefs = new ListDescriptorStatic("SecondElementRefs"));
      }
    }
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<GenericStructure.GeneralTemplateClasses.IAnyInstanceRef> FirstElementInstanceIrefs
    {
      get
      {		
        firstElementInstanceIrefsDescriptor = firstElementInstanceIrefsDescriptor ?? new CreateableListDescriptor<GenericStructure.GeneralTemplateClasses.IAnyInstanceRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRef>();
        if (!firstElementInstanceIrefsDescriptor.IsInitialized)
        {
          firstElementInstanceIrefsDescriptor.Initialize(this, FirstElementInstanceIrefsStatic, () => new GenericStructure.GeneralTemplateClasses.AnyInstanceRef(this),
            minOccurrence: 0,
            maxOccurrence: 255 );
        }

				return firstElementInstanceIrefsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic FirstElementInstanceIrefsStatic
    {
      get
      {
        return ViewMapStatic.FirstElementInstanceIrefs ?? (ViewMapStatic.FirstElementInstanceIrefs = new ListDescriptorStatic("FirstElementInstanceIrefs"));
      }
    }
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<GenericStructure.GeneralTemplateClasses.IAnyInstanceRef> SecondElementInstanceIrefs
    {
      get
      {		
        secondElementInstanceIrefsDescriptor = secondElementInstanceIrefsDescriptor ?? new CreateableListDescriptor<GenericStructure.GeneralTemplateClasses.IAnyInstanceRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRef>();
        if (!secondElementInstanceIrefsDescriptor.IsInitialized)
        {
          secondElementInstanceIrefsDescriptor.Initialize(this, SecondElementInstanceIrefsStatic, () => new GenericStructure.GeneralTemplateClasses.AnyInstanceRef(this),
            minOccurrence: 0,
            maxOccurrence: 255 );
        }

				return secondElementInstanceIrefsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic SecondElementInstanceIrefsStatic
    {
      get
      {
        return ViewMapStatic.SecondElementInstanceIrefs ?? (ViewMapStatic.SecondElementInstanceIrefs = new ListDescriptorStatic("SecondElementInstanceIrefs"));
      }
    }
    #endregion

    #region Methods
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ViewMap(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      int listCount = 0;
      XAttribute attribute;
      XElement roleNode;
      if ((roleNode = node.Element(node.Name.Namespace + "ROLE")) != null)
      {
        if ((attribute = roleNode.Attribute("BLUEPRINT-VALUE")) != null)
        {
          RoleBlueprintValue.Set((string)attribute);
        }
        else if (clearNonSplits)
        {
          RoleBlueprintValue.Set(null);
        }
        if ((attribute = roleNode.Attribute("NAME-PATTERN")) != null)
        {
          RoleNamePattern.Set((string)attribute);
        }
        else if (clearNonSplits)
        {
          RoleNamePattern.Set(null);
        }
        Role.Set(roleNode.Value == string.Empty ? null : roleNode.Value);
      }
      else if (clearNonSplits)
      {
        RoleBlueprintValue.Set(null);
        RoleNamePattern.Set(null);
        Role.Set(null);
      }
      if (clearNonSplits)
      {
        FirstElementRefs.Clear();
      }
      if ((roleNode = node.Element(node.Name.Namespace + "FIRST-ELEMENT-REFS")) != null)
      {
        foreach (XElement listItemNode in roleNode.Elements(roleNode.Name.Namespace + "FIRST-ELEMENT-REF"))
        {
          string dest;
          string baseName;
          uint? index;
          string blueprintValue;
          FirstElementRefs.Add( XmlReaderHelper.ReadObjectReferenceContent(listItemNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue );
        }		
      }
      if (clearNonSplits)
      {
        SecondElementRefs.Clear();
      }
      if ((roleNode = node.Element(node.Name.Namespace + "SECOND-ELEMENT-REFS")) != null)
      {
        foreach (XElement listItemNode in roleNode.Elements(roleNode.Name.Namespace + "SECOND-ELEMENT-REF"))
        {
          string dest;
          string baseName;
          uint? index;
          string blueprintValue;
          SecondElementRefs.Add( XmlReaderHelper.ReadObjectReferenceContent(listItemNode, out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue );
        }		
      }
      if ((roleNode = node.Element(node.Name.Namespace + "FIRST-ELEMENT-INSTANCE-IREFS")) != null)
      {
        listCount = clearNonSplits ? 0 : FirstElementInstanceIrefs.Count;
        foreach (XElement instanceRefNode in roleNode.Elements(roleNode.Name.Namespace + "FIRST-ELEMENT-INSTANCE-IREF"))
        {
          if (FirstElementInstanceIrefs.Count == listCount)
          {
            (FirstElementInstanceIrefs.AddNew(false) as ARObject).ReadFromXml(instanceRefNode, ref atElement, protocol);
          }
          else
          {
            (FirstElementInstanceIrefs.ElementAt(listCount) as ARObject).ReadFromXml(instanceRefNode, ref atElement, protocol);
          }
          listCount++;
        }	
      }
      while (clearNonSplits && FirstElementInstanceIrefs.Count > listCount)
      {
        FirstElementInstanceIrefs.Last().Delete();
      }
      listCount = 0;
      if ((roleNode = node.Element(node.Name.Namespace + "SECOND-ELEMENT-INSTANCE-IREFS")) != null)
      {
        listCount = clearNonSplits ? 0 : SecondElementInstanceIrefs.Count;
        foreach (XElement instanceRefNode in roleNode.Elements(roleNode.Name.Namespace + "SECOND-ELEMENT-INSTANCE-IREF"))
        {
          if (SecondElementInstanceIrefs.Count == listCount)
          {
            (SecondElementInstanceIrefs.AddNew(false) as ARObject).ReadFromXml(instanceRefNode, ref atElement, protocol);
          }
          else
          {
            (SecondElementInstanceIrefs.ElementAt(listCount) as ARObject).ReadFromXml(instanceRefNode, ref atElement, protocol);
          }
          listCount++;
        }	
      }
      while (clearNonSplits && SecondElementInstanceIrefs.Count > listCount)
      {
        SecondElementInstanceIrefs.Last().Delete();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Role)))
      {
        if (!string.IsNullOrEmpty(RoleBlueprintValue.Value) || !string.IsNullOrEmpty(RoleNamePattern.Value))
        {
          if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Role, "[a-zA-Z][a-zA-Z0-9_]*", RoleBlueprintValue, RoleNamePattern))
          {
            {
              writer.WriteStartElement("ROLE");
              if (!string.IsNullOrEmpty(RoleBlueprintValue.Value)) { writer.WriteAttributeString("BLUEPRINT-VALUE", RoleBlueprintValue.Value); }
              if (!string.IsNullOrEmpty(RoleNamePattern.Value)) { writer.WriteAttributeString("NAME-PATTERN", RoleNamePattern.Value); }
              writer.WriteString(Role.Value);
              writer.WriteEndElement();
            }
          }
        }
        else if (!string.IsNullOrEmpty(Role.Value))
        {
          writer.WriteElementString("ROLE", Role.Value);
        }
      }
      if (FirstElementRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(FirstElementRefs)))
        {
          writer.WriteStartElement("FIRST-ELEMENT-REFS");
          foreach (var AUTOSARReference in FirstElementRefs.AUTOSARReferences)
          {
            var exportPathAndIdentifier = AUTOSARReference.ExportInformation;
            if (!string.IsNullOrEmpty(exportPathAndIdentifier.Path))
            {
              XmlReaderHelper.WriteObjectReference(writer, AUTOSARReference, "FIRST-ELEMENT-REF");
            }
          }
          writer.WriteEndElement();
        }
      }
      if (SecondElementRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SecondElementRefs)))
        {
          writer.WriteStartElement("SECOND-ELEMENT-REFS");
          foreach (var AUTOSARReference in SecondElementRefs.AUTOSARReferences)
          {
            var exportPathAndIdentifier = AUTOSARReference.ExportInformation;
            if (!string.IsNullOrEmpty(exportPathAndIdentifier.Path))
            {
              XmlReaderHelper.WriteObjectReference(writer, AUTOSARReference, "SECOND-ELEMENT-REF");
            }
          }
          writer.WriteEndElement();
        }
      }
      if (FirstElementInstanceIrefs.Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("FIRST-ELEMENT-INSTANCE-IREFS");
        foreach (var instanceRef in FirstElementInstanceIrefs)
        {
          writer.WriteStartElement("FIRST-ELEMENT-INSTANCE-IREF");
          instanceRef.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (SecondElementInstanceIrefs.Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("SECOND-ELEMENT-INSTANCE-IREFS");
        foreach (var instanceRef in SecondElementInstanceIrefs)
        {
          writer.WriteStartElement("SECOND-ELEMENT-INSTANCE-IREF");
          instanceRef.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }
  
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(Role))
      {
        RoleBlueprintValue.Set(null);
        RoleNamePattern.Set(null);
        Role.Set(null);
      }
      if (!splitKeyList.Contains(FirstElementRefs))
      {
        FirstElementRefs.Clear();
      }
      if (!splitKeyList.Contains(SecondElementRefs))
      {
        SecondElementRefs.Clear();
      }
      if (!splitKeyList.Contains(FirstElementInstanceIrefs))
      {
        FirstElementInstanceIrefs.Clear();
      }
      if (!splitKeyList.Contains(SecondElementInstanceIrefs))
      {
        SecondElementInstanceIrefs.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
			if ((!splitKeyList.Contains("ROLE") && (node.Element(node.Name.Namespace + "ROLE") != null)) ||
				(!splitKeyList.Contains("FIRST-ELEMENT-REFS") && (node.Element(node.Name.Namespace + "FIRST-ELEMENT-REFS") != null) && (!node.Element(node.Name.Namespace + "FIRST-ELEMENT-REFS").IsEmpty)) ||
				(!splitKeyList.Contains("SECOND-ELEMENT-REFS") && (node.Element(node.Name.Namespace + "SECOND-ELEMENT-REFS") != null) && (!node.Element(node.Name.Namespace + "SECOND-ELEMENT-REFS").IsEmpty)) ||
				(!splitKeyList.Contains("FIRST-ELEMENT-INSTANCE-IREFS") && (node.Element(node.Name.Namespace + "FIRST-ELEMENT-INSTANCE-IREFS") != null) && (!node.Element(node.Name.Namespace + "FIRST-ELEMENT-INSTANCE-IREFS").IsEmpty)) ||
				(!splitKeyList.Contains("SECOND-ELEMENT-INSTANCE-IREFS") && (node.Element(node.Name.Namespace + "SECOND-ELEMENT-INSTANCE-IREFS") != null) && (!node.Element(node.Name.Namespace + "SECOND-ELEMENT-INSTANCE-IREFS").IsEmpty))
				)
      {
        return true;
      }
			return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
			if ((!splitKeyList.Contains(Role) && Role.Value != null) ||
				(!splitKeyList.Contains(FirstElementRefs) && FirstElementRefs.Any()) ||
				(!splitKeyList.Contains(SecondElementRefs) && SecondElementRefs.Any()) ||
				(!splitKeyList.Contains(FirstElementInstanceIrefs) && FirstElementInstanceIrefs.Any()) ||
				(!splitKeyList.Contains(SecondElementInstanceIrefs) && SecondElementInstanceIrefs.Any())
				)
      {
        return true;
      }
			return false;
    }
    #endregion
  }
}
