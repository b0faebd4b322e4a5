/*
 * Abstract persistent base for text that mixes plain string runs with TT, E, XREF and BR child
 * elements. It keeps an ordered list of mixed-content entries plus one typed list per child kind.
 * Public descriptor properties wrap these lists, and each descriptor reads its list through a
 * static accessor that consults the OpenAccess state manager, so a field that is not yet loaded is
 * fetched before use. ReadFromXml clears all content and rebuilds it from the reader as string
 * runs and child elements appear, and WriteToXml replays the mixed-content list. The static
 * constructor registers the five lists under slot numbers that the accessors,
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField must all agree on.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.Remoting;

using Telerik.OpenAccess.SPI.dataobjects;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// Persistent and abstract: the OpenAccessEnhancedNewInstance overrides return null, and
    /// instances come from the public or copy constructors of derived types.
    /// </summary>
    [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 169)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public abstract class MixedContentForVerbatim : WhitespaceControlled, IMixedContentForVerbatim
    {
        
        /// <summary>
        /// Descriptors are created lazily on first property access and cached per instance. They
        /// are not among the five registered fields, so they are rebuilt after load rather than
        /// stored.
        /// </summary>
        private IMixedStringContentDescriptor mixedContentDescriptor;
        
        private ICreateableListDescriptor<ITt> ttDescriptor;
        
        private ICreateableListDescriptor<IEmphasisText> eDescriptor;
        
        private ICreateableListDescriptor<IXref> xrefDescriptor;
        
        private ICreateableListDescriptor<IBr> brDescriptor;
        /// <summary>
        /// Number of managed fields declared by WhitespaceControlled and its bases, set once in the
        /// static constructor. Each slot index of this class is offset by it to form the state
        /// manager's absolute field number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of fields this class itself registers, set to 5 in the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Each list starts empty, so an object with no state manager returns an empty list from
        /// its getter rather than null.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
        
        private IList<Tt> tt = new List<Tt>();
        
        private IList<EmphasisText> e = new List<EmphasisText>();
        
        private IList<Xref> xref = new List<Xref>();
        
        private IList<Br> br = new List<Br>();

        [global::System.Obsolete("Only ORM purposes")]
        protected MixedContentForVerbatim()
        : 
                base()
        {
        }
        
        /// <summary>
        /// Creates an element attached to the given owner. The lists start empty until ReadFromXml
        /// or the descriptors fill them.
        /// </summary>
        public MixedContentForVerbatim(BaseElement owner)
        : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Passes the source, new owner and copy protocol to the base constructor; this class adds
        /// no steps of its own here.
        /// </summary>
        protected MixedContentForVerbatim(MixedContentForVerbatim source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter()]
        public IMixedStringContentDescriptor MixedContent
        {
            // The descriptor's read callback goes through OpenAccessEnhancedGetmixedContent rather
            // than the field, so a persisted object whose list is not yet loaded gets it from the
            // state manager.
            get
            {
                if ((this.mixedContentDescriptor == null))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedStringContentDescriptor localmixedContentDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedStringContentDescriptor("MixedContent", this, (owner) => MixedContentForVerbatim.OpenAccessEnhancedGetmixedContent((MixedContentForVerbatim)(owner)), true);
                    this.mixedContentDescriptor = localmixedContentDescriptor;
                }
                return this.mixedContentDescriptor;
            }
        }
        
        public ICreateableListDescriptor<ITt> Tt
        {
            // Same lazy-cache pattern as MixedContent. The factory lambda builds each new Tt with
            // this object as owner, and the last lambda hands the descriptor the shared
            // MixedContent descriptor.
            get
            {
                if ((this.ttDescriptor == null))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ITt, Tt>.Checks localchecks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ITt, Tt>.Checks();
                    // The owner argument is cast back to MixedContentForVerbatim because the
                    // callbacks are typed on the general owner. Using the static accessor keeps
                    // reads aware of loading state.
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ITt, Tt> localttDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ITt, Tt>("Tt", this, (owner) => MixedContentForVerbatim.OpenAccessEnhancedGettt((MixedContentForVerbatim)(owner)), (owner) => new Tt((BaseElement)(owner)), localchecks, true, (owner) => ((MixedContentForVerbatim)(owner)).MixedContent, 0, 255);
                    this.ttDescriptor = localttDescriptor;
                }
                return this.ttDescriptor;
            }
        }
        
        /// <summary>
        /// Lazily built descriptor over the EmphasisText list, wired like Tt: static accessor for
        /// reads, factory for new items, and the shared MixedContent descriptor.
        /// </summary>
        public ICreateableListDescriptor<IEmphasisText> E
        {
            get
            {
                if ((this.eDescriptor == null))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks localchecks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks();
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEmphasisText, EmphasisText> localeDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEmphasisText, EmphasisText>("E", this, (owner) => MixedContentForVerbatim.OpenAccessEnhancedGete((MixedContentForVerbatim)(owner)), (owner) => new EmphasisText((BaseElement)(owner)), localchecks, true, (owner) => ((MixedContentForVerbatim)(owner)).MixedContent, 0, 255);
                    this.eDescriptor = localeDescriptor;
                }
                return this.eDescriptor;
            }
        }
        
        /// <summary>
        /// Lazily built descriptor over the Xref list, wired the same way as Tt and E.
        /// </summary>
        public ICreateableListDescriptor<IXref> Xref
        {
            get
            {
                if ((this.xrefDescriptor == null))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IXref, Xref>.Checks localchecks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IXref, Xref>.Checks();
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IXref, Xref> localxrefDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IXref, Xref>("Xref", this, (owner) => MixedContentForVerbatim.OpenAccessEnhancedGetxref((MixedContentForVerbatim)(owner)), (owner) => new Xref((BaseElement)(owner)), localchecks, true, (owner) => ((MixedContentForVerbatim)(owner)).MixedContent, 0, 255);
                    this.xrefDescriptor = localxrefDescriptor;
                }
                return this.xrefDescriptor;
            }
        }
        
        /// <summary>
        /// Lazily built descriptor over the Br list, wired the same way as the other three.
        /// </summary>
        public ICreateableListDescriptor<IBr> Br
        {
            get
            {
                if ((this.brDescriptor == null))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IBr, Br>.Checks localchecks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IBr, Br>.Checks();
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IBr, Br> localbrDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IBr, Br>("Br", this, (owner) => MixedContentForVerbatim.OpenAccessEnhancedGetbr((MixedContentForVerbatim)(owner)), (owner) => new Br((BaseElement)(owner)), localchecks, true, (owner) => ((MixedContentForVerbatim)(owner)).MixedContent, 0, 255);
                    this.brDescriptor = localbrDescriptor;
                }
                return this.brDescriptor;
            }
        }
        
        /// <summary>
        /// Expects the reader positioned on this element's first content node after the base class
        /// has read its part. It leaves the reader on the first node it does not consume.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base read runs first, so the loop below starts on the content that follows.
            base.ReadFromXml(reader, header);
            // Clearing all four lists and the string content makes a repeated read replace earlier
            // content rather than append to it.
            this.Tt.Clear();
            this.E.Clear();
            this.Xref.Clear();
            this.Br.Clear();
            this.MixedContent.ClearStringContent();
            // Only element, text and CDATA nodes continue the loop. Any other node type, for
            // example an end tag, comment or whitespace node, ends reading here.
            while (((reader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        || ((reader.NodeType == global::System.Xml.XmlNodeType.Text) 
                        || (reader.NodeType == global::System.Xml.XmlNodeType.CDATA))))
            {
                if (((reader.NodeType == global::System.Xml.XmlNodeType.Text) 
                            || (reader.NodeType == global::System.Xml.XmlNodeType.CDATA)))
                {
                    // ReadString consumes the text run and moves the reader on. The element checks
                    // below then look at whatever node follows the text.
                    this.MixedContent.AddStringContent(reader.ReadString());
                }
                // After a text run this is the name of the following node. If that is the parent's
                // end tag, the name matches none of the four cases and the method returns.
                string localName = reader.LocalName;
                if ((localName == null))
                {
                    // A null name ends the loop without the early return below; both exits leave
                    // the reader where it stands.
                    break;
                }
                // Each recognised tag adds a new child through its descriptor, lets the child read
                // itself, then skips to the next node. For example, "a<TT>x</TT>b" adds string
                // "a", a Tt read from its element, then string "b".
                if ((localName == "TT"))
                {
                    ((ARObject)(this.Tt.AddNew())).ReadFromXml(reader);
                    // Moves past whatever the child's own read left unconsumed, so the next
                    // iteration starts on a sibling node.
                    XmlReaderHelper.SkipOutToNext(reader);
                    continue;
                }
                if ((localName == "E"))
                {
                    ((ARObject)(this.E.AddNew())).ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                    continue;
                }
                if ((localName == "XREF"))
                {
                    ((ARObject)(this.Xref.AddNew())).ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                    continue;
                }
                if ((localName == "BR"))
                {
                    ((ARObject)(this.Br.AddNew())).ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                    continue;
                }
                // An unrecognised element stops reading and stays current, leaving it for the
                // caller to handle.
                return;
            }
        }
        
        /// <summary>
        /// Writes the base content first, then the mixed-content entries in list order. The typed
        /// lists are not written separately here.
        /// </summary>
        public override void WriteToXml(global::System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The accessor may return a list supplied by the state manager or by a setter, so null
            // is checked before iterating.
            if ((MixedContentForVerbatim.OpenAccessEnhancedGetmixedContent(this) != null))
            {
                foreach (global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement item0 in MixedContentForVerbatim.OpenAccessEnhancedGetmixedContent(this))
                {
                    // Entries tagged "MixedContent" are plain string runs and are written inline.
                    // Any other entry is wrapped in an element named by its XmlElementName, so the
                    // sequence [text "a", Tt, text "b"] writes a<TT>…</TT>b.
                    if ((item0.ArAttribute != "MixedContent"))
                    {
                        writer.WriteStartElement(item0.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(item0, writer);
                    if ((item0.ArAttribute != "MixedContent"))
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        /// <summary>
        /// Reads the br list with slot 0. With no state manager the object is transient and the
        /// field is returned directly. Otherwise an unloaded field is requested from the state
        /// manager, which is given the current value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Br> OpenAccessEnhancedGetbr(MixedContentForVerbatim owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Absolute field number is slot plus inherited count. If WhitespaceControlled
                // reported 3 managed fields, br would be field 3 and xref field 7.
                int fieldNum = (0 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNum))
                {
                    return ((global::System.Collections.Generic.IList<Br>)(stateManager.GetObjectField(owner, fieldNum, owner.br)));
                }
            }
            return owner.br;
        }
        /// <summary>
        /// With a state manager present the change goes through SetObjectField, with old and new
        /// value, instead of assigning the field here. Only a transient object assigns directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbr(MixedContentForVerbatim owner, global::System.Collections.Generic.IList<Br> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.br, value);
                return;
            }
            owner.br = value;
        }
        /// <summary>
        /// Same load-aware read as OpenAccessEnhancedGetbr, for the e list at slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<EmphasisText> OpenAccessEnhancedGete(MixedContentForVerbatim owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNum = (1 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNum))
                {
                    return ((global::System.Collections.Generic.IList<EmphasisText>)(stateManager.GetObjectField(owner, fieldNum, owner.e)));
                }
            }
            return owner.e;
        }
        /// <summary>
        /// Same routed write as OpenAccessEnhancedSetbr, for slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSete(MixedContentForVerbatim owner, global::System.Collections.Generic.IList<EmphasisText> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.e, value);
                return;
            }
            owner.e = value;
        }
        /// <summary>
        /// Load-aware read of the mixed-content list at slot 2. It is used both by the MixedContent
        /// descriptor and directly by WriteToXml.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> OpenAccessEnhancedGetmixedContent(MixedContentForVerbatim owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNum = (2 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNum))
                {
                    return ((global::System.Collections.Generic.IList<MixedContentElement>)(stateManager.GetObjectField(owner, fieldNum, owner.mixedContent)));
                }
            }
            return owner.mixedContent;
        }
        /// <summary>
        /// Routed write for slot 2, matching the getter's field number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(MixedContentForVerbatim owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.mixedContent, value);
                return;
            }
            owner.mixedContent = value;
        }
        /// <summary>
        /// Load-aware read of the tt list at slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Tt> OpenAccessEnhancedGettt(MixedContentForVerbatim owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNum = (3 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNum))
                {
                    return ((global::System.Collections.Generic.IList<Tt>)(stateManager.GetObjectField(owner, fieldNum, owner.tt)));
                }
            }
            return owner.tt;
        }
        /// <summary>
        /// Routed write for slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettt(MixedContentForVerbatim owner, global::System.Collections.Generic.IList<Tt> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.tt, value);
                return;
            }
            owner.tt = value;
        }
        /// <summary>
        /// Load-aware read of the xref list at slot 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Xref> OpenAccessEnhancedGetxref(MixedContentForVerbatim owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNum = (4 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNum))
                {
                    return ((global::System.Collections.Generic.IList<Xref>)(stateManager.GetObjectField(owner, fieldNum, owner.xref)));
                }
            }
            return owner.xref;
        }
        /// <summary>
        /// Routed write for slot 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetxref(MixedContentForVerbatim owner, global::System.Collections.Generic.IList<Xref> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (4 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount), owner.xref, value);
                return;
            }
            owner.xref = value;
        }
        /// <summary>
        /// The state manager calls this to put a value into a field by absolute number. The value
        /// it returns from ReplacingObjectField is cast to the field's list type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute number back into this class's
            // slot. Slots 0 to 4 must follow the same order as the fields array in the static
            // constructor.
            switch ((fieldNumber - MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.br = ((global::System.Collections.Generic.IList<Br>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.e = ((global::System.Collections.Generic.IList<EmphasisText>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.mixedContent = ((global::System.Collections.Generic.IList<MixedContentElement>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.tt = ((global::System.Collections.Generic.IList<Tt>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 4:
                    this.xref = ((global::System.Collections.Generic.IList<Xref>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // Numbers outside this class's five slots belong to a base class and are passed
                // up.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: hands the current value of a field to the
        /// state manager by absolute number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The same slot mapping as OpenAccessEnhancedReplaceField; changing one without the
            // other would read and write different fields.
            switch ((fieldNumber - MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.br);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.e);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.tt);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.xref);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        /// <summary>
        /// Registers this type's persistent fields with OpenAccess once per type, before any
        /// instance or static accessor uses the field numbers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static MixedContentForVerbatim()
        {
            MixedContentForVerbatim.OpenAccessEnhancedSlotCount = 5;
            // Calling the base class's static count here also triggers the base type's own static
            // initialisation, so its count is available before this offset is fixed.
            MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount = WhitespaceControlled.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[MixedContentForVerbatim.OpenAccessEnhancedSlotCount];
            // Fields are found by reflection using their exact names, so renaming a private list
            // field requires changing the string here. Array position equals the slot number used
            // everywhere else.
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MixedContentForVerbatim).GetField("br", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Br");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MixedContentForVerbatim).GetField("e", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "E");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MixedContentForVerbatim).GetField("mixedContent", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "MixedContent");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MixedContentForVerbatim).GetField("tt", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Tt");
            fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MixedContentForVerbatim).GetField("xref", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "Xref");
            global::System.Type typeof_WhitespaceControlled = typeof(WhitespaceControlled);
            global::System.Type explicitBaseType = null;
            // Registers the type with the five field infos and WhitespaceControlled as its
            // persistent base; the explicit base type argument is null.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MixedContentForVerbatim), explicitBaseType, fields, typeof_WhitespaceControlled, null);
        }
        /// <summary>
        /// Total managed fields up to and including this class. A derived class would use this
        /// value as its own inherited offset.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (5 + MixedContentForVerbatim.OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// The class is abstract and cannot create an instance of itself, so both factory overrides
        /// return null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }
        /// <summary>
        /// Adds nothing to the base clone; the result is only cast to this type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            MixedContentForVerbatim clone = ((MixedContentForVerbatim)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
