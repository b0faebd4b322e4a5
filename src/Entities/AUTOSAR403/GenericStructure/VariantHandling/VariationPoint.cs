/*
 * Represents an AUTOSAR variation point as a persistent entity. It holds a short label, a
 * description, a blueprint condition, a system condition formula, a list of post-build variant
 * conditions and an Sdg, and it moves them between XML and a Telerik OpenAccess store. Each public
 * property hands out a lazily built descriptor. The descriptor's delegates route every read and
 * write through the static OpenAccessEnhanced accessors, which go via the ORM state manager when
 * one is attached and straight to the field otherwise. ReadFromXml and WriteToXml handle the child
 * elements in one fixed sequence after the base class has done its part. The static constructor
 * registers the six persisted fields, and the field numbers it fixes are reused by the accessors
 * and by the replace and provide switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Xml = System.Xml;
    
    /// <summary>
    /// Persisted by OpenAccess as a type derived from ARObject. Its six own fields come after every
    /// field ARObject manages in the ORM's numbering, so local field N is absolute number N plus
    /// OpenAccessEnhancedInheritedFieldCount.
    /// </summary>
    [Persistent()]
    [ContextID(101, 100, 139)]
    public class VariationPoint : ARObject, IVariationPoint
    {
        #region fields
        
        /// <summary>
        /// Storage width of 128 characters, the same limit the ShortLabel descriptor checks values
        /// against.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string shortLabel;
        /// <summary>
        /// Built on first access to ShortLabel and cached. Each descriptor field below works the
        /// same way for the property of the matching name.
        /// </summary>
        private IPrimitiveDescriptor<string> shortLabelDescriptor;
        
        /// <summary>
        /// Apart from the OpenAccess accessors and the replace and provide switches, the class
        /// reaches this only through the Desc descriptor, whose delegates call those accessors.
        /// </summary>
        private MultiLanguageOverviewParagraph desc;
        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;
        
        /// <summary>
        /// Read and written through the BlueprintCondition descriptor, which creates a
        /// DocumentationBlock owned by this instance when one is needed.
        /// </summary>
        private DocumentationBlock blueprintCondition;
        private ICreateablePropertyDescriptor<IDocumentationBlock> blueprintConditionDescriptor;
        
        /// <summary>
        /// Read and written through the SwSyscond descriptor; absent from the XML means this is
        /// cleared to null on read.
        /// </summary>
        private ConditionByFormula swSyscond;
        private ICreateablePropertyDescriptor<IConditionByFormula> swSyscondDescriptor;
        
        /// <summary>
        /// Starts as an empty list so a new instance can take conditions at once.
        /// OpenAccessEnhancedReplaceField may later swap in a list supplied by the state manager.
        /// </summary>
        private IList<PostBuildVariantCondition> postBuildVariantConditions = new List<PostBuildVariantCondition>();
        private ICreateableListDescriptor<IPostBuildVariantCondition> postBuildVariantConditionsDescriptor;
        
        /// <summary>
        /// Handled last in both reading and writing, so it sits at the end of the element's XML
        /// content.
        /// </summary>
        private Sdg sdg;
        private ICreateablePropertyDescriptor<ISdg> sdgDescriptor;
        
        /// <summary>
        /// Number of fields ARObject manages, set once in the static constructor. Adding it to a
        /// local index from 0 to 5 gives the absolute field number the state manager works with.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 6 in the static constructor, the number of this class's own persisted fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region constructors
        
        #region dummy constructor
        /// <summary>
        /// Do not use this constructor.<br/>
        /// It exists only for technical reasons. It must be there for Telerik's ORM to work.<br/>
        /// Otherwise the constructor should be private, but that would not compile.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected VariationPoint()
        {
        }
        #endregion
        
        /// <summary>
        /// Creates a new instance attached to an owner.
        /// </summary>
        /// <param name="owner">
        /// Owner to attach the new instance to.
        /// </param>
        public VariationPoint(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor to initiate a copy.
        /// </summary>
        /// <param name="source">
        /// Source object to initialize this object to.
        /// </param>
        /// <param name="newOwner">
        /// The new owner for this object.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol.
        /// </param>
        protected VariationPoint(VariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region properties
        
        
        /// <summary>
        /// Gets the "ShortLabel" Property Descriptor.<br />
        /// 
        /// <b>Type Limitations:</b><br />
        /// min: <c>None</c><br />
        /// max: <c>128</c>
        /// <br />
        /// <b>Path Maximum Length: </b> Unknown<br />
        /// <b>Value Space:</b> <c></c>
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            // Builds the descriptor once with two check sets, a naming pattern and a 128-character
            // limit. Its get and set delegates cast the owner back to VariationPoint and call the
            // shortLabel accessors, so changes pass through the ORM.
            get
            {
                if ((shortLabelDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern asks for a letter, then letters or digits, where an underscore
                    // may stand only before a letter or digit, with one optional trailing
                    // underscore. The whole group is optional, so an empty string also fits. For
                    // example Ab_c1 and Ab_ fit the pattern, while 1ab and a__b do not.
                    checks.AddCheckSet(((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")));
                    // Applies the 128-character bound that matches the column width declared on
                    // the shortLabel field.
                    checks.AddCheckSet(((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));
                    // The descriptor passes the owner in on each call instead of the delegates
                    // closing over this. The delegates therefore only cast it, and a
                    // non-VariationPoint owner would throw an InvalidCastException.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("ShortLabel", this, ((BaseElement owner) => {
                                return OpenAccessEnhancedGetshortLabel(((VariationPoint)(owner)));
                            }), ((BaseElement owner, string value) => {
                                OpenAccessEnhancedSetshortLabel(((VariationPoint)(owner)), value);
                            }), checks, true);
                    this.shortLabelDescriptor = descriptor;
                }
                // Later calls return the cached descriptor, so any state it holds is shared by
                // every caller of ShortLabel.
                return this.shortLabelDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the "Desc" Property Descriptor.<br />
        /// 
        /// <b>Type Limitations:</b><br />
        /// min: <c>None</c><br />
        /// max: <c>None</c>
        /// <br />
        /// <b>Path Maximum Length: </b> Unknown<br />
        /// <b>Value Space:</b> <c></c>
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            // Creates a createable descriptor with an empty check set. Besides get and set, it
            // carries a factory for a new MultiLanguageOverviewParagraph, which ReadFromXml
            // reaches through SetNew.
            get
            {
                if ((descDescriptor == null))
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks checks = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Desc", this, ((BaseElement owner) => {
                                return OpenAccessEnhancedGetdesc(((VariationPoint)(owner)));
                            }), ((BaseElement owner, MultiLanguageOverviewParagraph value) => {
                                OpenAccessEnhancedSetdesc(((VariationPoint)(owner)), value);
                            }), ((BaseElement owner) => {
                                // The new child is constructed with this VariationPoint as its
                                // owner, tying it into the element tree before it is stored.
                                return new MultiLanguageOverviewParagraph(((VariationPoint)(owner)));
                            }), checks, true);
                    this.descDescriptor = descriptor;
                }
                return this.descDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the "BlueprintCondition" Property Descriptor.<br />
        /// 
        /// <b>Type Limitations:</b><br />
        /// min: <c>None</c><br />
        /// max: <c>None</c>
        /// <br />
        /// <b>Path Maximum Length: </b> Unknown<br />
        /// <b>Value Space:</b> <c></c>
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IDocumentationBlock> BlueprintCondition
        {
            // Same shape as Desc but for a DocumentationBlock. The factory makes a block owned by
            // this instance, and no checks are registered.
            get
            {
                if ((blueprintConditionDescriptor == null))
                {
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("BlueprintCondition", this, ((BaseElement owner) => {
                                return OpenAccessEnhancedGetblueprintCondition(((VariationPoint)(owner)));
                            }), ((BaseElement owner, DocumentationBlock value) => {
                                OpenAccessEnhancedSetblueprintCondition(((VariationPoint)(owner)), value);
                            }), ((BaseElement owner) => {
                                // The factory only builds the block; storing it in the field is
                                // left to the set delegate that SetNew drives.
                                return new DocumentationBlock(((VariationPoint)(owner)));
                            }), checks, true);
                    this.blueprintConditionDescriptor = descriptor;
                }
                return this.blueprintConditionDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the "SwSyscond" Property Descriptor.<br />
        /// 
        /// <b>Type Limitations:</b><br />
        /// min: <c>None</c><br />
        /// max: <c>None</c>
        /// <br />
        /// <b>Path Maximum Length: </b> Unknown<br />
        /// <b>Value Space:</b> <c></c>
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IConditionByFormula> SwSyscond
        {
            // Same shape as Desc for the ConditionByFormula child, again with an empty check set
            // and a factory that uses this instance as owner.
            get
            {
                if ((swSyscondDescriptor == null))
                {
                    CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>.Checks checks = new CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>.Checks();
                    CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula> descriptor = new CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>("SwSyscond", this, ((BaseElement owner) => {
                                return OpenAccessEnhancedGetswSyscond(((VariationPoint)(owner)));
                            }), ((BaseElement owner, ConditionByFormula value) => {
                                OpenAccessEnhancedSetswSyscond(((VariationPoint)(owner)), value);
                            }), ((BaseElement owner) => {
                                return new ConditionByFormula(((VariationPoint)(owner)));
                            }), checks, true);
                    this.swSyscondDescriptor = descriptor;
                }
                return this.swSyscondDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the "PostBuildVariantConditions" Property Descriptor.<br />
        /// 
        /// <b>Type Limitations:</b><br />
        /// min: <c>None</c><br />
        /// max: <c>None</c>
        /// <br />
        /// <b>Path Maximum Length: </b> Unknown<br />
        /// <b>Value Space:</b> <c></c>
        /// </summary>
        public ICreateableListDescriptor<IPostBuildVariantCondition> PostBuildVariantConditions
        {
            // List descriptor with a getter and a factory but no setter delegate. AddNew and Clear
            // therefore work on the list returned by
            // OpenAccessEnhancedGetpostBuildVariantConditions.
            get
            {
                if ((postBuildVariantConditionsDescriptor == null))
                {
                    CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition>.Checks checks = new CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition>.Checks();
                    CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition> descriptor = new CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition>("PostBuildVariantConditions", this, ((BaseElement owner) => {
                                return OpenAccessEnhancedGetpostBuildVariantConditions(((VariationPoint)(owner)));
                            }), ((BaseElement owner) => {
                                // Each condition created through AddNew is owned by this
                                // VariationPoint.
                                return new PostBuildVariantCondition(((VariationPoint)(owner)));
                            }), checks, true, null, 0, 255);
                    this.postBuildVariantConditionsDescriptor = descriptor;
                }
                return this.postBuildVariantConditionsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the "Sdg" Property Descriptor.<br />
        /// 
        /// <b>Type Limitations:</b><br />
        /// min: <c>None</c><br />
        /// max: <c>None</c>
        /// <br />
        /// <b>Path Maximum Length: </b> Unknown<br />
        /// <b>Value Space:</b> <c></c>
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<ISdg> Sdg
        {
            // Same shape as Desc for the Sdg child, with a factory that builds an Sdg owned by
            // this instance.
            get
            {
                if ((sdgDescriptor == null))
                {
                    CreateablePropertyDescriptor<ISdg, Sdg>.Checks checks = new CreateablePropertyDescriptor<ISdg, Sdg>.Checks();
                    CreateablePropertyDescriptor<ISdg, Sdg> descriptor = new CreateablePropertyDescriptor<ISdg, Sdg>("Sdg", this, ((BaseElement owner) => {
                                return OpenAccessEnhancedGetsdg(((VariationPoint)(owner)));
                            }), ((BaseElement owner, Sdg value) => {
                                OpenAccessEnhancedSetsdg(((VariationPoint)(owner)), value);
                            }), ((BaseElement owner) => {
                                return new Sdg(((VariationPoint)(owner)));
                            }), checks, true);
                    this.sdgDescriptor = descriptor;
                }
                return this.sdgDescriptor;
            }
        }
        #endregion
        #region public methods
        
        /// <summary>
        /// Abstract method that needs to be implemented by each real BaseElement.<br/>
        /// It is called by the Copy function, which is generic.
        /// </summary>
        /// <param name="newOwner">
        /// The new owner.
        /// </param><param name="copyProtocol">
        /// The copy protocol.
        /// </param>
        /// <returns>
        /// Returns the copy of this instance.
        /// </returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Passes this instance as the copy source. The protected copy constructor adds nothing
            // of its own and leaves the work to ARObject's copy constructor.
            return new VariationPoint(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Function to read from an XmlReader<br/>
        /// 
        /// </summary>
        /// <param name="reader">
        /// The Xml reader.
        /// </param><param name="header">
        /// Header information for this AUTOSAR element
        /// </param>
        public override void ReadFromXml(Xml.XmlReader reader, IdentifiableHeader header)
        {
            // Reading goes on from wherever the base call leaves the reader. Each block below
            // tests only the current element, so children are picked up only in the order
            // SHORT-LABEL, DESC, BLUEPRINT-CONDITION, SW-SYSCOND, POST-BUILD-VARIANT-CONDITIONS,
            // SDG.
            base.ReadFromXml(reader, header);
            // Reset first so that reading into an existing instance drops a label the XML no
            // longer has. The optional children below are likewise cleared when their element is
            // missing.
            this.ShortLabel.Set(null);
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as <SHORT-LABEL/>, is skipped and the
                // label stays null. Otherwise the text content becomes the label, and an empty
                // element that has attributes yields an empty string.
                if ((reader.IsEmptyElement == false) || reader.HasAttributes)
                {
                    this.ShortLabel.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // An existing Desc object is reused and read into in place. Only when none is present
            // is a new one made through the descriptor's factory.
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                ARObject innerObject = (ARObject)this.Desc.Value;
                if ((innerObject == null))
                {
                    innerObject = (ARObject)this.Desc.SetNew();
                }
                // The child starts reading at the DESC start tag itself. SkipOutToNext then
                // advances the reader before the next element test.
                innerObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.Desc.Value != null))
            {
                // With no DESC element, any Desc left from before is removed, so the object ends
                // up matching the XML.
                this.Desc.Clear();
            }
            if (reader.IsStartElement("BLUEPRINT-CONDITION", reader.NamespaceURI))
            {
                ARObject innerObject = (ARObject)this.BlueprintCondition.Value;
                if ((innerObject == null))
                {
                    innerObject = (ARObject)this.BlueprintCondition.SetNew();
                }
                // Unlike DESC, the reader is first stepped into the element's content, so the
                // DocumentationBlock starts at its first child node. For an empty element the
                // reader stays on the tag.
                if ((reader.IsEmptyElement == false))
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                innerObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.BlueprintCondition.Value != null))
            {
                this.BlueprintCondition.Clear();
            }
            // Same reuse-or-create pattern as DESC, with the ConditionByFormula reading from the
            // SW-SYSCOND start tag.
            if (reader.IsStartElement("SW-SYSCOND", reader.NamespaceURI))
            {
                ARObject innerObject = (ARObject)this.SwSyscond.Value;
                if ((innerObject == null))
                {
                    innerObject = (ARObject)this.SwSyscond.SetNew();
                }
                innerObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.SwSyscond.Value != null))
            {
                this.SwSyscond.Clear();
            }
            // Emptied up front, not only when the element is missing, because the loop below
            // appends and would otherwise leave old entries ahead of the new ones.
            this.PostBuildVariantConditions.Clear();
            if (reader.IsStartElement("POST-BUILD-VARIANT-CONDITIONS", reader.NamespaceURI))
            {
                // Steps inside the wrapper, then each pass adds one condition and lets it read the
                // current child until the wrapper's end tag comes up. For example, three children
                // give three passes and a list of three.
                if (reader.IsEmptyElement == false)
                {
                    reader.Read();
                    reader.MoveToContent();
                    for (
                    ; (reader.NodeType != System.Xml.XmlNodeType.EndElement); 
                    )
                    {
                        // AddNew builds the condition through the descriptor factory and appends
                        // it before it is filled in from the XML. The child's element name is not
                        // checked.
                        ARObject innerObject = (ARObject)this.PostBuildVariantConditions.AddNew();
                        innerObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the wrapper's end tag after the loop stops on it.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // An empty wrapper is skipped, and the list stays empty from the earlier
                    // Clear.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // SDG is the last child handled, so the method returns right after reading it. The
            // clearing below runs only when the element is absent.
            if (reader.IsStartElement("SDG", reader.NamespaceURI))
            {
                ARObject innerObject = (ARObject)this.Sdg.Value;
                if ((innerObject == null))
                {
                    innerObject = (ARObject)this.Sdg.SetNew();
                }
                innerObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            }
            if ((this.Sdg.Value != null))
            {
                this.Sdg.Clear();
            }
        }
        
        /// <summary>
        /// Function to write to an XmlWriter<br/>
        /// 
        /// </summary>
        /// <param name="writer">
        /// The Xml writer.
        /// </param>
        public override void WriteToXml(Xml.XmlWriter writer)
        {
            // Writes the base content first, then the children in the same order ReadFromXml
            // expects them.
            base.WriteToXml(writer);
            // A null or empty label writes nothing. An empty-string label therefore comes back as
            // null after a write and a read.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetshortLabel(this)))
            {
                writer.WriteElementString("SHORT-LABEL", OpenAccessEnhancedGetshortLabel(this));
            }
            // Each optional child is written only when set, inside an element named as ReadFromXml
            // looks for it. The child itself writes only its content.
            if (OpenAccessEnhancedGetdesc(this) != null)
            {
                writer.WriteStartElement("DESC");
                OpenAccessEnhancedGetdesc(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetblueprintCondition(this) != null)
            {
                writer.WriteStartElement("BLUEPRINT-CONDITION");
                OpenAccessEnhancedGetblueprintCondition(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetswSyscond(this) != null)
            {
                writer.WriteStartElement("SW-SYSCOND");
                OpenAccessEnhancedGetswSyscond(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The wrapper is left out for an empty list. Reading handles that the same as an empty
            // wrapper: the list ends up empty either way.
            if ((this.PostBuildVariantConditions.Count > 0))
            {
                writer.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS");
                foreach (PostBuildVariantCondition postBuildVariantConditionsElement in this.PostBuildVariantConditions)
                {
                    // Each item gets its own POST-BUILD-VARIANT-CONDITION element, and ReadFromXml
                    // reads every child of the wrapper as one condition.
                    writer.WriteStartElement("POST-BUILD-VARIANT-CONDITION");
                    postBuildVariantConditionsElement.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Written last, which matches ReadFromXml returning right after it reads SDG.
            if (OpenAccessEnhancedGetsdg(this) != null)
            {
                writer.WriteStartElement("SDG");
                OpenAccessEnhancedGetsdg(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
        
        #region OpenAccess
        
        #region AttachedCode
        #endregion /* attachedCode */

        
        #region OpenAccessEnhancedGet
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static DocumentationBlock OpenAccessEnhancedGetblueprintCondition(VariationPoint owner)
        {
            // If a state manager is attached and the field is not yet loaded, the value comes from
            // GetObjectField, which also receives the in-memory value. Otherwise the field is
            // returned as it is, which is the path for objects the ORM does not manage.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Local field 0. For example, if ARObject manages 12 fields, this is field 12 and
                // shortLabel is field 16. These offsets must stay in step with the
                // persistentFields indexes in the static constructor.
                int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((DocumentationBlock)(stateManager.GetObjectField(owner, fieldNo, owner.blueprintCondition)));
                }
            }
            return owner.blueprintCondition;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetdesc(VariationPoint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Local field 1, read the same way as blueprintCondition.
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((MultiLanguageOverviewParagraph)(stateManager.GetObjectField(owner, fieldNo, owner.desc)));
                }
            }
            return owner.desc;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IList<PostBuildVariantCondition> OpenAccessEnhancedGetpostBuildVariantConditions(VariationPoint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Local field 2. The PostBuildVariantConditions descriptor gets its list only
                // through this method.
                int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((IList<PostBuildVariantCondition>)(stateManager.GetObjectField(owner, fieldNo, owner.postBuildVariantConditions)));
                }
            }
            return owner.postBuildVariantConditions;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Sdg OpenAccessEnhancedGetsdg(VariationPoint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Local field 3, read the same way as the other object fields.
                int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((Sdg)(stateManager.GetObjectField(owner, fieldNo, owner.sdg)));
                }
            }
            return owner.sdg;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetshortLabel(VariationPoint owner)
        {
            // The shortLabel accessors are the only ones that test OpenAccessEnhancedFlags first.
            // With flags at zero or below, the state manager is not consulted and the field is
            // returned directly.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Local field 4, matching persistentFields[4]. As a string it is read with
                    // GetStringField rather than GetObjectField.
                    int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner.shortLabel);
                    }
                }
            }
            return owner.shortLabel;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ConditionByFormula OpenAccessEnhancedGetswSyscond(VariationPoint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Local field 5, the last of this class's fields.
                int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((ConditionByFormula)(stateManager.GetObjectField(owner, fieldNo, owner.swSyscond)));
                }
            }
            return owner.swSyscond;
        }
        #endregion /* openAccessEnhancedGet */

        
        #region OpenAccessEnhancedSet
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetblueprintCondition(VariationPoint owner, DocumentationBlock value)
        {
            // With a state manager attached, both the current and the new value go to
            // SetObjectField, which updates the field. Without one, the field is assigned
            // directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.blueprintCondition, value);
            }
            else
            {
                owner.blueprintCondition = value;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdesc(VariationPoint owner, MultiLanguageOverviewParagraph value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.desc, value);
            }
            else
            {
                owner.desc = value;
            }
        }
        
        /// <summary>
        /// The list descriptor has no setter delegate, so this method is not reached through
        /// PostBuildVariantConditions.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpostBuildVariantConditions(VariationPoint owner, IList<PostBuildVariantCondition> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.postBuildVariantConditions, value);
            }
            else
            {
                owner.postBuildVariantConditions = value;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsdg(VariationPoint owner, Sdg value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.sdg, value);
            }
            else
            {
                owner.sdg = value;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshortLabel(VariationPoint owner, string value)
        {
            // Assigns directly when flags are zero or no state manager is attached. Only with
            // non-zero flags and a state manager does the change go through SetStringField.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.shortLabel, value);
                }
                else
                {
                    owner.shortLabel = value;
                }
            }
            else
            {
                owner.shortLabel = value;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswSyscond(VariationPoint owner, ConditionByFormula value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner.swSyscond, value);
            }
            else
            {
                owner.swSyscond = value;
            }
        }
        #endregion /* openAccessEnhancedSet */

        
        #region IPersistenceCapable
        #region Replace and Provide Field
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Called by the state manager to push a value into a field. Subtracting the inherited
            // count maps absolute numbers to local cases 0 to 5, and any other result, such as a
            // negative one for ARObject's fields, goes to the base. For example, with 12 inherited
            // fields, field 16 maps to case 4 and replaces shortLabel.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.blueprintCondition = ((DocumentationBlock)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.desc = ((MultiLanguageOverviewParagraph)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.postBuildVariantConditions = ((IList<PostBuildVariantCondition>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.sdg = ((Sdg)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 4:
                    // shortLabel is the one field replaced with a string call; the other cases
                    // cast the object result to the field's type.
                    this.shortLabel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 5:
                    this.swSyscond = ((ConditionByFormula)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of ReplaceField: hands the current value of the numbered field to the
            // state manager. It uses the same local numbering and the same fallback to the base
            // for inherited fields.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.blueprintCondition);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.desc);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.postBuildVariantConditions);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sdg);
                    return;
                case 4:
                    // The one field provided as a string, matching the string calls used in the
                    // shortLabel accessors.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swSyscond);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        #endregion /*replaceProvide*/

        #region SpecifyNewAndMemberwiseClone
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Builds a bare instance through the parameterless constructor and attaches the given
            // state manager before the flags are set. The id argument is not used.
            VariationPoint result = new VariationPoint();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above, for callers that supply no object id.
            VariationPoint result = new VariationPoint();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        #region CreateInstance
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to RegisterType so the registry can create instances of this type.
            return new VariationPoint();
        }
        #endregion

        #region RegisterFieldsAndType
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static VariationPoint()
        {
            // Reads ARObject's managed field count before registering anything. Every field number
            // used in this class adds this value.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array index is the local field number used by the accessors and switches. The
            // entries follow the field names in alphabetical order, so moving an entry changes
            // which field each number denotes.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            persistentFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("blueprintCondition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "BlueprintCondition");
            persistentFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("desc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Desc");
            persistentFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("postBuildVariantConditions", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "PostBuildVariantConditions");
            persistentFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("sdg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Sdg");
            // The only entry whose second flag is true, and the only field handled with string
            // calls rather than object calls.
            persistentFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("shortLabel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ShortLabel");
            persistentFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("swSyscond", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwSyscond");
            global::System.Type baseType = typeof(ARObject);
            global::System.Type sameHierarchyFirstSuperType = null;
            // Registers the type with its six fields, ARObject as base type and the creation
            // factory; sameHierarchyFirstSuperType is passed as null.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VariationPoint), sameHierarchyFirstSuperType, persistentFields, baseType, OpenAccessEnhancedCreateInstance);
            // Equals the number of entries in persistentFields.
            OpenAccessEnhancedSlotCount = 6;
        }
        #endregion /*registerBlock*/
        #endregion /*specify*/

        #region GetManagedFieldCount
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total fields up to and including this class. A type derived from VariationPoint
            // would use this as its inherited count, just as the static constructor reads
            // ARObject's count. For example, 12 inherited plus 6 gives 18.
            return (6 + OpenAccessEnhancedInheritedFieldCount);
        }
        #endregion

        #region Clone

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Only casts the base result; this class copies none of its own fields separately.
            VariationPoint result = ((VariationPoint)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
        #endregion /* cloneBlock */
        #endregion /* pCapableImplementation */
        #endregion /* openAccessSection */
    }
}
