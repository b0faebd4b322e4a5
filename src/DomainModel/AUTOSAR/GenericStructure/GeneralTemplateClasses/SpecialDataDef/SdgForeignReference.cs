using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{ 
  /// <summary>
  /// Foreign references to a potential target object (identification via DEST).
  /// </summary>
  /// <remarks>Part of Meta-Model: AUTOSAR</remarks>
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 982)]
  public class SdgForeignReference : SdgAbstractForeignReference, ISdgForeignReference, ISdgAbstractForeignReference, ISdgAttribute, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
    IAbstractMultiplicityRestriction, ISdgElementWithGid
  {
    #region Member properties
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<uint?> lowerMultiplicityDescriptor; 

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<uint?> upperMultiplicityDescriptor; 

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<bool?> upperMultiplicityInfiniteDescriptor; 

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<string> gidDescriptor; 

    #endregion

    #region Constructors
    /// <summary>
    /// Creates an element of the class 'SdgForeignReference'.
    /// </summary>
    /// <param name="owner">The owner of the created 'SdgForeignReference'.</param>
    [GeneratedCode("AR","")]
    public SdgForeignReference(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    { }

    /// <summary>
    /// The default name of the created 'SdgForeignReference'.
    /// </summary>
    [GeneratedCode("AR","")]
    private static string DefaultName
    {
      get { return "SdgForeignReference"; }
    }

    /// <summary>
    /// Creates an element of the class 'SdgForeignReference'.
    /// </summary>
    /// <param name="name">The name of the element in the ZalmeRa GUI.</param>
    /// <param name="owner">The owner of the created 'SdgForeignReference'.</param>
    [GeneratedCode("AR","")]
    public SdgForeignReference(string name, BaseElement owner) : base(name, owner)
    { }

    /// <summary>
    /// Create a copy of the injected element.
    /// </summary>
    /// <param name="source">The source used for the creation of the copy.</param>
    /// <param name="newOwner">The new owner of the created element.</param>
    /// <param name="copyProtocol">The used copy protocol.</param>
    [GeneratedCode("AR", "")]
    protected SdgForeignReference(SdgForeignReference source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    { }
    #endregion
    #region Descriptors
    /// <summary>
    /// Returns the descriptor to manage the <code>SdgForeignReference.LowerMultiplicity</code> (<code>LOWER-MULTIPLICITY</code>) attribute of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor instance with the descriptive data and the functionality of safe writing and reading.
    /// </value>
    [GeneratedCode("AR","")]
    public IPrimitiveDescriptor<uint?> LowerMultiplicity
    {
      get 
      {
        lowerMultiplicityDescriptor = lowerMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
        if (!lowerMultiplicityDescriptor.IsInitialized)
          lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic, true, false, null);

        return lowerMultiplicityDescriptor; 
      }
    }

    /// <summary>
    /// Returns the static descriptor and functionality common to all instanciated 'SdgForeignReference' of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor and functionality of the metadata of the class 'SdgForeignReference'.
    /// </value>
    [GeneratedCode("AR","")]
    public static IPrimitiveDescriptorStatic LowerMultiplicityStatic
    {
      get
      {
        return SdgForeignReferenceStatic.LowerMultiplicity
          ?? (SdgForeignReferenceStatic.LowerMultiplicity = new PrimitiveDescriptorStatic("LowerMultiplicity"));
      }
    }

    /// <summary>
    /// Returns the descriptor to manage the <code>SdgForeignReference.UpperMultiplicity</code> (<code>UPPER-MULTIPLICITY</code>) attribute of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor instance with the descriptive data and the functionality of safe writing and reading.
    /// </value>
    [GeneratedCode("AR","")]
    public IPrimitiveDescriptor<uint?> UpperMultiplicity
    {
      get 
      {
        upperMultiplicityDescriptor = upperMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
        if (!upperMultiplicityDescriptor.IsInitialized)
          upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic, true, false, null);

        return upperMultiplicityDescriptor; 
      }
    }

    /// <summary>
    /// Returns the static descriptor and functionality common to all instanciated 'SdgForeignReference' of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor and functionality of the metadata of the class 'SdgForeignReference'.
    /// </value>
    [GeneratedCode("AR","")]
    public static IPrimitiveDescriptorStatic UpperMultiplicityStatic
    {
      get
      {
        return SdgForeignReferenceStatic.UpperMultiplicity
          ?? (SdgForeignReferenceStatic.UpperMultiplicity = new PrimitiveDescriptorStatic("UpperMultiplicity"));
      }
    }

    /// <summary>
    /// Returns the descriptor to manage the <code>SdgForeignReference.UpperMultiplicityInfinite</code> (<code>UPPER-MULTIPLICITY-INFINITE</code>) attribute of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor instance with the descriptive data and the functionality of safe writing and reading.
    /// </value>
    [GeneratedCode("AR","")]
    public IPrimitiveDescriptor<bool?> UpperMultiplicityInfinite
    {
      get 
      {
        upperMultiplicityInfiniteDescriptor = upperMultiplicityInfiniteDescriptor ?? new PrimitiveDescriptor<bool?>();
        if (!upperMultiplicityInfiniteDescriptor.IsInitialized)
          upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic, true, false, null);

        return upperMultiplicityInfiniteDescriptor; 
      }
    }

    /// <summary>
    /// Returns the static descriptor and functionality common to all instanciated 'SdgForeignReference' of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor and functionality of the metadata of the class 'SdgForeignReference'.
    /// </value>
    [GeneratedCode("AR","")]
    public static IPrimitiveDescriptorStatic UpperMultiplicityInfiniteStatic
    {
      get
      {
        return SdgForeignReferenceStatic.UpperMultiplicityInfinite
          ?? (SdgForeignReferenceStatic.UpperMultiplicityInfinite = new PrimitiveDescriptorStatic("UpperMultiplicityInfinite"));
      }
    }

    /// <summary>
    /// Returns the descriptor to manage the <code>SdgForeignReference.Gid</code> (<code>GID</code>) attribute of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor instance with the descriptive data and the functionality of safe writing and reading.
    /// </value>
    [GeneratedCode("AR","")]
    public IPrimitiveDescriptor<string> Gid
    {
      get 
      {
        gidDescriptor = gidDescriptor ?? new PrimitiveDescriptor<string>();
        if (!gidDescriptor.IsInitialized)
          gidDescriptor.Initialize(this, GidStatic, true, false, value => value.StringConfirmsPattern(@"(for NMTOKEN)?"));

        return gidDescriptor; 
      }
    }

    /// <summary>
    /// Returns the static descriptor and functionality common to all instanciated 'SdgForeignReference' of the class 'SdgForeignReference'.
    /// </summary>
    /// <value>
    /// The descriptor and functionality of the metadata of the class 'SdgForeignReference'.
    /// </value>
    [GeneratedCode("AR","")]
    public static IPrimitiveDescriptorStatic GidStatic
    {
      get
      {
        return SdgForeignReferenceStatic.Gid
          ?? (SdgForeignReferenceStatic.Gid = new PrimitiveDescriptorStatic("Gid"));
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Creates a copy of this element for the given new owner.
    /// </summary>
    /// <param name="newOwner">The new owner of the created element.</param>
    /// <param name="copyProtocol">The used copy protocol.</param>
    /// <returns>The created copied element.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SdgForeignReference(this, newOwner, copyProtocol);
    }
    #endregion

    #region Serializing
    /// <summary>Reads the xml element with its subnodes to the entity.</summary>
    /// <param name="node">The node that contains the serialized entity.</param>
    /// <param name="atElement">Reading the atElement-th element of the given XElement.</param>
    /// <param name="protocol">The protocol contains the exception handling and other content for the xml read process.</param>
    /// <param name="clearNonSplits">States whether non-Split elements shall be adopted from the given node into the entity</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
#pragma warning disable CC0012 //Unused local variable
      XElement element;

      #region LOWER-MULTIPLICITY
      if ((element = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) != null)
        LowerMultiplicity.Set(element.ReadCustomUInt(this));
      else if (clearNonSplits)
        LowerMultiplicity.Set(null);
      #endregion // LOWER-MULTIPLICITY
      #region UPPER-MULTIPLICITY
      if ((element = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) != null)
        UpperMultiplicity.Set(element.ReadCustomUInt(this));
      else if (clearNonSplits)
        UpperMultiplicity.Set(null);
      #endregion // UPPER-MULTIPLICITY
      #region UPPER-MULTIPLICITY-INFINITE
      if ((element = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) != null)
        UpperMultiplicityInfinite.Set((bool)element);
      else if (clearNonSplits)
        UpperMultiplicityInfinite.Set(null);
      #endregion // UPPER-MULTIPLICITY-INFINITE
      #region GID
      if ((element = node.Element(node.Name.Namespace + "GID")) != null)
        Gid.Set(element.Value == string.Empty ? null : element.Value);
      else if (clearNonSplits)
        Gid.Set(null);      
      #endregion // GID
    }

    /// <summary>Writes the entity with its properties and sub-entities to an xml element.</summary>
    /// <param name="writer">The xml writer to write the serialized entity to.</param>
    /// <param name="autosarProjectFile">The autosar project code file containing the object.</param>
    /// <param name="writeNonSplits">Defines whether the method shall write the whole content of the instance or only the Split elements.</param>
    /// <param name="splitKeyList">This list determines, which element shall be written when the method is called to write Split elements only.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      if (writeNonSplits)
        WriteAttributesToXml(writer);

      #region SHORT-NAME
      if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
        if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
        {
          writer.WriteStartElement("SHORT-NAME");
          if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
            writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
          if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
            writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
          writer.WriteString(ShortName.Value);
          writer.WriteEndElement();
        }
        else if (!string.IsNullOrEmpty(ShortName.Value))
          writer.WriteElementString("SHORT-NAME", ShortName.Value);
      #endregion // SHORT-NAME
      #region SHORT-NAME-FRAGMENTS
      if (ShortNameFragments.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
        foreach (var innerContent in ShortNameFragments)
        {
          writer.WriteStartElement("SHORT-NAME-FRAGMENT");
          innerContent.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      #endregion // SHORT-NAME-FRAGMENTS
      #region LONG-NAME
      if (LongName.Value != null)
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
        {
          writer.WriteStartElement("LONG-NAME");
          LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      #endregion // LONG-NAME
      #region DESC
      if (Desc.Value != null)
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
        {
          writer.WriteStartElement("DESC");
          Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      #endregion // DESC
      #region CATEGORY
      if (!string.IsNullOrEmpty(Category.Value))
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
          writer.WriteElementString("CATEGORY", Category.Value);
      #endregion // CATEGORY
      #region ADMIN-DATA
      if (AdminData.Value != null)
        if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("ADMIN-DATA");
          AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      #endregion // ADMIN-DATA
      #region INTRODUCTION
      if (Introduction.Value != null)
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
        {
          writer.WriteStartElement("INTRODUCTION");
          Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      #endregion // INTRODUCTION
      #region ANNOTATIONS
      if (Annotations.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (var innerContent in Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          innerContent.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      #endregion // ANNOTATIONS
      #region LOWER-MULTIPLICITY
      if (LowerMultiplicity.Value != null && writeNonSplits)
        writer.WriteElementString("LOWER-MULTIPLICITY", ((uint)LowerMultiplicity.Value).ToString(NumberFormatInfo.InvariantInfo));
      #endregion // LOWER-MULTIPLICITY
      #region UPPER-MULTIPLICITY
      if (UpperMultiplicity.Value != null && writeNonSplits)
        writer.WriteElementString("UPPER-MULTIPLICITY", ((uint)UpperMultiplicity.Value).ToString(NumberFormatInfo.InvariantInfo));
      #endregion // UPPER-MULTIPLICITY
      #region UPPER-MULTIPLICITY-INFINITE
      if (UpperMultiplicityInfinite.Value != null && writeNonSplits)
        writer.WriteElementString("UPPER-MULTIPLICITY-INFINITE", (bool)UpperMultiplicityInfinite.Value ? "true" : "false");
      #endregion // UPPER-MULTIPLICITY-INFINITE
      #region GID
      if (!string.IsNullOrEmpty(Gid.Value))
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Gid)))
          writer.WriteElementString("GID", Gid.Value);
      #endregion // GID
      #region DEST-META-CLASS
      if (!string.IsNullOrEmpty(DestMetaClass.Value))
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DestMetaClass)))
          writer.WriteElementString("DEST-META-CLASS", DestMetaClass.Value);
      #endregion // DEST-META-CLASS
    }

    /// <summary>Deletes all non-split properties and non-split sub-entities.</summary>
    /// <param name="splitKeyList">List with split keys.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(LowerMultiplicity))
        LowerMultiplicity.Set(null);
      if (!splitKeyList.Contains(UpperMultiplicity))
        UpperMultiplicity.Set(null);
      if (!splitKeyList.Contains(UpperMultiplicityInfinite))
        UpperMultiplicityInfinite.Set(null);
      if (!splitKeyList.Contains(Gid))
        Gid.Set(null);
    }

    /// <summary>Returns true if the contained XML element has some non splitable content.</summary>
    /// <param name="node">The xml node to analyse.</param>
    /// <param name="splitKeyList">List that stores all possible split keys.</param>
    /// <returns>True if the given XElement has non-split content.</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;

      if (!(!splitKeyList.Contains("LOWER-MULTIPLICITY") && (node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY") != null)))
      if (!(!splitKeyList.Contains("UPPER-MULTIPLICITY") && (node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY") != null)))
      if (!(!splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") && (node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE") != null)))
      if (!(!splitKeyList.Contains("GID") && (node.Element(node.Name.Namespace + "GID") != null)))
      return false;

      return true;
    }

    /// <summary>Returns true if the entity has some non-split content.</summary>   
    /// <param name="splitKeyList">List that stores all possible split keys.</param>
    /// <returns>True if the entity has non-split content.</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;

      if (!(!splitKeyList.Contains(LowerMultiplicity) && (LowerMultiplicity.Value != null)))
      if (!(!splitKeyList.Contains(UpperMultiplicity) && (UpperMultiplicity.Value != null)))
      if (!(!splitKeyList.Contains(UpperMultiplicityInfinite) && (UpperMultiplicityInfinite.Value != null)))
      if (!(!splitKeyList.Contains(Gid) && (Gid.Value != null)))
      return false;

      return true;
    }

    #endregion

  }
}
