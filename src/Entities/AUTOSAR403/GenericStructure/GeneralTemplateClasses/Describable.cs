/*
 * Defines the IDescribable contract and its abstract persistent base Describable, which gives
 * derived model elements an optional overview paragraph (Desc) and an optional documentation block
 * (Introduction). Callers reach both values through property descriptors that are built on first
 * access. Their getter, setter and factory delegates route to the static OpenAccessEnhanced
 * accessors, so reads and writes go through the ORM state manager when one is attached and through
 * the plain fields otherwise. ReadFromXml and WriteToXml run the base class first and then handle
 * DESC and INTRODUCTION, in that order. The OpenAccess region numbers the two fields after those
 * inherited from ARObject, registers them in the static constructor, and answers the state
 * manager's replace and provide calls by that numbering.
 */
using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    #region IDescribable Interface

    /// <summary>
    /// Represents an entity with the feature: IDescribable.
    /// </summary>
    public partial interface IDescribable : IARObject
    {
        /// <summary>
        /// Gets the namespace independent descriptor for the property: Desc.
        /// </summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get; }

        /// <summary>
        /// Gets the namespace independent descriptor for the property: Introduction.
        /// </summary>
        ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get; }
    }

    #endregion

    #region Describable Class

    /// <summary>
    /// Represents an entity with the feature: IDescribable.
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(ContextId.Types.Root, undefined:ContextId.Undef.ClassData, artState:ContextId.ArState.Instance)]
    public abstract class Describable : ARObject, IDescribable
    {
        #region Instance Constructors

        /// <summary>
        /// Parameterless constructor for the ORM only; model code should use the owner constructor
        /// so the new element is attached to its owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Describable() : 
                base()
        {
        }
 
        /// <summary>
        /// Standard constructor which is invoked when an instance is created.
        /// </summary>
        /// <param name="owner">The model element instance which will be the owner of the newly instantiated type.</param>
        public Describable(EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }

        #endregion

        #region Instance Copy Constructors

        /// <summary>
        /// Theoretical copy constructor which must be implemented by derived classes (or within the entity implementations) in case a meaningful
        /// memberwise copy of a certain source instance is required.
        /// </summary>
        /// <param name="source">The source instance used to initialize the new instance with.</param>
        /// <param name="newOwner">The new owner which will be assigned to the newly instantiated type.</param>
        /// <param name="copyProtocol">The copy protocol used to collect newly
        /// instantiated type and to inject customized behavior. By default, this parameter is set to the special null object which
        /// means no copy protocol is used.</param>
        protected Describable(Describable source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
                      : base(source, newOwner, copyProtocol)
        {
        }
        
        #endregion

        /// <summary>
        /// Gets the namespace independent descriptor for the property: Desc.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {   
                // The descriptor is built on the first access and cached in descDescriptor, so
                // later calls return the same instance.
                if (descDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks scp = 
                        new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();

                    // The getter and setter lambdas call the static OpenAccess accessors instead
                    // of touching desc directly, so state-manager tracking applies. The factory
                    // lambda lets SetNew create a MultiLanguageOverviewParagraph owned by this
                    // element.
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> buff = 
                        new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Desc", this, owner => OpenAccessEnhancedGetdesc((Describable)owner),
                        (owner, value) => OpenAccessEnhancedSetdesc((Describable)owner, value), owner => new MultiLanguageOverviewParagraph((Describable)owner), scp, true, false);

                    descDescriptor = buff;
                }
                
                return descDescriptor;
            }
        }
 
        /// <summary>
        /// Gets the namespace independent descriptor for the property: Introduction.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {   
                // Same lazy pattern as Desc, cached in introductionDescriptor; the factory creates
                // a DocumentationBlock owned by this element.
                if (introductionDescriptor == null)
                {
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks scp = 
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> buff = 
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("Introduction", this, owner => OpenAccessEnhancedGetintroduction((Describable)owner),
                        (owner, value) => OpenAccessEnhancedSetintroduction((Describable)owner, value), owner => new DocumentationBlock((Describable)owner), scp, true, false);

                    introductionDescriptor = buff;
                }
                
                return introductionDescriptor;
            }
        }
     #region IEntityFoundation Interface Implementation
        #region Methods

        /// <summary>
        /// This method provides an entity specific implementation for reading
        /// the members of the entity type.
        /// </summary>
        /// <param name="reader">The given XML reader.</param>
        /// <param name="header">Contains the delivered header data.</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // call base
            base.ReadFromXml(reader, header);
            // The same local is reused for both child elements; it is reassigned before each use.
            ARObject local1 = null;

            // desc
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                // An existing paragraph is reused and filled from XML rather than replaced, so the
                // object's identity is kept across reads.
                local1 = (ARObject)this.Desc.Value;
                if (local1 == null)
                {
                    // SetNew goes through the descriptor's factory, so the new paragraph is owned
                    // by this element and stored via the OpenAccess setter.
                    local1 = (ARObject)this.Desc.SetNew();
                }
                local1.ReadFromXml(reader);
                // Moves the reader past the DESC element so that the INTRODUCTION check starts at
                // the next sibling; without it the second IsStartElement would see DESC content.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // A missing DESC element clears any value left from earlier, so reading into an
                // existing object leaves no stale description.
                if (this.Desc.Value != null)
                {
                    this.Desc.Clear();
                }
            }

            // Introduction
            if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI))
            {
                // Reuses an existing block or creates one through the descriptor, as for Desc.
                local1 = (ARObject)this.Introduction.Value;
                if (local1 == null)
                {
                    local1 = (ARObject)this.Introduction.SetNew();
                }
                // fix for behaviour which is not in align with xml schema
                if (!reader.IsEmptyElement)
                {
                    // For a non-empty INTRODUCTION, the reader steps past the start tag to its
                    // first content node, so the block reads starting from its children. An empty
                    // element skips this step, and the block reads the INTRODUCTION node itself.
                    reader.Read();
                    reader.MoveToContent();
                }
                local1.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // As with DESC, an absent INTRODUCTION element removes any existing block.
                if (this.Introduction.Value != null)
                {
                    this.Introduction.Clear();
                }
            }
        }

        /// <summary>
        /// Writes the base members, then DESC and INTRODUCTION in the same order ReadFromXml
        /// expects them. Each element is written only when its value is not null, and the reader
        /// treats a missing element as a cleared value.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
           // call base
            base.WriteToXml(writer);
            
            // Desc
            if (OpenAccessEnhancedGetdesc(this) != null)
            {
                writer.WriteStartElement("DESC");
                // The paragraph writes only its own content; this method supplies the surrounding
                // DESC start and end tags.
                OpenAccessEnhancedGetdesc(this).WriteToXml(writer);
                writer.WriteEndElement();    
            }
            
            // Introduction
            if (OpenAccessEnhancedGetintroduction(this) != null)
            {
                writer.WriteStartElement("INTRODUCTION");
                // The block's content is written directly inside INTRODUCTION, with no extra
                // wrapper, which matches the reader stepping into the element's children.
                OpenAccessEnhancedGetintroduction(this).WriteToXml(writer);
                writer.WriteEndElement();    
            }
        }
        #endregion

        #endregion

     #region OpenAccess
     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph OpenAccessEnhancedGetdesc(Describable owner)
     {
         // When no state manager is attached, as for objects not yet tracked, the method falls
         // through and returns the field directly.
         Telerik.OpenAccess.SPI.dataobjects.StateManager states = owner.OpenAccessEnhancedStateManager;
        if(states != null)
        {
         // Field numbers continue after the managed fields inherited from ARObject. If ARObject
         // manages 5 fields, desc is field 5 and introduction is field 6.
         int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
         if(!states.IsLoaded(owner, fieldNo))
         {
            // When the state manager reports the field as not loaded, the value comes from
            // GetObjectField, with the current field value passed along.
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph)states.GetObjectField(owner,fieldNo,owner.desc);
         }
        }
        return owner.desc;
     }

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public static void OpenAccessEnhancedSetdesc(Describable owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph value)
     {
         Telerik.OpenAccess.SPI.dataobjects.StateManager states = owner.OpenAccessEnhancedStateManager;
        if(states != null)
        {
         // With a state manager attached, the write goes through SetObjectField with the old and
         // new values rather than assigning desc here.
         states.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount,owner.desc, value);
        }
        else{
         // Without a state manager, the field is assigned directly.
         owner.desc = value;
        }
     }

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock OpenAccessEnhancedGetintroduction(Describable owner)
     {
         Telerik.OpenAccess.SPI.dataobjects.StateManager states = owner.OpenAccessEnhancedStateManager;
        if(states != null)
        {
         // Local index 1 plus the inherited count gives the introduction field's number; it must
         // agree with members[1] in the static constructor.
         int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
         if(!states.IsLoaded(owner, fieldNo))
         {
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)states.GetObjectField(owner,fieldNo,owner.introduction);
         }
        }
        return owner.introduction;
     }

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public static void OpenAccessEnhancedSetintroduction(Describable owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock value)
     {
         Telerik.OpenAccess.SPI.dataobjects.StateManager states = owner.OpenAccessEnhancedStateManager;
        if(states != null)
        {
         // Mirrors OpenAccessEnhancedSetdesc, using field index 1.
         states.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount,owner.introduction, value);
        }
        else{
         owner.introduction = value;
        }
     }

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public override void OpenAccessEnhancedReplaceField(int fieldNumber)
     {
         // Subtracting the inherited count turns the absolute field number into this class's local
         // index. Any value other than 0 or 1 belongs to a base class.
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0 :
                 // Assigns the value supplied by the state manager straight to the field,
                 // bypassing the tracked setter.
                 this.desc = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                 return;
            case 1 :
                 this.introduction = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                 return;
         }
         // Numbers outside this class's two fields are passed on to ARObject.
         base.OpenAccessEnhancedReplaceField(fieldNumber);
     }
     
     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public override void OpenAccessEnhancedProvideField(int fieldNumber)
     {
         // Uses the same numbering as OpenAccessEnhancedReplaceField, but hands the current field
         // value to the state manager instead of receiving one.
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0 :
                 this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.desc);
                 return;
            case 1 :
                 this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.introduction);
                 return;
         }
         // Fields below this class's range are provided by the base class.
         base.OpenAccessEnhancedProvideField(fieldNumber);
     }
     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     static Describable()
     {
         // Two slots, one each for desc and introduction.
         OpenAccessEnhancedSlotCount = 2;
         // Reads ARObject's managed field count once, so every accessor in this class offsets its
         // local index by the same number.
         OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] members;
         members = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
         // The field is found by its private name through reflection, so renaming desc or
         // introduction without updating these strings makes GetField return null. Array positions
         // 0 and 1 must match the local indices used by the accessors.
         members[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Describable).GetField("desc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false,"Desc");
         members[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Describable).GetField("introduction", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false,"Introduction");
         // Registers Describable with its two fields and ARObject as its persistent base type.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Describable), null, members, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), null);
     }
     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public static new int OpenAccessEnhancedGetManagedFieldCount()
     {
         // Classes derived from Describable start numbering their own fields at this count. With 5
         // inherited fields it returns 7.
         return 2 + OpenAccessEnhancedInheritedFieldCount;
     }

     /// <summary>
     /// Set once in the static constructor from ARObject's managed field count.
     /// </summary>
     private static readonly int OpenAccessEnhancedInheritedFieldCount;
     private static readonly int OpenAccessEnhancedSlotCount;

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
     {
         // Returns null instead of creating an object; Describable is abstract and cannot be
         // instantiated.
         return null;
     }

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
     {
         return null;
     }

     /// <exclude/>
     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
     protected override object OpenAccessEnhancedMemberwiseClone()
     {
         // Adds nothing to the base clone; the two reference fields are carried over by the base
         // memberwise copy.
         torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Describable othis = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Describable)base.OpenAccessEnhancedMemberwiseClone();
        return othis;
     }

     #endregion

    /// <summary>
    /// Backing field for Desc, persistent field 0 of this class. Read and write it through the
    /// OpenAccess accessors so state-manager tracking is kept.
    /// </summary>
    private MultiLanguageOverviewParagraph desc;

    /// <summary>
    /// Cached descriptor, created on first access to Desc.
    /// </summary>
    private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor = null;

    /// <summary>
    /// Backing field for Introduction, persistent field 1 of this class, with the same access rule
    /// as desc.
    /// </summary>
    private DocumentationBlock introduction;

    /// <summary>
    /// Cached descriptor, created on first access to Introduction.
    /// </summary>
    private ICreateablePropertyDescriptor<IDocumentationBlock> introductionDescriptor = null;
   }
   #endregion
}
