/*
 * Abstract persistent element that knows which AR file holds it and can carry an optional
 * variation point. A construction with a name adds the element to the project's default AR file,
 * and ArFileRef later finds the holding file by searching the project. ArFileRef has no dependency
 * descriptors, so it raises change notifications only through the observer callbacks, which fire
 * when an AR file starts or stops referencing the element. The variation point sits in a private
 * field behind a lazily built descriptor. The XML read and write methods handle it after the base
 * content, in the same order.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using Telerik.OpenAccess;
   using torneTec.ZalmeRa.Entities;
   using torneTec.ZalmeRa.Entities.EntityFoundation;
   using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
   using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
   using torneTec.ZalmeRa.ZalmeRaData;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;

   [ContextIDAttribute(101, 100, 119)]
   [Persistent]
   public abstract class PackageableElement : CollectableElement, IObjectReferedObserver, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
   {
      #region Constructor / Destructor

      [Obsolete("Only ORM purposes")]
      protected PackageableElement()
      {
      }

      /// <summary>
      /// Chains to the named constructor, so Initialize runs exactly once for a default-named
      /// element as well.
      /// </summary>
      public PackageableElement(BaseElement owner)
         : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
      {
      }

      public PackageableElement(string name, BaseElement owner)
         : base(name, owner)
      {
         // Runs after the base constructor, so the owner and project are already set when the
         // element is added to the file.
         Initialize(name, owner);
      }

      protected PackageableElement(PackageableElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

      #endregion

      #region Properties

      private static string DefaultName
      {
         get
         {
            string mmString = "PackageableElement";
            return mmString;
         }
      }

      #region ARPackage
      #region ArFileRef

      /// <summary>
      /// Built on first access to ArFileRef and cached. The observer callbacks pass this field
      /// after reading ArFileRef, which guarantees it is no longer null.
      /// </summary>
      private ReadOnlyPropertyDescriptor<torneTec.ZalmeRa.Entities.EntityFoundation.IARFile> arFileRefDescriptor;

      [UncheckedGetter]
      public IReadOnlyPropertyDescriptor<torneTec.ZalmeRa.Entities.EntityFoundation.IARFile> ArFileRef
      {
         get
         {
            // Lazy creation: each instance builds its descriptor at most once, and only when
            // something asks for it.
            if (this.arFileRefDescriptor == null)
            {
               this.arFileRefDescriptor = new ReadOnlyPropertyDescriptor<torneTec.ZalmeRa.Entities.EntityFoundation.IARFile>("ArFileRef", this, ArFileRefGetter, ArFileRefNotificationDescriptors, false);
            }

            return this.arFileRefDescriptor;
         }
      }

      /// <summary>
      /// Yields nothing. The property's value depends on the AR files' contents, and those changes
      /// are reported through NotifyReferenceCreated and NotifyReferenceDeleted.
      /// </summary>
      private static IEnumerable<IBaseDescriptor> ArFileRefNotificationDescriptors(BaseElement baseElement)
      {
         yield break;
      }

      /// <summary>
      /// Computed on every read rather than stored. If several files list the element, the first in
      /// the project's ArFiles order wins.
      /// </summary>
      private static torneTec.ZalmeRa.Entities.EntityFoundation.IARFile ArFileRefGetter(BaseElement baseElement)
      {
         var element = (IPackageableElement)baseElement;
         var arfile = element.GetProject().ArFiles.FirstOrDefault(item => item.ArElementRef.Contains(element));
         // An element that no file lists falls back to the default AR file. The result is null
         // only when that default is also missing.
         if (arfile == null)
         {
            arfile = element.GetProject().DefaultARFile.Value;
         }

         return arfile;
      }
      #endregion ArFileRef
      #endregion ARPackage

      #endregion Properties

      #region Methods

      #region Initialize
      /// <summary>
      /// Registration happens only on this constructor path; copies and ORM-loaded instances skip
      /// it.
      /// </summary>
      private void Initialize(string name, BaseElement owner)
      {
         /**
         * Add the element to the default ARFile
         */
         var arFile = owner.GetProject().DefaultARFile.Value;
         // With no default AR file the element stays in no file, and ArFileRef then reports the
         // default, which is null here too.
         if (arFile != null)
         {
            arFile.Add(this);
         }
      }
      #endregion Initialize

      #region IObjectReferedObserver Members

      /// <summary>
      /// Only references whose owner is an AR file matter, because only those can change which file
      /// ArFileRef reports.
      /// </summary>
      public void NotifyReferenceCreated(BaseElement refOwner)
      {
         var owner = refOwner as torneTec.ZalmeRa.Entities.EntityFoundation.IARFile;
         if (owner != null)
         {
            // Arguments evaluate left to right, so the ArFileRef getter creates the descriptor
            // before the field is read as the second argument.
            this.NotifyPropertyChanged(this.ArFileRef.PropertyName, this.arFileRefDescriptor, true);
         }
      }

      /// <summary>
      /// Mirrors NotifyReferenceCreated: removal from an AR file may move ArFileRef to another file
      /// or to the default.
      /// </summary>
      public void NotifyReferenceDeleted(BaseElement refOwner)
      {
         var owner = refOwner as torneTec.ZalmeRa.Entities.EntityFoundation.IARFile;
         if (owner != null)
         {
            this.NotifyPropertyChanged(this.ArFileRef.PropertyName, this.arFileRefDescriptor, true);
         }
      }


      #endregion

      #endregion Methods
    #region IPackageableElement Members

    /// <summary>
    /// Null when the owner is not a package, for example when the element is owned by something
    /// else.
    /// </summary>
    public override IARPackage OwningPackage
    {
      get
      {
        return Owner as IARPackage;
      }
    }

    #endregion

    #region VariationPoint
    /// <summary>
    /// Backing field reached only through the descriptor's delegates and the XML writer.
    /// </summary>
    private VariationPoint variationPoint;

    private ICreateablePropertyDescriptor< IVariationPoint  > variationPointDescriptor; 

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
        get
        {
            // Built once per instance; the delegates cast the owner back to reach this private
            // field.
            if ( variationPointDescriptor == null)
        {
                CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                CreateablePropertyDescriptor<IVariationPoint, VariationPoint> propertyDescriptor =
                    new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>
                    ("VariationPoint", this, delegate(BaseElement owner)
                    {
                        return ((PackageableElement)owner).variationPoint;
                    },
                    delegate(BaseElement owner, VariationPoint value)
                    {
                        ((PackageableElement)owner).variationPoint = value; 
                    } , delegate ( BaseElement owner) 
                    { 
                        // Factory used by SetNew; the new variation point is owned by this
                        // element.
                        return new VariationPoint((PackageableElement)owner);
                    }, 
                    checks, true, false);
               variationPointDescriptor = propertyDescriptor;
         }

            return variationPointDescriptor;
      }
    }

    #endregion
     #region Xml Serialization
    /// <summary>
    /// Base content is read first, so the reader is positioned where an optional VARIATION-POINT
    /// element would follow.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);

      if (reader.IsStartElement("VARIATION-POINT",  reader.NamespaceURI))
      {
        ARObject variationPoint = (ARObject)VariationPoint.Value;
        if (variationPoint == null)
        {
          // An existing variation point is reused and overwritten, and a new one is created only
          // when none exists.
          variationPoint = (ARObject)VariationPoint.SetNew();
        }
        variationPoint.ReadFromXml(reader);
        // Moves past the element's content so the next sibling can be read.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // A missing tag clears any variation point left from earlier data, so after a reread the
        // object matches the XML.
        if (VariationPoint.Value != null)
        {
          VariationPoint.Clear();
        }
      }
    }

    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      base.WriteToXml(writer);
      // Nothing is written when the field is null, which the reader treats as absence and clears.
      if (this.variationPoint != null)
      {
          writer.WriteStartElement("VARIATION-POINT");
          this.variationPoint.WriteToXml(writer);
          writer.WriteEndElement();
      }
    }
    #endregion
   }
}
