namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using System;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

  [ContextIDAttribute(101, 100, 224)]
  [Telerik.OpenAccess.Persistent]
  public class PostBuildVariantCriterionValueSet : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IPostBuildVariantCriterionValueSet
  {
    /// <summary>
    /// Describes the list containing the <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterionValue"/>s.
    /// </summary>
    /// 
    private ICreateableListDescriptor<IPostBuildVariantCriterionValue> postBuildVariantCriterionValuesDescriptor;

    /// <summary>
    /// Initialization of inherited field count.
    /// </summary>
    /// 
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Initialization of the slot count.
    /// </summary>
    /// 
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// The list containing the <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterionValue"/>s.
    /// </summary>
    /// 
    private System.Collections.Generic.IList<PostBuildVariantCriterionValue> postBuildVariantCriterionValues = new System.Collections.Generic.List<PostBuildVariantCriterionValue>();

    /// <summary>
    /// Default Ctor for OR Mapper only.
    /// </summary>
    /// 
    [Obsolete("Only ORM purposes")]
    protected PostBuildVariantCriterionValueSet()
    {
    }

    /// <summary>
    /// Default Ctor. Creates an formally valid AUTOSAR entity using the default defined name.
    /// </summary>
    /// <param name="owner">The owning entity.</param>
    /// 
    public PostBuildVariantCriterionValueSet(BaseElement owner) : 
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }
    
    /// <summary>
    /// DefaultName property.
    /// </summary>
    /// <value>This value represents the default name.</value>
    private static string DefaultName
    {
        get
        {
            // Base name handed to ElementNameHelper when a new set is created without an explicit
            // name.
            string stringValue = "PostBuildVariantCriterionValueSet";
            return stringValue;
        }
    }

    /// <summary>
    /// Ctor.
    /// </summary>
    /// <param name="owner">Owner of the newly created entity.</param>
    /// <param name="name">Name to be set of the newly created entity.</param>
    /// 
    public PostBuildVariantCriterionValueSet(string name, BaseElement owner) : 
            base(name, owner)
    {
    }
    
    /// <summary>
    /// Copy Ctor.
    /// </summary>
    /// <param name="source">Copy model source.</param>
    /// <param name="newOwner">New owner of the copy.</param>
    /// <param name="copyProtocol">CopyProtocol object to describe things to be copied.</param>
    /// 
    protected PostBuildVariantCriterionValueSet(PostBuildVariantCriterionValueSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Description of the contained <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterionValue"/>s.
    /// </summary>
    /// 
    public ICreateableListDescriptor<IPostBuildVariantCriterionValue> PostBuildVariantCriterionValues
    {
        get
        {
            // The descriptor is built once on first access and cached; later calls return the same
            // instance.
            if ((this.postBuildVariantCriterionValuesDescriptor == null))
            {
                CreateableListDescriptor<IPostBuildVariantCriterionValue, PostBuildVariantCriterionValue>.Checks checks = new CreateableListDescriptor<IPostBuildVariantCriterionValue, PostBuildVariantCriterionValue>.Checks();
                int minCount = 0;
                // Allows between 0 and 255 entries in this list.
                int maxCount = 255;
                bool isReadOnly = true;
                string elementName = null;
                // Reads the list through the persistence accessor so that an entity not yet loaded
                // by the state manager gets its field fetched before use.
                System.Func<BaseElement, System.Collections.Generic.IList<PostBuildVariantCriterionValue>> callback = delegate(BaseElement owner)
                {
                    return OpenAccessEnhancedGetpostBuildVariantCriterionValues(((PostBuildVariantCriterionValueSet)(owner)));
                }
;
                // Factory used by AddNew; every new value is created with this set as its owner.
                System.Func<BaseElement, PostBuildVariantCriterionValue> cea = delegate(BaseElement owner)
                {
                    return new PostBuildVariantCriterionValue(((BaseElement)(((PostBuildVariantCriterionValueSet)(owner)))));
                }
;
                CreateableListDescriptor<IPostBuildVariantCriterionValue, PostBuildVariantCriterionValue> descriptor = new CreateableListDescriptor<IPostBuildVariantCriterionValue, PostBuildVariantCriterionValue>("PostBuildVariantCriterionValues", this, callback, cea, checks, isReadOnly, elementName, minCount, maxCount);
                this.postBuildVariantCriterionValuesDescriptor = descriptor;
            }
            return this.postBuildVariantCriterionValuesDescriptor;
        }
    }
    
    /// <inheritdoc/>
    /// 
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        // The copy constructor passes source, new owner and copy protocol to the base; the value
        // list itself is not copied here.
        return new PostBuildVariantCriterionValueSet(this, newOwner, copyProtocol);
    }
    
    /// <inheritdoc/>
    /// 
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      this.PostBuildVariantCriterionValues.Clear();
      // The list is cleared first so that reading into an existing instance replaces its contents
      // rather than appending; if the wrapper element is absent the set stays empty.
      if (reader.IsStartElement("POST-BUILD-VARIANT-CRITERION-VALUES", reader.NamespaceURI))
      {
        // An empty wrapper has no children and no end tag, so entering it with
        // Read would step past the element; it is skipped whole instead.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
          return;
        }
        reader.Read();
        reader.MoveToContent();
        // Each child is read into a freshly added entry until the wrapper's end tag is reached;
        // SkipOutToNext after every child keeps the reader on the next sibling so the loop sees
        // either another child or the end element.
        while ((reader.NodeType != System.Xml.XmlNodeType.EndElement))
        {
          torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject val = ((ARObject)(this.PostBuildVariantCriterionValues.AddNew()));
          val.ReadFromXml(reader);
          XmlReaderHelper.SkipOutToNext(reader);
        }
        // Moves past the wrapper's end tag so the caller continues at the element that follows.
        XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    /// <inheritdoc/>
    /// 
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // The wrapper element is written only when there is at least one value, so an empty set
      // produces no POST-BUILD-VARIANT-CRITERION-VALUES element; reading that output back yields
      // an empty list again.
      if ((this.PostBuildVariantCriterionValues.Count > 0))
      {
        writer.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUES");
        foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterionValue item in this.PostBuildVariantCriterionValues)
        {
          // The per-item element name is written here, so the item's own WriteToXml writes only
          // its contents.
          writer.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }

    /// <summary>
    /// Return the PostBuildVariantCriterionValues field.
    /// </summary>
    /// <param name="owner">Instance this field belongs to.</param>
    /// <returns>value of the PostBuildVariantCriterionValues field.</returns>
    /// <remarks>Don't delete this method. It is required for the privileged access.</remarks>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<PostBuildVariantCriterionValue> OpenAccessEnhancedGetpostBuildVariantCriterionValues(PostBuildVariantCriterionValueSet owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        // This class persists one field, numbered directly after the fields inherited from
        // ARElement; with, say, 12 inherited fields it is field 12.
        int fieldNo = ((0 + OpenAccessEnhancedInheritedFieldCount));
        // When the state manager has not yet loaded the field, the value comes from the state
        // manager; otherwise the in-memory field is returned as is.
        if ((stateManager.IsLoaded(owner, fieldNo) == false))
        {
          return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PostBuildVariantCriterionValue>)(stateManager.GetObjectField(owner, fieldNo, owner.postBuildVariantCriterionValues)));
        }
      }
      // Detached or transient instances without a state manager use the field directly.
      return owner.postBuildVariantCriterionValues;
    }

    /// <summary>
    /// Store the value to the PostBuildVariantCriterionValues field.
    /// </summary>
    /// <param name="owner">Instance this field belongs to.</param>
    /// <param name="value">Value to be stored into the PostBuildVariantCriterionValues field.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetpostBuildVariantCriterionValues(PostBuildVariantCriterionValueSet owner, System.Collections.Generic.IList<PostBuildVariantCriterionValue> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        int fieldNo = ((0 + OpenAccessEnhancedInheritedFieldCount));
        // With a state manager the write goes through it so that the change is tracked; the
        // backing field is assigned only when no state manager is attached.
        stateManager.SetObjectField(owner, fieldNo, owner.postBuildVariantCriterionValues, value);
        return;
      }
      owner.postBuildVariantCriterionValues = ((System.Collections.Generic.IList<PostBuildVariantCriterionValue>)(value));
    }

    /// <summary>
    /// Replace a field handled by the OpenAccess framework.
    /// </summary>
    /// <param name="fieldNumber">Number of the field to replace. Fields are numbered in declaration order, starting with 1.</param>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers passed in are absolute; subtracting the inherited count maps 0 to this
      // class's only field and sends every other number to the base class.
      int fieldNo = ((fieldNumber - OpenAccessEnhancedInheritedFieldCount));
      switch (fieldNo)
      {
        case 0:
            this.postBuildVariantCriterionValues = ((System.Collections.Generic.IList<PostBuildVariantCriterionValue>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            return;
        default:
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            return;
      }
    }

    /// <summary>
    /// Provide a field handled by the OpenAccess framework.
    /// </summary>
    /// <param name="fieldNumber">Number of the field to provide. Fields are numbered in declaration order, starting with 1.</param>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Same mapping as in OpenAccessEnhancedReplaceField: 0 is this class's field, everything
      // else is handled by the base.
      int fieldNo = ((fieldNumber - OpenAccessEnhancedInheritedFieldCount));
      switch (fieldNo)
      {
        case 0:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.postBuildVariantCriterionValues);
            return;
        default:
            base.OpenAccessEnhancedProvideField(fieldNumber);
            return;
      }
    }

    /// <summary>
    /// Create an instance of the PostBuildVariantCriterionValueSet class.
    /// </summary>
    /// <returns>PersistenceCapable instance of the PostBuildVariantCriterionValueSet class that has been created.</returns>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new PostBuildVariantCriterionValueSet();
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static PostBuildVariantCriterionValueSet()
    {
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      // One persistent field is declared by this class, matching the single entry in infos and the
      // 1 added in OpenAccessEnhancedGetManagedFieldCount.
      OpenAccessEnhancedSlotCount = 1;
      // Must be computed before any field number is derived, since all field numbers of this class
      // are offset by it.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
      // The field is looked up by its private name through reflection, so renaming
      // postBuildVariantCriterionValues without changing this string breaks registration.
      infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PostBuildVariantCriterionValueSet).GetField("postBuildVariantCriterionValues", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PostBuildVariantCriterionValues");
      System.Type baseTypeImpl = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
      System.Type currentTypeImpl = null;
      // Registers the type with its base type and the factory that the mapper uses to create empty
      // instances through the protected constructor.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PostBuildVariantCriterionValueSet), currentTypeImpl, infos, baseTypeImpl, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }

    /// <summary>
    /// Get the total number of fields handled by the OpenAccess framework.
    /// </summary>
    /// <returns>Total number of fields of the PostBuildVariantCriterionValueSet class.</returns>
    /// <remarks>Don't delete this method. It is required for the privileged access.</remarks>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Subclasses offset their own field numbers by this total, so it must count this class's
      // field on top of the inherited ones.
      return ((1 + OpenAccessEnhancedInheritedFieldCount));
    }

    /// <summary>
    /// Create a new instance of the PostBuildVariantCriterionValueSet class.
    /// </summary>
    /// <param name="id">Persistent key value of the object.</param>
    /// <param name="stateManager">StateManager instance the PostBuildVariantCriterionValueSet class object belongs to.</param>
    /// <returns>The new instance of the PostBuildVariantCriterionValueSet class.</returns>
    /// <remarks>Don't delete this method. It is required for the privileged access.</remarks>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      PostBuildVariantCriterionValueSet obj = new PostBuildVariantCriterionValueSet();
      // The state manager is attached before the flags are replaced, and the instance is created
      // through the parameterless constructor without a name or owner.
      obj.OpenAccessEnhancedReplaceStateManager(stateManager);
      obj.OpenAccessEnhancedReplaceFlags();
      return obj;
    }

    /// <summary>
    /// Create a new instance of the PostBuildVariantCriterionValueSet class.
    /// </summary>
    /// <param name="stateManager">StateManager instance the PostBuildVariantCriterionValueSet class object belongs to.</param>
    /// <returns>The new instance of the PostBuildVariantCriterionValueSet class.</returns>
    /// <remarks>Don't delete this method. It is required for the privileged access.</remarks>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      PostBuildVariantCriterionValueSet obj = new PostBuildVariantCriterionValueSet();
      obj.OpenAccessEnhancedReplaceStateManager(stateManager);
      obj.OpenAccessEnhancedReplaceFlags();
      return obj;
    }

    /// <summary>
    /// Create a copy of the current PostBuildVariantCriterionValueSet instance.
    /// </summary>
    /// <returns>Copy of the current PostBuildVariantCriterionValueSet instance.</returns>
    /// <remarks>Don't delete this method. It is required for the privileged access.</remarks>
    /// 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      PostBuildVariantCriterionValueSet getResult = ((PostBuildVariantCriterionValueSet)(base.OpenAccessEnhancedMemberwiseClone()));
      return getResult;
    }
  }
}
