using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// Per partition collection assining one <SW-SYSTEMCONST> value to each <SW-SYSTEMCONST> 
    /// with one assigned <POSTBUILD-VARIANT-CRITERION> value.
    /// </summary>
    [ContextID(101, 100, 223)]
    [Persistent]
    public class EvaluatedVariantSet : ARElement, IEvaluatedVariantSet, IEvaluatedElementRefs, DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef 
    {
        #region OpenAccessEnhanced
        #region constructors
        /// <summary>
        /// The runtime builds instances through this parameterless constructor, from
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads. It
        /// leaves the name and owner unset, so application code must use one of the public
        /// constructors instead.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EvaluatedVariantSet()
        {
        }

        /// <summary>
        /// Constructor with a default name.
        /// </summary>
        /// <param name="owner">The parent BaseElement</param>
        public EvaluatedVariantSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// The DefaultName.
        /// </summary>
        static private string DefaultName
        {
            get
            {
                const string defaultName = "EvaluatedVariantSet";
                return defaultName;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The element's name.</param>
        /// <param name="owner">The parent BaseElement.</param>
        public EvaluatedVariantSet(String name, BaseElement owner)
         : base(name, owner)
        {
        }



        /// <summary>
        /// Constructor for copying the element.
        /// </summary>
        /// <param name="source">The source element.</param>
        /// <param name="newOwner">The BaseElement that contains the copied element.</param>
        /// <param name="copyProtocol">The CopyProtocol that describes the copying behaviour.</param>
        protected EvaluatedVariantSet(EvaluatedVariantSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region fields

        
		/// <summary>
        /// Indicator whether or not the attached content is final.
        /// </summary>
        private string approvalStatus;
        
		/// <summary>
        /// The element descriptor of the ApprovalStatus property.
        /// </summary>
        private IPrimitiveDescriptor<string> approvalStatusDescriptor = null;
        
		/// <summary>sortNumber:1
        /// For each variability constraint introduced in this Evaluatesd Variant Set this element
        /// gives the reference to evaluate. These can be <ECUC-PARAMETER-VALUE> or 
        /// <SW-SYSTEMCONST> elements.
        /// In exactly one variability constraint group, only elements of exactly one type may
        /// be referenced.
        /// The direction of the constraint is denoted by the category attribute of the
        /// ParentPost-buildVariantMultiplicity element of the attributes. If this has the value
        /// "VALUE", the allowed range of values is derived from
        /// PostBuildVariantCriterionValueSet element.
        /// ATTRIBUTES:
        /// The interpretation of this list is described for the case that two sets are configured for
        /// variability constraints: The evaluated element refs references <ECUC-PARAMETER-VALUE> and
        /// <SW-SYSTEMCONST> elements in a pattern described in the following:
        /// For the case that this element is part of a post-build variant where condition in column one (“ECUC-PARAMETER-
        /// VALUE and SW-SYSTEMCONST both exist on the post-build variant level”) has to be used, the segmentation of
        /// the variability constraint group has to follow the scheme: the variability constraint group is a sequence of pairs.
        /// The first element of each pair has to be one of <ECUC-PARAMETER-VALUE> elements. The second element of
        /// each pair has to be one of the <SW-SYSTEMCONST> elements.
        /// For the case that this element is part of a post-build variant where condition in column two (“only 
        /// ECUC-PARAMETER-VALUE exists on the post-build variant level”) has to be used, the variability constraint group
        /// has to be segmented in pairs. The first element in each pair has to be one of the <ECUC-PARAMETER-VALUE>
        /// elements. The second element in each pair has to be any of <ECUC-PARAMETER-VALUE>, <SW-SYSTEMCONST>
        /// or <POSTBUILD-VARIANT-CRITERION>. (This allows to refer e.g. to all <SW-SYSTEMCONST> value elements
        /// corresponding to a system constant defined on the <POSTBUILD-VARIANT-CRITERION> level.)
        /// For the case that this element is part of a post-build variant where condition in column three (“only SW-
        /// SYSTEMCONST exists on the post-build variant level”) has to be used, the segmentation of the variability
        /// constraint group has to follow the scheme: the variability constraint group is a sequence of pairs. The first
        /// element of each pair has to be one of the SW-SYSTEMCONST elements. The second element of each pair has
        /// to be one of the <SW-SYSTEMCONST> elements. (This allows to refer to the <SW-SYSTEMCONST> elements of
        /// all <PARTITION> elements.
        /// </summary>
        private IList<ObjectReference> evaluatedElementRefs = new List<ObjectReference>();
        
		/// <summary>
        /// The element descriptor of the EvaluatedElementRefs property.
        /// </summary>
        private IORListDescriptor<ICollectableElement> evaluatedElementRefsDesriptor = null;
        
		/// <summary>sortNumber:2
        /// Reference to the <POSTBUILD-VARIANT> that this evaluated variants set defines.
        /// </summary>
        private IList<ObjectReference> evaluatedVariantRefs = new List<ObjectReference>();
        
		/// <summary>
        /// The element descriptor of the EvaluatedVariantRefs property.
        /// </summary>
        private IORListDescriptor<IPredefinedVariant> evaluatedVariantRefsDesriptor = null;
        

		#endregion

		#region properties

      
        /////////////////////
        // ApprovalStatus
        /////////////////////
        
		/// <summary>
        /// The element descriptor of the ApprovalStatus property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ApprovalStatus
        {
            get
            {
                if (approvalStatusDescriptor == null)
                {
                    // The descriptor is created on first access and cached. The getter and setter
                    // lambdas go through the static wrappers, so reads and writes made through the
                    // descriptor still pass through the state manager.
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

					
                    
					// Values must be shorter than DBColumnSizeNormal, the size of the database
					// column that stores the status.
					checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(DBColumnSizeNormal));
                    
					

                    approvalStatusDescriptor = new PrimitiveDescriptor<string>("ApprovalStatus", this, owner => OpenAccessEnhancedGetapprovalStatus((EvaluatedVariantSet)owner),
                                                                                                (owner, value) => OpenAccessEnhancedSetapprovalStatus((EvaluatedVariantSet)owner, value), checks, true, true);
                }
                return approvalStatusDescriptor;
            }
        }
        
		/////////////////////
        // EvaluatedElementRefs
        /////////////////////
        
		/// <summary>
        /// The element descriptor of the EvaluatedElementRefs property.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<ICollectableElement> EvaluatedElementRefs
        {
            get
            {
                if (evaluatedElementRefsDesriptor == null)
                {
                    ORListDescriptor<ICollectableElement>.Checks checks = new ORListDescriptor<ICollectableElement>.Checks();
                  
					
                    
					

                    // The list descriptor receives only a getter. Entries are changed through the
                    // list that the getter returns, not by replacing the list.
                    evaluatedElementRefsDesriptor = new ORListDescriptor<ICollectableElement>("EvaluatedElementRefs", this, owner => OpenAccessEnhancedGetevaluatedElementRefs((EvaluatedVariantSet)owner), checks
                        , true, null, 0, 255);
                }
                return evaluatedElementRefsDesriptor;
            }
        }
        
		/////////////////////
        // EvaluatedVariantRefs
        /////////////////////
        
		/// <summary>
        /// The element descriptor of the EvaluatedVariantRefs property.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IPredefinedVariant> EvaluatedVariantRefs
        {
            get
            {
                if (evaluatedVariantRefsDesriptor == null)
                {
                    ORListDescriptor<IPredefinedVariant>.Checks checks = new ORListDescriptor<IPredefinedVariant>.Checks();
                  
					
                    
					

                    evaluatedVariantRefsDesriptor = new ORListDescriptor<IPredefinedVariant>("EvaluatedVariantRefs", this, owner => OpenAccessEnhancedGetevaluatedVariantRefs((EvaluatedVariantSet)owner), checks
                        , true, null, 0, 255);
                }
                return evaluatedVariantRefsDesriptor;
            }
        }
        
		#endregion
        #endregion


		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Copying goes through the protected copy constructor, which passes the copy protocol
			// to the base class.
			return new EvaluatedVariantSet(this, newOwner, copyProtocol);
		}

				/// <summary>
		/// Reads this element from AUTOSAR XML.
		/// </summary>
		/// <param name="reader">The XML reader.</param>
		/// <param name="header">The header.</param>
		 public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			
			
			// Every property is reset before reading, so an element missing from the XML leaves
			// the property null or empty instead of keeping a value from earlier.
			ApprovalStatus.Set((String)null);
			// The reader moves forward only, so the checks must follow the schema order:
			// APPROVAL-STATUS, then EVALUATED-ELEMENT-REFS, then EVALUATED-VARIANT-REFS. An
			// element that appears out of this order is not picked up.
			if (reader.IsStartElement("APPROVAL-STATUS", reader.NamespaceURI))
			{
				// An empty element without attributes is skipped, so the status stays null rather
				// than becoming an empty string.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					ApprovalStatus.Set(reader.ReadElementContentAsString());
				}
				else
				{
					reader.SkipOutToNext();
				}
			}
			EvaluatedElementRefs.Clear();
			if (reader.IsStartElement("EVALUATED-ELEMENT-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					// The reader steps into the container and loops until the container's end tag.
					// Each call to ReadObjectReferenceContent consumes one reference element.
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						String refValue;
                        String refType;
                        EvaluatedElementRefs.Add(reader.ReadObjectReferenceContent(out refValue, out refType), refValue, refType);
					}
				}
				// This also handles an empty container such as <EVALUATED-ELEMENT-REFS/>, which
				// leaves the list empty.
				reader.SkipOutToNext();
			}
			EvaluatedVariantRefs.Clear();
			if (reader.IsStartElement("EVALUATED-VARIANT-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						String refValue;
                        String refType;
                        EvaluatedVariantRefs.Add(reader.ReadObjectReferenceContent(out refValue, out refType), refValue, refType);
					}
				}
				reader.SkipOutToNext();
			}
		
		}

		/// <summary>
		/// Writes this element to AUTOSAR XML.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			
            
			// Null and empty statuses are both omitted. An empty status therefore reads back as
			// null.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetapprovalStatus(this)))
			{
				writer.WriteElementString("APPROVAL-STATUS", OpenAccessEnhancedGetapprovalStatus(this));
			}
			// The container is written only when the list has entries. This matches the reader,
			// which treats a missing container as an empty list.
			if (OpenAccessEnhancedGetevaluatedElementRefs(this).Count > 0)
			{
				writer.WriteStartElement("EVALUATED-ELEMENT-REFS");
				foreach (ObjectReference value in OpenAccessEnhancedGetevaluatedElementRefs(this))
				{
					ObjectReferenceState refState = value.ReferenceState;
					ARPathExportInformation pathInfo = refState.ExportInformation;
					// References without an export path are left out of the output.
					if (!string.IsNullOrEmpty(pathInfo.Path))
					{
						writer.WriteObjectReference(value, "EVALUATED-ELEMENT-REF");
					}
				}
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetevaluatedVariantRefs(this).Count > 0)
			{
				writer.WriteStartElement("EVALUATED-VARIANT-REFS");
				foreach (ObjectReference value in OpenAccessEnhancedGetevaluatedVariantRefs(this))
				{
					ObjectReferenceState refState = value.ReferenceState;
					ARPathExportInformation pathInfo = refState.ExportInformation;
					if (!string.IsNullOrEmpty(pathInfo.Path))
					{
						writer.WriteObjectReference(value, "EVALUATED-VARIANT-REF");
					}
				}
				writer.WriteEndElement();
			}
			
        }

		#region OpenAccessEnhanced

		#region property-wrapper
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetapprovalStatus(EvaluatedVariantSet owner)
		{
			// The state manager is consulted only when the instance carries enhancement flags.
			// Otherwise the plain field is returned, as it is for a transient object that was
			// never attached.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Field numbers are this class's slot index plus the count of fields managed
					// by ARElement. If ARElement manages 10, approvalStatus is field 10,
					// evaluatedElementRefs 11 and evaluatedVariantRefs 12. The same index must be
					// used here, in the setter, in both switch statements and in the registry
					// array of the static constructor.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					// A field that is not yet loaded is fetched through the state manager, with
					// the in-memory value passed as the current value. Once the field is loaded,
					// the field itself is returned.
					if (!stateManager.IsLoaded(owner, fieldNo))
						return stateManager.GetStringField(owner, fieldNo, owner.approvalStatus);
				}
			}
			return owner.approvalStatus;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetapprovalStatus(EvaluatedVariantSet owner, string value)
		{
			// When a state manager is attached, the write goes through it and the field is not
			// assigned here, so the runtime can track the change. The direct assignment below
			// happens only when the object is not managed.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.approvalStatus, value);
					return;
				}
			}
			owner.approvalStatus = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ObjectReference> OpenAccessEnhancedGetevaluatedElementRefs(EvaluatedVariantSet owner)
		{
			// Unlike the approval status, the list accessors test only for a state manager and do
			// not check the flags.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldNo, owner.evaluatedElementRefs);
			}
			return owner.evaluatedElementRefs;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetevaluatedElementRefs(EvaluatedVariantSet owner, IList<ObjectReference> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.evaluatedElementRefs, value);
				return;
			}
			owner.evaluatedElementRefs = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ObjectReference> OpenAccessEnhancedGetevaluatedVariantRefs(EvaluatedVariantSet owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldNo, owner.evaluatedVariantRefs);
			}
			return owner.evaluatedVariantRefs;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetevaluatedVariantRefs(EvaluatedVariantSet owner, IList<ObjectReference> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.evaluatedVariantRefs, value);
				return;
			}
			owner.evaluatedVariantRefs = value;
		}

		#endregion

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps the runtime's global field number back to this
			// class's slot. Numbers outside 0 to 2 belong to a base class and are handed down to
			// it.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					approvalStatus= (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					evaluatedElementRefs= (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					evaluatedVariantRefs= (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, approvalStatus);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, evaluatedElementRefs);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, evaluatedVariantRefs);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return (PersistenceCapable)new EvaluatedVariantSet();
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        static EvaluatedVariantSet()
		{
			// The slot order 0 = approvalStatus, 1 = evaluatedElementRefs, 2 =
			// evaluatedVariantRefs is shared with every accessor and with both switch statements.
			// Reordering or inserting a field requires changing all of these places together, and
			// this count must equal the number of entries registered below.
			OpenAccessEnhancedSlotCount = 3;
			// ARElement's count has to be known before this class registers, because all field
			// numbers here are offset by it.
			OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[3];
			fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (EvaluatedVariantSet).GetField("approvalStatus", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ApprovalStatus");
			fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (EvaluatedVariantSet).GetField("evaluatedElementRefs", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "EvaluatedElementRefs");
			fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (EvaluatedVariantSet).GetField("evaluatedVariantRefs", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "EvaluatedVariantRefs");
			Type copyType = typeof (ARElement);
			Type extentType = (Type)null;
			PersistentClassesRegistry.RegisterType(typeof (EvaluatedVariantSet), extentType, fields, copyType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Subclasses use this total as the offset for their own fields, so this value must
			// include all three slots of this class.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// The state manager is attached before the flags are replaced, so the flag setup can
			// use the new manager.
			EvaluatedVariantSet obj = new EvaluatedVariantSet();
			((PersistenceCapable)obj).OpenAccessEnhancedReplaceStateManager(stateManager);
			((PersistenceCapable)obj).OpenAccessEnhancedReplaceFlags();
			return (PersistenceCapable)obj;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			EvaluatedVariantSet obj = new EvaluatedVariantSet();
			((PersistenceCapable)obj).OpenAccessEnhancedReplaceStateManager(stateManager);
			((PersistenceCapable)obj).OpenAccessEnhancedReplaceFlags();
			return (PersistenceCapable)obj;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
		{
			EvaluatedVariantSet obj = (EvaluatedVariantSet)base.OpenAccessEnhancedMemberwiseClone();
			return (object)obj;
		}

		#endregion
    }
}
