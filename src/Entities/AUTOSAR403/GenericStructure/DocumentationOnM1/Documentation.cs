/*
 * Models a documentation element persisted through Telerik OpenAccess that owns two fields of its
 * own: a list of DocumentationContext children and an optional PredefinedChapter as its content.
 * Reads and writes of those fields go through static OpenAccessEnhanced get/set helpers, which
 * route through the attached state manager when there is one and touch the fields directly
 * otherwise. The Contexts and DocumentationContent descriptors wrap those helpers with delegates
 * and are what the XML code and other callers use. The static constructor registers both fields at
 * slot numbers placed after the field count inherited from ARElement. ReadFromXml merges XML into
 * the existing children in the same element order that WriteToXml emits: base content, then
 * CONTEXTS, then DOCUMENTATION-CONTENT.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1
{
    /// <summary>
    /// Persistent marks the class for OpenAccess mapping. The long interface list lets an instance
    /// be used wherever any of those reference and element interfaces is expected, besides its own
    /// IDocumentation.
    /// </summary>
    [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 221)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class Documentation : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IDocumentation, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IPackageableElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ICollectableElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        // Built on the first read of Contexts and reused afterwards; null until then.
        private ICreateableListDescriptor<IDocumentationContext> contextsDescriptor;
        
        // Backing field for the content chapter. Null means the element has no content, and
        // WriteToXml then omits DOCUMENTATION-CONTENT.
        private PredefinedChapter documentationContent;
        
        // Built on the first read of DocumentationContent and reused afterwards; null until then.
        private ICreateablePropertyDescriptor<IPredefinedChapter> documentationContentDescriptor;
        
        // Count of managed fields declared by ARElement, read once in the static constructor. Own
        // fields are numbered after it: if ARElement reports 10, contexts is field 10 and
        // documentationContent is field 11.
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        // Set to 2 in the static constructor, matching the two fields registered there.
        private static readonly int OpenAccessEnhancedSlotCount;
        
        // Starts as an empty list so an instance with no state manager still has a list to read
        // and add to.
        private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContext> contexts = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContext>();
        
        // Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        // overrides; it sets no name or owner, and contexts keeps its empty-list initializer.
        [System.Obsolete("Only ORM purposes")]
        protected Documentation()
        {
        }
        
        // The name comes from ElementNameHelper.CreateNewDefaultName, given the owner and the base
        // name "Documentation".
        public Documentation(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        private static string DefaultName
        {
            get
            {
                return "Documentation";
            }
        }
        
        // Takes an explicit name and owner and passes both to ARElement.
        public Documentation(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        // Called only from CreateElementForCopy. Source, owner and protocol go to the base
        // constructor; the body sets none of this class's own fields.
        protected Documentation(Documentation source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<DocumentationContext> OpenAccessEnhancedGetcontexts(Documentation owner)
        {
            // With no state manager the object is not attached to OpenAccess and the field is
            // returned as is.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager lclOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((lclOpenAccessEnhancedStateManager != null))
            {
                // Relative slot 0 is contexts; the absolute number adds the inherited count, the
                // same sum used in the setter, ReplaceField and ProvideField.
                int lclOpenAccessEnhancedIndexFieldcontexts = (0 + OpenAccessEnhancedInheritedFieldCount);
                // Only a field the state manager reports as not loaded is fetched through
                // GetObjectField, which also gets the current value; a loaded field falls through
                // to the plain return.
                if ((lclOpenAccessEnhancedStateManager.IsLoaded(owner, lclOpenAccessEnhancedIndexFieldcontexts) == false))
                {
                    return ((global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContext>)(lclOpenAccessEnhancedStateManager.GetObjectField(owner, lclOpenAccessEnhancedIndexFieldcontexts, owner.contexts)));
                }
            }
            return owner.contexts;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontexts(Documentation owner, System.Collections.Generic.IList<DocumentationContext> value)
        {
            // Attached objects must be written through SetObjectField, given the old and new
            // value, so the state manager sees the change; a direct assignment is used only when
            // no manager is attached.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager lclOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((lclOpenAccessEnhancedStateManager != null))
            {
                lclOpenAccessEnhancedStateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.contexts, value);
            }
            else
            {
                owner.contexts = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.PredefinedChapter OpenAccessEnhancedGetdocumentationContent(Documentation owner)
        {
            // Same pattern as OpenAccessEnhancedGetcontexts, but at relative slot 1.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager lclOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((lclOpenAccessEnhancedStateManager != null))
            {
                // Slot 1 must match the order of lclOpenAccessEnhancedRegistryFieldInfos in the
                // static constructor.
                int lclOpenAccessEnhancedIndexFielddocumentationContent = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((lclOpenAccessEnhancedStateManager.IsLoaded(owner, lclOpenAccessEnhancedIndexFielddocumentationContent) == false))
                {
                    return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.PredefinedChapter)(lclOpenAccessEnhancedStateManager.GetObjectField(owner, lclOpenAccessEnhancedIndexFielddocumentationContent, owner.documentationContent)));
                }
            }
            return owner.documentationContent;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdocumentationContent(Documentation owner, PredefinedChapter value)
        {
            // Same pattern as OpenAccessEnhancedSetcontexts, at relative slot 1.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager lclOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if ((lclOpenAccessEnhancedStateManager != null))
            {
                lclOpenAccessEnhancedStateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.documentationContent, value);
            }
            else
            {
                owner.documentationContent = value;
            }
        }
        
        // The descriptor gets the list through OpenAccessEnhancedGetcontexts, so reads stay
        // load-aware, and makes new items with a factory that creates a DocumentationContext owned
        // by this element.
        public ICreateableListDescriptor<IDocumentationContext> Contexts
        {
            get
            {
                // Lazy creation: the first read builds the descriptor and every later read returns
                // the same object.
                if ((contextsDescriptor == null))
                {
                    CreateableListDescriptor<IDocumentationContext, DocumentationContext>.Checks lclChecks = new CreateableListDescriptor<IDocumentationContext, DocumentationContext>.Checks();
                    // "Contexts" is the descriptor's name, the same string registered for the
                    // contexts field in the static constructor.
                    CreateableListDescriptor<IDocumentationContext, DocumentationContext> lclDescriptor = new CreateableListDescriptor<IDocumentationContext, DocumentationContext>("Contexts", this, ((global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Collections.Generic.IList<DocumentationContext>>)(delegate(BaseElement owner)
                                {
                                    return OpenAccessEnhancedGetcontexts(((Documentation)(owner)));
                                }
                    )), ((global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, DocumentationContext>)(delegate(BaseElement owner)
                                {
                                    // Each new context is made with this element as its owner.
                                    return new DocumentationContext(((BaseElement)(((Documentation)(owner)))));
                                }
                    )), lclChecks, true, null, global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.UpdateModes.Default, global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListModes.Default);
                    contextsDescriptor = lclDescriptor;
                }
                return contextsDescriptor;
            }
        }
        
        [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IPredefinedChapter> DocumentationContent
        {
            get
            {
                // Lazy creation as in Contexts; the descriptor gets three delegates: getter,
                // setter and factory.
                if ((documentationContentDescriptor == null))
                {
                    CreateablePropertyDescriptor<IPredefinedChapter, PredefinedChapter>.Checks lclChecks = new CreateablePropertyDescriptor<IPredefinedChapter, PredefinedChapter>.Checks();
                    CreateablePropertyDescriptor<IPredefinedChapter, PredefinedChapter> lclDescriptor = new CreateablePropertyDescriptor<IPredefinedChapter, PredefinedChapter>("DocumentationContent", this, ((global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, PredefinedChapter>)(delegate(BaseElement owner)
                                {
                                    // Reads go through the load-aware static getter rather than
                                    // the raw field.
                                    return OpenAccessEnhancedGetdocumentationContent(((Documentation)(owner)));
                                }
                    )), ((global::System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, PredefinedChapter>)(delegate(BaseElement owner, PredefinedChapter value)
                                {
                                    // Writes go through the static setter so attached instances
                                    // report the change to the state manager.
                                    OpenAccessEnhancedSetdocumentationContent(((Documentation)(owner)), ((PredefinedChapter)(value)));
                                }
                    )), ((global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, PredefinedChapter>)(delegate(BaseElement owner)
                                {
                                    // The factory makes a new chapter owned by this element;
                                    // ReadFromXml reaches it through SetNew when no content exists
                                    // yet.
                                    return new PredefinedChapter(((BaseElement)(((Documentation)(owner)))));
                                }
                    )), lclChecks, true, false);
                    documentationContentDescriptor = lclDescriptor;
                }
                return documentationContentDescriptor;
            }
        }
        
        // The copy is built by the protected copy constructor with the given new owner and copy
        // protocol.
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Documentation(this, newOwner, copyProtocol);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute field number into a slot of this class. With an inherited count
            // of 10, field 11 gives 1 and replaces documentationContent, while field 5 gives -5
            // and is passed to ARElement.
            int lclOpenAccessEnhancedRelativeIndex = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
            if ((lclOpenAccessEnhancedRelativeIndex == 0))
            {
                // Stores the value the state manager supplies for the field and stops, so the base
                // never sees slots 0 and 1.
                contexts = ((global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContext>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            }
            if ((lclOpenAccessEnhancedRelativeIndex == 1))
            {
                documentationContent = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters.PredefinedChapter)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            }
            // Numbers outside this class's two slots belong to inherited fields.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors OpenAccessEnhancedReplaceField: the same offset chooses which of the two
            // fields to hand to the state manager.
            int lclOpenAccessEnhancedRelativeIndex = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
            if ((lclOpenAccessEnhancedRelativeIndex == 0))
            {
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, contexts);
                return;
            }
            if ((lclOpenAccessEnhancedRelativeIndex == 1))
            {
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, documentationContent);
                return;
            }
            // Inherited fields are provided by ARElement.
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        // Registered as the CreateInstance callback in the static constructor so OpenAccess can
        // make empty instances through the protected constructor.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static Documentation()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Taken from ARElement's own total, so any change to the fields ARElement manages
            // shifts this class's slot numbers with it.
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
            // The array order is the slot order: index 0 must be contexts and index 1
            // documentationContent, as the accessors and Replace/Provide methods assume.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] lclOpenAccessEnhancedRegistryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // Looks up the private field by its name through reflection, so the string must track
            // the field declaration exactly; "Contexts" is the mapped property name.
            lclOpenAccessEnhancedRegistryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Documentation).GetField("contexts", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Contexts");
            lclOpenAccessEnhancedRegistryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Documentation).GetField("documentationContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DocumentationContent");
            // ARElement is passed as the persistent base type; the enhanced base type argument is
            // null.
            System.Type lclOpenAccessEnhancedBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            System.Type lclOpenAccessEnhancedEnhancedBaseType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Documentation), lclOpenAccessEnhancedEnhancedBaseType, lclOpenAccessEnhancedRegistryFieldInfos, lclOpenAccessEnhancedBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation.OpenAccessEnhancedCreateInstance));
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields including inherited ones: with an inherited count of 10 this
            // returns 12.
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Creates a blank instance, attaches the given state manager and then resets the
            // flags; the id argument is not used in this overload.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation returnValue = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation();
            returnValue.OpenAccessEnhancedReplaceStateManager(stateManager);
            returnValue.OpenAccessEnhancedReplaceFlags();
            return returnValue;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload that takes an id.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation returnValue = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation();
            returnValue.OpenAccessEnhancedReplaceStateManager(stateManager);
            returnValue.OpenAccessEnhancedReplaceFlags();
            return returnValue;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Only casts the base clone to this type; no field of this class is handled here.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation returnValue = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.Documentation)(base.OpenAccessEnhancedMemberwiseClone()));
            return returnValue;
        }
        
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base reads the inherited parts first, which leaves the reader positioned at this
            // class's first child element.
            base.ReadFromXml(reader, header);
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject arOb;
            
            // Child elements are matched and updated in place by short name instead of being
            // rebuilt, so objects already in memory stay in use.
            if (reader.IsStartElement("CONTEXTS", reader.NamespaceURI))
            {
                // An empty CONTEXTS element means no contexts. It is skipped,
                // and DeleteUntouched below then removes every context that was not read.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps past the CONTEXTS start tag onto its first child.
                    reader.Read();
                    reader.MoveToContent();
                    // A null header ends the loop, which is the sign that no further child element
                    // follows.
                    IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int i = 0;
                    while ((childHeader != null))
                    {
                        int index;
                        // Looks for an existing context with the same short name; index receives
                        // its current position in the list.
                        arOb = XmlReaderHelper.TryGetByShortName(Contexts, childHeader.ShortName, out index, false);
                        if ((arOb == null))
                        {
                            // An unmatched name becomes a new context made by the descriptor's
                            // factory.
                            arOb = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(Contexts.AddNew()));
                        }
                        else if (((((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IDocumentationContext>)(Contexts)).IsDefaultSorting == false) 
                                    && (i != index)))
                        {
                            ((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IDocumentationContext>)(Contexts)).TryMove(((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContext)(arOb)), i);
                        }
                        // i is the position in XML order. With existing [A, B] and XML [B, A], B
                        // is found at index 1 while i is 0 and is moved to 0 unless default
                        // sorting is on; A then sits at index 1, equal to i, and stays.
                        i = (i + 1);
                        ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)(arOb)).TouchedByXmlRead = true;
                        // The flag set just before marks the context as present in the XML, so
                        // DeleteUntouched keeps it; the read then fills its body from the child
                        // header onward.
                        arOb.ReadFromXml(reader, childHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        // Reads the next sibling's header; null ends the loop.
                        childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the CONTEXTS element so the reader is positioned for
                    // DOCUMENTATION-CONTENT.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs even when CONTEXTS is missing, so contexts not marked during this read are
            // removed, keeping the list in step with the XML.
            XmlReaderHelper.DeleteUntouched(Contexts);
            if (reader.IsStartElement("DOCUMENTATION-CONTENT", reader.NamespaceURI))
            {
                // Reuses an existing chapter and creates one through SetNew only if none exists.
                arOb = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(DocumentationContent.Value));
                if ((arOb == null))
                {
                    arOb = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(DocumentationContent.SetNew()));
                }
                arOb.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
                // Returns early so the Clear below runs only when the element is missing.
                return;
            }
            // No DOCUMENTATION-CONTENT element means no content: an existing chapter is cleared,
            // while null content is left as is.
            if ((DocumentationContent.Value != null))
            {
                DocumentationContent.Clear();
            }
        }
        
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Base content is written first, matching the order in which ReadFromXml expects it.
            base.WriteToXml(writer);
            // An empty list writes no CONTEXTS element; on reading back, its absence leads
            // DeleteUntouched to drop unmarked contexts, so the list again ends up empty.
            if ((((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IDocumentationContext>)(Contexts)).Count > 0))
            {
                writer.WriteStartElement("CONTEXTS");
                foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContext item in Contexts)
                {
                    // Each item gets its own DOCUMENTATION-CONTEXT wrapper; ReadFromXml finds
                    // these children by their identifiable header.
                    writer.WriteStartElement("DOCUMENTATION-CONTEXT");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Content is written only when present, read through the load-aware getter so an
            // unloaded field is fetched first.
            if ((OpenAccessEnhancedGetdocumentationContent(this) != null))
            {
                writer.WriteStartElement("DOCUMENTATION-CONTENT");
                OpenAccessEnhancedGetdocumentationContent(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
