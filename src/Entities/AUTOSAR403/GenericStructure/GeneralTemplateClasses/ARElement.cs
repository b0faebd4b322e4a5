/*
 * Abstract persistent element type that adds no state or behaviour of its own to
 * PackageableElement. Its constructors pass straight through to the base ones. A construction with
 * a name therefore still adds the element to the project's default AR file, while a copy
 * construction does not. When no name is given, a name is derived from the owner and this type's
 * own default name string. The ORM mapping it supplies configures no members.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
   using System;
   using Telerik.OpenAccess;
   using torneTec.ZalmeRa.Entities;
   using torneTec.ZalmeRa.Entities.EntityFoundation;
   using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
   using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.ZalmeRaData;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
   using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;

   [ContextIDAttribute(101, 100, 118)]
   [Persistent]
   public abstract class ARElement : PackageableElement, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
   {
      #region Constructor / Destructor

      [Obsolete("Only ORM purposes")]
      protected ARElement()
      {
      }

      /// <summary>
      /// Derives a name from the owner and this type's DefaultName, then chains to the named
      /// constructor, so the base initialization runs once.
      /// </summary>
      public ARElement(BaseElement owner)
         : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
      {
      }

      /// <summary>
      /// Reaches PackageableElement's named constructor, which registers the new element with the
      /// project's default AR file when one exists.
      /// </summary>
      public ARElement(string name, BaseElement owner)
         : base(name, owner)
      {
      }

      /// <summary>
      /// Copy path used for cloning; the base copy constructor does not call Initialize, so the
      /// copy is not added to the default AR file here.
      /// </summary>
      protected ARElement(ARElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Private to this type, so the owner-only constructor above uses this seed string rather
      /// than the base class's own one.
      /// </summary>
      private static string DefaultName
      {
         get
         {
            string mmString = "ARElement";
            return mmString;
         }
      }

      #endregion Properties

      #region Methods

      /// <summary>
      /// Returns a mapping for ARElement with nothing configured on it.
      /// </summary>
      internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration ARElementMapping()
      {
         var mapping = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<ARElement>();
         return mapping;
      }
      #endregion Methods
   }
}
