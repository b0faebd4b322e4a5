using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core.Attributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Util;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Xml;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    ///    Denotes a couple consisting of an identifier referencing a PostBuildVariantCriterion and a value of this 
    ///    PostBuildVariantCriterion.
    /// </summary>
	[ContextID(101, 100, 225)]
	[Telerik.OpenAccess.Persistent]
	public class PostBuildVariantCriterionValue : ARObject, IPostBuildVariantCriterionValue
	{
		private ObjectReference variantCriterionRef;
		private IORPropertyDescriptor<IPostBuildVariantCriterion> variantCriterionRefDescriptor;
		private IList<Annotation> annotations = new List<Annotation>();
		private IntegerValueVariationPoint value;
		private ICreateablePropertyDescriptor<IIntegerValueVariationPoint> valueDescriptor;
		private ICreateableListDescriptor<IAnnotation> annotationsDescriptor;
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// This parameterless constructor exists for the ORM, which instantiates the object and
		/// then fills its fields through the state manager.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected PostBuildVariantCriterionValue()
		{
		}

		/// <summary>
        ///    Creates a new instance of PostBuildVariantCriterionValue element. </summary>
        /// <param name="owner">The owner element.</param>
        /// <example>
        ///  Usage of this constructor-implicit factory method supported by Metadata.
        ///     This example shows how a new PostBuildVariantCriterionValue can be created
        ///     and attached to an existing owner. If ownership of the new object
        ///     is determined by a sequence within the parent element then this
        ///     method has to make sure that the sequence already exists in the
        ///     parent element when calling this method.
        ///  <code lang="C#">
        /// namespace CommonReferenceExamples
        /// {
        ///     using System;    
        /// 
        ///     using EntU = torneTec.ZalmeRa.Entities.AUTOSAR403;
        ///     
        /// 
        ///     // This example shows how a new PostBuildVariantCriterionValue can be created
        ///     // and attached to an existing owner. If ownership of the new object
        ///     // is determined by a sequence within the parent element then this
        ///     // method has to make sure that the sequence already exists in the
        ///     // parent element when calling this method.
        ///     public class CreateNewPostBuildVariantCriterionValueExample
        ///     {
        ///        /// &lt;summary&gt;
        ///        /// Manual implementation containing a workaround for the known limitation IPD00010145.
        ///        /// &lt;/summary&gt;
        ///        public void CreateNewEntities(EntU.GenericStructure.GeneralStructure.IARPackage package)
        ///        {
        ///           // ... Implement the referenced method to create a PostBuildVariantCriterion accordingly ...
        ///           EntU.GenericStructure.VariantHandling.IPostBuildVariantCriterion newCriterion = CreateANewPostBuildVariantCriterion (package);
        ///   
        ///           // ... Further object creation work to attach entity correctly to owner ...
        ///           EntU.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue newElement = new EntU.GenericStructure.VariantHandling.PostBuildVariantCriterionValue(package);
        ///   
        ///           // Workaround for the known limitation IPD00010145. 
        ///           // START_WORKAROUND
        ///           EntU.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue[] helperArray = package.VariantHandling.ValueSets.Array;// Implicit call for realizing opposite direction.
        ///           System.Collections.Generic.List&lt;EntU.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue&gt; helperList = new System.Collections.Generic.List&lt;EntU.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue&gt; (helperArray);
        ///           helperList.Add (newElement);                
        ///           package.VariantHandling.ValueSets.Array = helperList.ToArray ();             
        ///           // END_WORKAROUND                        
        /// 
        ///           newElement.VariantCriterionRef.Set(newCriterion);                                  
        ///        }
        ///  
        ///        private EntU.GenericStructure.VariantHandling.IPostBuildVariantCriterion CreateANewPostBuildVariantCriterion(EntU.GenericStructure.GeneralStructure.IARPackage package)
        ///        {
        ///           return new EntU.GenericStructure.VariantHandling.PostBuildVariantCriterion(package);            
        ///        }
        ///     }
        /// }
        ///  </code>
        /// </example>
        public PostBuildVariantCriterionValue(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// This is the copy constructor used by CreateElementForCopy. Copying of this class's own
        /// fields is left to the base and the copy protocol.
        /// </summary>
        protected PostBuildVariantCriterionValue(PostBuildVariantCriterionValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {		
		}

		/// <summary>
        ///    dataref: /AUTOSAR/TopLevelPackages/GenericStructure/Packages/VariantHandling/PostBuildVariantCriterionValueMap/PostBuildVariantCriterionValue/variantCriterionRef
        /// 
        ///    Creates if not exists a new IORPropertyDescriptor object to provide helper functions to handle VARIANT-CRITERION-REF element.  
        ///    <para>
        ///    Complete path from root element: AUTOSAR/:AR-PACKAGE/:ELEMENTS/:POST-BUILD-VARIANT-CRITERION-VALUE-MAP/:POST-BUILD-VARIANT-CRITERION-VALUE/VARIANT-CRITERION-REF
        ///    </para>
        ///    <para>Within &lt;POST-BUILD-VARIANT-CRITERION-VALUE> the following is specified:</para>
        ///    <para>Denotes the specific POST-BUILD-VARIANT-CRITERION for which the value is given.
        /// INFO: Here a working workaround is necessary to handle correct
        /// assignments. Please see the attached documentation for example code.</para>
        /// </summary>
        [UncheckedGetterAttribute] 
        public IORPropertyDescriptor<IPostBuildVariantCriterion> VariantCriterionRef
        {
            get 
            { 
                if (variantCriterionRefDescriptor == null) 
                { 
                    ORPropertyDescriptor<IPostBuildVariantCriterion>.Checks helper = new ORPropertyDescriptor<IPostBuildVariantCriterion>.Checks();
                    // The descriptor is created lazily on first access and then cached. Its getter
                    // and setter go through the enhanced accessors so reads and writes stay
                    // tracked by the ORM.
                    variantCriterionRefDescriptor = new ORPropertyDescriptor<IPostBuildVariantCriterion>("VariantCriterionRef", this, owner => OpenAccessEnhancedGetvariantCriterionRef((PostBuildVariantCriterionValue)owner), (owner, value) => OpenAccessEnhancedSetvariantCriterionRef((PostBuildVariantCriterionValue)owner, value), helper, true, true); 
                }
                return variantCriterionRefDescriptor;
            }
        }

        /// <summary>
        ///    dataref: /AUTOSAR/TopLevelPackages/GenericStructure/Packages/VariantHandling/PostBuildVariantCriterionValueMap/PostBuildVariantCriterionValue/value
        /// 
        ///    Creates if not exists a new ICreateablePropertyDescriptor object to provide helper functions to handle VALUE element.  
        ///    <para>Complete path from root element: AUTOSAR/:AR-PACKAGE/:ELEMENTS/:POST-BUILD-VARIANT-CRITERION-VALUE-MAP/:POST-BUILD-VARIANT-CRITERION-VALUE/VALUE</para>
        /// </summary>
        [UncheckedGetterAttribute] 
        public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value
        {
            get 
            { 
                if (valueDescriptor == null) 
                { 
                    CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks helper = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks();
                    // The factory lambda is what SetNew calls, and it creates the value with this
                    // element as its owner.
                    valueDescriptor = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>("Value", this, owner => OpenAccessEnhancedGetvalue((PostBuildVariantCriterionValue)owner), (owner, value) => OpenAccessEnhancedSetvalue((PostBuildVariantCriterionValue)owner, value), owner => new IntegerValueVariationPoint((PostBuildVariantCriterionValue)owner), helper, true, true); 
                }
                return valueDescriptor;
            }
        }

        /// <summary>
        ///    dataref: /AUTOSAR/TopLevelPackages/GenericStructure/Packages/VariantHandling/PostBuildVariantCriterionValueMap/PostBuildVariantCriterionValue/annotation
        /// 
        ///    Creates if not exists a new ICreateableListDescriptor object to provide helper functions to handle ANNOTATIONS element.  
        ///    <para>Complete path from root element: AUTOSAR/:AR-PACKAGE/:ELEMENTS/:POST-BUILD-VARIANT-CRITERION-VALUE-MAP/:POST-BUILD-VARIANT-CRITERION-VALUE/ANNOTATIONS</para>
        /// </summary>
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get 
            { 
                if (annotationsDescriptor == null) 
                { 
                    CreateableListDescriptor<IAnnotation, Annotation>.Checks helper = new CreateableListDescriptor<IAnnotation, Annotation>.Checks();
                    // Annotations are created with this element as their owner. The trailing
                    // arguments 0 and 255 are passed to the list descriptor as-is.
                    annotationsDescriptor = new CreateableListDescriptor<IAnnotation, Annotation>("Annotations", this, owner => OpenAccessEnhancedGetannotations((PostBuildVariantCriterionValue)owner), owner => new Annotation((PostBuildVariantCriterionValue)owner), helper, true, null, 0, 255); 
                }
                return annotationsDescriptor;
            }
        }

		/// <exclude />
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{ 
			return new PostBuildVariantCriterionValue(this, newOwner, copyProtocol);
		}

		/// <exclude />
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{ 
			base.ReadFromXml(reader, header); 
			// The reference is cleared first so that re-reading into an existing object leaves no
			// stale reference when the element is absent.
			VariantCriterionRef.Clear();
			// The reader expects child elements in the schema order: the reference first, then
			// VALUE, then ANNOTATIONS. An element that appears out of that order is not picked up.
			if (reader.IsStartElement("VARIANT-CRITERION-REF", reader.NamespaceURI))
			{ 
				string path;
				string packageName;
				VariantCriterionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out packageName), path, packageName); 
			}
			ARObject setOrNew;
			if (reader.IsStartElement("VALUE", reader.NamespaceURI))
			{ 
				// An existing value object is reused instead of replaced, and a new one is created
				// only when none is set.
				setOrNew = (ARObject)Value.Value;
				if (setOrNew == null)
				{ 
					setOrNew = (ARObject)Value.SetNew();
				}   
				setOrNew.ReadFromXml(reader); 
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (Value.Value != null)
			{ 
				Value.Clear();
			}
			((IListDescriptor<IAnnotation>)Annotations).Clear();
			if (reader.IsStartElement("ANNOTATIONS", reader.NamespaceURI))
			{ 
				// An empty ANNOTATIONS element means there are no annotations.
				// The method returns here, and this is safe only because ANNOTATIONS is the last
				// element read.
				if (reader.IsEmptyElement)
				{ 
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
				reader.Read();
				reader.MoveToContent();
				// Each child element becomes a new annotation, and the loop stops at the closing
				// ANNOTATIONS tag. SkipOutToNext is expected to leave the reader on the next
				// sibling or on that end tag.
				while (reader.NodeType != XmlNodeType.EndElement)
				{ 
					setOrNew = (ARObject)Annotations.AddNew();
					setOrNew.ReadFromXml(reader); 
					XmlReaderHelper.SkipOutToNext(reader); 
				}   
				XmlReaderHelper.SkipOutToNext(reader); 
			} 
		}

		/// <exclude />
		public override void WriteToXml(XmlWriter writer)
		{ 
			base.WriteToXml(writer); 
			if (OpenAccessEnhancedGetvariantCriterionRef(this) != null)
			{
				// A reference whose export path is empty is not written, so a reference set
				// without a resolvable path is lost on export.
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvariantCriterionRef(this).ReferenceState.ExportInformation.Path))
				{ 
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetvariantCriterionRef(this), "VARIANT-CRITERION-REF"); 
				}   
			}
			if (OpenAccessEnhancedGetvalue(this) != null)
			{ 
				writer.WriteStartElement("VALUE"); 
				OpenAccessEnhancedGetvalue(this).WriteToXml(writer); 
				writer.WriteEndElement(); 
			}
			// ANNOTATIONS is written only when there is at least one entry, which keeps an empty
			// wrapper element out of the output.
			if (((IListDescriptor<IAnnotation>)this.Annotations).Count > 0)
			{ 
				writer.WriteStartElement("ANNOTATIONS");
				foreach (Annotation listValue in (IEnumerable<IAnnotation>)this.Annotations)
				{ 
					writer.WriteStartElement("ANNOTATION"); 
					listValue.WriteToXml(writer); 
					writer.WriteEndElement(); 
				}   
				writer.WriteEndElement(); 
			} 
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<Annotation> OpenAccessEnhancedGetannotations(PostBuildVariantCriterionValue owner)
		{ 
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{ 
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// While the state manager reports the field as not loaded, the value comes from
				// the state manager rather than from the backing field. With no state manager the
				// object is not managed, and the field is read directly.
				if (!sm.IsLoaded(owner, index))
				{ 
					return (IList<Annotation>)sm.GetObjectField(owner, index, owner.annotations); 
				}				
 			}
			return owner.annotations;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetannotations(PostBuildVariantCriterionValue owner, IList<Annotation> value)
		{ 
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{ 
				// When a state manager is attached, writes must go through it so the change is
				// tracked for persistence. Assigning the field directly would bypass that
				// tracking.
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.annotations, value); 
			}
			else
			{ 
				owner.annotations = value; 
			}
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IntegerValueVariationPoint OpenAccessEnhancedGetvalue(PostBuildVariantCriterionValue owner)
		{ 
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{ 
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{ 
					return (IntegerValueVariationPoint)sm.GetObjectField(owner, index, owner.value); 
				}				
 			}
			return owner.value;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvalue(PostBuildVariantCriterionValue owner, IntegerValueVariationPoint value)
		{ 
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{ 
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.value, value); 
			}
			else
			{ 
				owner.value = value; 
			}
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetvariantCriterionRef(PostBuildVariantCriterionValue owner)
		{ 
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{ 
				// The local slot numbers must match the fieldInfo order in the static constructor:
				// 0 is annotations, 1 is value, 2 is variantCriterionRef. For example, if ARObject
				// manages 5 fields, this reference is global field 7.
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{ 
					return (ObjectReference)sm.GetObjectField(owner, index, owner.variantCriterionRef); 
				}				
 			}
			return owner.variantCriterionRef;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariantCriterionRef(PostBuildVariantCriterionValue owner, ObjectReference value)
		{ 
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{ 
				sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variantCriterionRef, value); 
			}
			else
			{ 
				owner.variantCriterionRef = value; 
			}
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{ 
			// Field numbers are global across the class hierarchy; subtracting the inherited count
			// maps them to this class's local slots 0 to 2. Any number outside that range belongs
			// to ARObject and is passed to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{ 
				case 0: 
					this.annotations = (IList<Annotation>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
					return; 
				case 1: 
					this.value = (IntegerValueVariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
					return; 
				case 2: 
					this.variantCriterionRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
					return; 
			}		
 			base.OpenAccessEnhancedReplaceField(fieldNumber); 
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{ 
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{ 
				case 0: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotations); 
					return; 
				case 1: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.value); 
					return; 
				case 2: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variantCriterionRef); 
					return; 
			}		
 			base.OpenAccessEnhancedProvideField(fieldNumber); 
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{ 
			return new PostBuildVariantCriterionValue();
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		static PostBuildVariantCriterionValue()
		{ 
			// The slot count of 3 must equal the length of fieldInfo and the number of cases in
			// the replace and provide switches. Adding a persistent field means updating all of
			// them together.
			OpenAccessEnhancedSlotCount = 3; 
			// This must run before any accessor computes an index, because every global field
			// number is offset by this count.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [3]; 
			// The field names are looked up by reflection, so renaming the private fields without
			// updating these strings makes GetField return null.
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(PostBuildVariantCriterionValue).GetField("annotations", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Annotations"); 
			fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(PostBuildVariantCriterionValue).GetField("value", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Value"); 
			fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(PostBuildVariantCriterionValue).GetField("variantCriterionRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariantCriterionRef"); 
			Type baseType = typeof(ARObject);	
			Type stateManagerFactory = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PostBuildVariantCriterionValue), stateManagerFactory, fieldInfo, baseType, OpenAccessEnhancedCreateInstance); 
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{ 
			// A derived class offsets its own fields by this total, so the count has to include
			// the inherited fields.
			return 3 + OpenAccessEnhancedInheritedFieldCount; 
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{ 
			// The state manager is attached before the flags are reset, so the new instance is
			// managed from the start. Both overloads ignore the object id.
			PostBuildVariantCriterionValue newInstance = new PostBuildVariantCriterionValue();			
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance; 
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{ 
			PostBuildVariantCriterionValue newInstance = new PostBuildVariantCriterionValue();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance; 
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{ 
			// There are no reference fields that need their own clone handling here, so the base
			// memberwise clone is returned unchanged.
			PostBuildVariantCriterionValue clone = (PostBuildVariantCriterionValue)base.OpenAccessEnhancedMemberwiseClone();
			return clone; 
		}
	}
}
