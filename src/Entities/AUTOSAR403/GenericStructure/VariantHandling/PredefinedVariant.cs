///////////////////////////////////////////////////////////////////////
//
//  Auto generated code file for
//  AUTOSAR.GenericStructure.VariantHandling.PredefinedVariant
//
///////////////////////////////////////////////////////////////////////


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling {
  #region Using Directives

  using System;
  using System.Collections.Generic;
  using System.Xml;
  using System.Xml.Serialization;

  using Telerik.OpenAccess;

  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationElements;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Support;

  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


  #endregion Using Directives


  [ContextIDAttribute(101, 100, 226)]
  [Persistent]
  public partial class PredefinedVariant : Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IPredefinedVariant {
 
    #region Private Data Members
    
    /// <summary>
    /// These three descriptor fields start as null. The matching property getters build each one on
    /// first access and cache it. Each descriptor wraps one of the ObjectReference lists below
    /// through its static OpenAccessEnhancedGet accessor.
    /// </summary>
    IORListDescriptor<IPredefinedVariant> includedVariantRefsDesriptor = null;
    IORListDescriptor<IPostBuildVariantCriterionValueSet> postBuildVariantCriterionValueSetRefsDesriptor = null;
    IORListDescriptor<ISwSystemconstantValueSet> swSystemconstantValueSetRefsDesriptor = null;
    /// <summary>
    /// Each reference list starts empty rather than null, so WriteToXml can read Count on a newly
    /// built instance. These three lists are the persistent fields registered with the ORM as slots
    /// 0, 1 and 2, in this order.
    /// </summary>
    IList<ObjectReference> includedVariantRefs = new List<ObjectReference>();
    IList<ObjectReference> postBuildVariantCriterionValueSetRefs = new List<ObjectReference>();
    IList<ObjectReference> swSystemconstantValueSetRefs = new List<ObjectReference>();
    
   
    #endregion Private Data Members   
 
    #region Constructors
    
    /// <summary>
    /// only for internal use
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PredefinedVariant() : base() {}
    
    /// <summary>
    ///  Constructor with no specific parent
    /// </summary>
    public PredefinedVariant(BaseElement owner)
    : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
    }

    /// <summary>
    /// Gives the base name that ElementNameHelper.CreateNewDefaultName receives in the constructor
    /// that takes only an owner.
    /// </summary>
    static string DefaultName {
      get {
        string name = "PredefinedVariant"; // Literal for element type name, never localized
        return name;
      } // getter
    } // property DefaultName


    /// <summary>
    /// Constructor with name and no specific parent
    /// </summary>
    public PredefinedVariant(string name, BaseElement owner)
    : base(name, owner) {
    }  

    /// <summary>
    /// CreateElementForCopy uses this copy constructor. Its body copies none of the three reference
    /// lists itself and only forwards source, owner and protocol to the base copy constructor.
    /// </summary>
    protected PredefinedVariant(PredefinedVariant source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol) {
    } // constructor PredefinedVariant

    #endregion Constructors
        
    #region CreateDescriptors

    /// <summary>
    /// The getter creates the descriptor once and returns the cached instance on later calls. Its
    /// lambda reads the list through OpenAccessEnhancedGetincludedVariantRefs, so a persistent
    /// field that is not loaded yet is fetched from the state manager instead of being read raw.
    /// The checks object is empty, and the trailing arguments are the same for all three
    /// descriptors.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<IPredefinedVariant> IncludedVariantRefs {
      get {
		if (includedVariantRefsDesriptor == null) {
          var checks = new ORListDescriptor<IPredefinedVariant>.Checks() { };
          var newInstanceDescriptor = new ORListDescriptor<IPredefinedVariant>("IncludedVariantRefs", this, owner => (OpenAccessEnhancedGetincludedVariantRefs((PredefinedVariant)owner)), checks, true, null, 0, 255);
          includedVariantRefsDesriptor = newInstanceDescriptor;
        }        
        return includedVariantRefsDesriptor;
      }      
    }

    /// <summary>
    /// This getter uses the same lazy, cached pattern as IncludedVariantRefs, bound to the list in
    /// slot 1 through its own enhanced getter.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<IPostBuildVariantCriterionValueSet> PostBuildVariantCriterionValueSetRefs {
      get {
		if (postBuildVariantCriterionValueSetRefsDesriptor == null) {
          var checks = new ORListDescriptor<IPostBuildVariantCriterionValueSet>.Checks() { };
          var newInstanceDescriptor = new ORListDescriptor<IPostBuildVariantCriterionValueSet>("PostBuildVariantCriterionValueSetRefs", this, owner => (OpenAccessEnhancedGetpostBuildVariantCriterionValueSetRefs((PredefinedVariant)owner)), checks, true, null, 0, 255);
          postBuildVariantCriterionValueSetRefsDesriptor = newInstanceDescriptor;
        }        
        return postBuildVariantCriterionValueSetRefsDesriptor;
      }      
    }

    /// <summary>
    /// This getter uses the same lazy, cached pattern, bound to the list in slot 2.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<ISwSystemconstantValueSet> SwSystemconstantValueSetRefs {
      get {
		if (swSystemconstantValueSetRefsDesriptor == null) {
          var checks = new ORListDescriptor<ISwSystemconstantValueSet>.Checks() { };
          var newInstanceDescriptor = new ORListDescriptor<ISwSystemconstantValueSet>("SwSystemconstantValueSetRefs", this, owner => (OpenAccessEnhancedGetswSystemconstantValueSetRefs((PredefinedVariant)owner)), checks, true, null, 0, 255);
          swSystemconstantValueSetRefsDesriptor = newInstanceDescriptor;
        }        
        return swSystemconstantValueSetRefsDesriptor;
      }      
    }
    #endregion //CreateDescriptors

    #region BaseElement Overrides


    /// <summary>
    /// The copy machinery calls this to create the new element. It passes the new owner and copy
    /// protocol to the protected copy constructor, which hands them on to the base class.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
      return new PredefinedVariant(this, newOwner, copyProtocol);
    }

    #endregion

    #region XmlSerialization

    /// <summary>
    /// Read XML
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
      // The base class reads its own content first, so the reader sits after the inherited
      // elements when these three containers are checked. Each check looks only at the current
      // element, so the containers are read only when they appear in this fixed order.
      base.ReadFromXml(reader, header);

      ((IListDescriptor<IPredefinedVariant>)IncludedVariantRefs).Clear();
      // The list was cleared just before this check, so a container that is absent from the XML
      // leaves the list empty instead of keeping older entries. An empty element such as
      // <INCLUDED-VARIANT-REFS/> skips the loop but still goes through SkipOutToNext.
      if (reader.IsStartElement("INCLUDED-VARIANT-REFS", reader.NamespaceURI)) {
        if (!reader.IsEmptyElement) {
          // Read steps past the container's start tag, and MoveToContent skips whitespace to reach
          // the first child reference or the end tag.
          reader.Read();
          reader.MoveToContent();
          // The loop runs until the container's end tag, so ReadObjectReferenceContent has to
          // advance past each child. It returns the reference along with attributeValue and
          // shortName as out values, and Add stores all three.
          while(reader.NodeType != XmlNodeType.EndElement) {
            string attributeValue;
            string shortName;
            IncludedVariantRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out attributeValue,out shortName), attributeValue, shortName);
          }
        }
        // SkipOutToNext is relied on to leave the container, whether empty or not, so that the
        // next IsStartElement check sees the following sibling.
        XmlReaderHelper.SkipOutToNext(reader);
      }

      ((IListDescriptor<IPostBuildVariantCriterionValueSet>)PostBuildVariantCriterionValueSetRefs).Clear();
      // This reads the second container the same way: clear, check the start tag, read the child
      // references until the end tag, then skip out.
      if (reader.IsStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS", reader.NamespaceURI)) {
        if (!reader.IsEmptyElement) {
          reader.Read();
          reader.MoveToContent();
          while(reader.NodeType != XmlNodeType.EndElement) {
            string attributeValue;
            string shortName;
            PostBuildVariantCriterionValueSetRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out attributeValue,out shortName), attributeValue, shortName);
          }
        }
        XmlReaderHelper.SkipOutToNext(reader);
      }

      ((IListDescriptor<ISwSystemconstantValueSet>)SwSystemconstantValueSetRefs).Clear();
      // This reads the third and last container with the same pattern.
      if (reader.IsStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REFS", reader.NamespaceURI)) {
        if (!reader.IsEmptyElement) {
          reader.Read();
          reader.MoveToContent();
          while(reader.NodeType != XmlNodeType.EndElement) {
            string attributeValue;
            string shortName;
            SwSystemconstantValueSetRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out attributeValue,out shortName), attributeValue, shortName);
          }
        }
        XmlReaderHelper.SkipOutToNext(reader);
      }

    }

    /// <summary>
    /// Write XML
    /// </summary>
    public override void WriteToXml(XmlWriter writer) {
      // Base content is written first, in the same order ReadFromXml expects to read it back.
      base.WriteToXml(writer);
      // A container is written only when its list has at least one entry. An empty list therefore
      // produces no element and reads back as empty, because ReadFromXml clears the list first.
      if(OpenAccessEnhancedGetincludedVariantRefs(this).Count > 0) {
        writer.WriteStartElement("INCLUDED-VARIANT-REFS");
        foreach(ObjectReference item in OpenAccessEnhancedGetincludedVariantRefs(this)) {
          var referenceState = item.ReferenceState;
          var exportInfo = referenceState.ExportInformation;
          // References whose export information has an empty or null path are not written. The
          // container tag is already open, so it is still closed even if every item was passed
          // over.
          if (!String.IsNullOrEmpty(exportInfo.Path)) {
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, item, "INCLUDED-VARIANT-REF");
          }
        }
        writer.WriteEndElement();
      }
      // The second list follows the same rule: a container only for a non-empty list, and only
      // items with an export path.
      if(OpenAccessEnhancedGetpostBuildVariantCriterionValueSetRefs(this).Count > 0) {
        writer.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS");
        foreach(ObjectReference item in OpenAccessEnhancedGetpostBuildVariantCriterionValueSetRefs(this)) {
          var referenceState = item.ReferenceState;
          var exportInfo = referenceState.ExportInformation;
          if (!String.IsNullOrEmpty(exportInfo.Path)) {
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, item, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
          }
        }
        writer.WriteEndElement();
      }
      // The third list follows the same rule.
      if(OpenAccessEnhancedGetswSystemconstantValueSetRefs(this).Count > 0) {
        writer.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REFS");
        foreach(ObjectReference item in OpenAccessEnhancedGetswSystemconstantValueSetRefs(this)) {
          // This reads ExportInformation straight from ReferenceState, with the same path check as
          // the two loops above.
          var exportInfo = item.ReferenceState.ExportInformation;
          if (!String.IsNullOrEmpty(exportInfo.Path)) {
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, item, "SW-SYSTEMCONSTANT-VALUE-SET-REF");
          }
        }
        writer.WriteEndElement();
      }
    }
    #endregion  // XmlSerialization

  } // class PredefinedVariant
} // namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
