/*
 * Holds an AUTOSAR post-build variant condition: a reference to a post-build variant criterion
 * plus an integer value variation point, kept in ORM-persisted fields and exchanged as XML. Each
 * property is reached through a descriptor built on first access and cached, whose getter and
 * setter lambdas read and write the private backing field. ReadFromXml reads an optional
 * MATCHING-CRITERION-REF and then an optional VALUE element in that order, and WriteToXml writes
 * them in the same order after the base content.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
  [Persistent]
  [ContextID(101, 100, 215)]
  public class PostBuildVariantCondition : ARObject, IPostBuildVariantCondition
  {
    /// <summary>
    /// Parameterless constructor for the ORM only; it creates the element with a null owner.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PostBuildVariantCondition()
      : this(null)
    {
    }
    
    public PostBuildVariantCondition(BaseElement owner)
      : base(owner)
    {
    }
    
    /// <summary>
    /// Called by CreateElementForCopy; the source, new owner and copy protocol go straight to the
    /// base copy constructor.
    /// </summary>
    protected PostBuildVariantCondition(PostBuildVariantCondition source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    
    #region MatchingCriterionRef
    private ObjectReference matchingCriterionRef;
    
    private IORPropertyDescriptor<IPostBuildVariantCriterion> matchingCriterionRefDescriptor;

    [UncheckedGetter]
    public IORPropertyDescriptor<IPostBuildVariantCriterion> MatchingCriterionRef
    {
      get
      {
        // Built once and cached, so every caller shares one descriptor that works directly on
        // matchingCriterionRef.
        if (matchingCriterionRefDescriptor == null)
        {
          var checks = new ORPropertyDescriptor<IPostBuildVariantCriterion>.Checks();
          var descriptor = new ORPropertyDescriptor<IPostBuildVariantCriterion>("MatchingCriterionRef", this,
                                                 owner => ((PostBuildVariantCondition) owner).matchingCriterionRef,
                                                 (owner, value) => ((PostBuildVariantCondition) owner).matchingCriterionRef = value,
                                                 checks, true, true);
          matchingCriterionRefDescriptor = descriptor;
        }
        return matchingCriterionRefDescriptor;
      }
    }
    #endregion
    
    #region Value
    private IntegerValueVariationPoint value;
    
    private ICreateablePropertyDescriptor<IIntegerValueVariationPoint> valueDescriptor;

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value
    {
      get
      {
        if (valueDescriptor == null)
        {
          var checks = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks();
          // Besides the field accessors, the factory lambda lets SetNew create an
          // IntegerValueVariationPoint owned by this element.
          var descriptor = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>("Value", this,
                                                                     owner => ((PostBuildVariantCondition) owner).value,
                                                                     (owner, value) => ((PostBuildVariantCondition) owner).value = value,
                                                                     owner => new IntegerValueVariationPoint((BaseElement) owner), checks, true, true);
          valueDescriptor = descriptor;
        }
        return valueDescriptor;
      }
    }
    #endregion
    
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PostBuildVariantCondition(this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      
      // Cleared first, so a missing MATCHING-CRITERION-REF element leaves the reference empty
      // instead of keeping an earlier value.
      MatchingCriterionRef.Clear();
      ARObject value;
      if (reader.IsStartElement("MATCHING-CRITERION-REF", reader.NamespaceURI))
      {
        string type;
        string path;
        MatchingCriterionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out type, out path), type, path);
      }
      
      if (reader.IsStartElement("VALUE", reader.NamespaceURI))
      {
        // An existing value object is reused and only a missing one is created, then it reads its
        // own content.
        value = (ARObject) Value.Value;
        if (value == null)
        {
          value = (ARObject) Value.SetNew();
        }
        value.ReadFromXml(reader);
        // Moves the reader past the VALUE element so the caller continues at the next sibling.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (Value.Value != null)
      {
        // Without a VALUE element any earlier value is dropped, so a repeated read fully replaces
        // the state.
        Value.Clear();
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      
      // A reference whose export path is null or empty is left out of the output.
      if (matchingCriterionRef != null && !string.IsNullOrEmpty(matchingCriterionRef.ReferenceState.ExportInformation.Path))
      {
        XmlReaderHelper.WriteObjectReference(writer, matchingCriterionRef, "MATCHING-CRITERION-REF");
      }
      
      if (value != null)
      {
        // The VALUE wrapper is written here, and the value object writes only its inner content.
        writer.WriteStartElement("VALUE");
        value.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
    }

  }
}
