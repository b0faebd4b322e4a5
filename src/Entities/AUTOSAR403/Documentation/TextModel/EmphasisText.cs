/*
 * Models an emphasised-text element whose persisted state is six fields: a colour string, font and
 * type enums, an ordered mixed-content list, and two string lists for subscript and superscript
 * pieces. Callers reach the fields through descriptors that are built on first use. Those
 * descriptors wrap static get and set accessors, which route reads and writes through the
 * OpenAccess state manager when one is attached and use the plain field otherwise. XML reading
 * resets the attributes and lists before filling them, while XML writing emits attributes from the
 * raw fields and the body by walking the mixed-content list. The static constructor registers the
 * six fields with the persistence registry, and each field's number is its offset 0 to 5 added to
 * the base class's managed field count.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Base;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System.Linq.Expressions;
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Reflection;
using System.ComponentModel;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.Logging;
using System.Collections;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    [ContextIDAttribute(101, 100, 116 )]
    [PersistentAttribute()]
    public class EmphasisText : ARObject, IEmphasisText
    {
        
        #region fields

        /// <summary>
        /// Count of persistent fields owned by ARObject and its bases. Every field number here is
        /// this value plus a local offset: colour 0, font 1, mixedContent 2, sub 3, sup 4, type 5.
        /// That order must match across the accessors, both switch statements and the arrays in the
        /// static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 6 in the static constructor, equal to the number of managed fields this class
        /// adds.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Raw colour string at field offset 0. ReadXmlAttributes sets it to null when COLOR is
        /// absent, and WriteAttributesToXml omits the attribute when it is null or empty.
        /// </summary>
        private string color;
        /// <summary>
        /// This descriptor cache, like the others below, is filled on first property access and is
        /// not among the six fields registered for persistence.
        /// </summary>
        private IPrimitiveDescriptor<string> colorDescriptor;
        /// <summary>
        /// Field offset 1, held by the state manager as an int. The value invalid stands for a
        /// missing or unrecognised FONT attribute.
        /// </summary>
        private EEnumFontEnum font;
        private IPrimitiveDescriptor<EEnumFontEnum> fontDescriptor;
        /// <summary>
        /// Ordered body content at field offset 2. WriteToXml serialises the body from this list
        /// alone. It starts as an empty list, so an instance outside a state manager does not
        /// return null here unless a null is set.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
        private IMixedStringContentDescriptor mixedContentDescriptor;
        /// <summary>
        /// Subscript strings at field offset 3, exposed through the Sub descriptor.
        /// </summary>
        private TrackedList<string> sub =new TrackedList<string>();
        private IPrimitiveListDescriptor<string> subDesriptor;
        /// <summary>
        /// Superscript strings at field offset 4, exposed through the Sup descriptor.
        /// </summary>
        private TrackedList<string> sup = new TrackedList<string>();
        private IPrimitiveListDescriptor<string> supDesriptor;
        /// <summary>
        /// Text modifier at field offset 5, held by the state manager as an int. The value invalid
        /// stands for a missing or unrecognised TYPE attribute.
        /// </summary>
        private EEnum type ;
        private IPrimitiveDescriptor<EEnum> typeDescriptor;    
    // 属性:  

        /// <summary>
        /// Color of the enclosed text. For the possible values see MixedTextColor.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Color
        {
            get
            {
                // Built once and then cached in colorDescriptor.
                if (colorDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The check compares the string against the DBColumnSizeNormal limit through
                    // IsStringShorterThanSpecificLimit.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    // The getter and setter lambdas cast the owner back and call the static
                    // accessors, so descriptor reads and writes follow the same state-manager path
                    // as direct accessor calls.
                    colorDescriptor = new PrimitiveDescriptor<string>("Color", this, owner => OpenAccessEnhancedGetcolor((EmphasisText)owner), (owner, value) => OpenAccessEnhancedSetcolor((EmphasisText)owner, value), checks, true, false);
                }
                return colorDescriptor;
            }
        }
        /// <summary>
        /// Used font. For the possible values see MixedTextFont.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<EEnumFontEnum> Font
        {
            // Same lazy pattern as Color, but no check is added to the check set.
            get { return fontDescriptor ?? (fontDescriptor = new PrimitiveDescriptor<EEnumFontEnum>("Font", this, owner => OpenAccessEnhancedGetfont((EmphasisText)owner), (owner, value) => OpenAccessEnhancedSetfont((EmphasisText)owner, value), new PrimitiveDescriptor<EEnumFontEnum>.Checks(), true, false)); }
        }
        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            // Only a getter lambda is passed, so the descriptor reads the list without replacing
            // it. ReadFromXml changes its text through ClearStringContent and AddStringContent.
            get { return mixedContentDescriptor ?? (mixedContentDescriptor = new MixedStringContentDescriptor("MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((EmphasisText)owner), true)); }
        }
        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                if (subDesriptor == null)
                {
                    // The check is attached with AddCheckAdd, so it is tied to strings being added
                    // to the list rather than to a whole-value set.
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    // Besides the getter and checks, the list descriptor receives a lambda
                    // returning the owner's MixedContent descriptor, plus the values 0 and 255 as
                    // given.
                    subDesriptor = new PrimitiveListDescriptor<string>("Sub", this, owner => OpenAccessEnhancedGetsub((EmphasisText)owner), checks, true, owner => ((EmphasisText)owner).MixedContent, 0, 255);
                }
                return subDesriptor;
            }
        }
        /// <summary>
        /// Supercript (oder superscript) text.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                if (supDesriptor == null)
                {
                    // Same construction as Sub, with the same length check on each added string.
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    // Like Sub, the list descriptor is given the owner's MixedContent descriptor.
                    supDesriptor = new PrimitiveListDescriptor<string>("Sup", this, owner => OpenAccessEnhancedGetsup((EmphasisText)owner), checks, true, owner => ((EmphasisText)owner).MixedContent, 0, 255);
                }
                return supDesriptor;
            }
        }
        /// <summary>
        /// Used text modifier. For the possible values see MixedTextType.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<EEnum> Type
        {
            // Same lazy pattern as Font, with no check added.
            get { return typeDescriptor ?? (typeDescriptor = new PrimitiveDescriptor<EEnum>("Type", this, owner => OpenAccessEnhancedGettype((EmphasisText)owner), (owner, value) => OpenAccessEnhancedSettype((EmphasisText)owner, value), new PrimitiveDescriptor<EEnum>.Checks(), true, false)); }
        }
        #endregion 
		
        #region constructors

        /// <summary>
        /// Only needed for ORM purpose
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EmphasisText()
        {
        }

        #region creation
        /// <summary>
        /// Default constructor
        /// </summary>
        public EmphasisText(BaseElement owner) : base(owner) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected EmphasisText(EmphasisText source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                                 :base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #endregion    
        #region methods

        /// <summary>
        /// Creates the element for copy.
        /// </summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The protected copy constructor only calls the base copy constructor, so it does no
            // copying of its own for the six fields here.
            return new EmphasisText(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the data from the xml reader.
        /// </summary>
        /// <inheritdoc />
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
            // The base reads first. Then both lists and the mixed string content are emptied, so
            // reading into an existing instance replaces its body rather than appending to it.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<string>)Sub).Clear();
            ((IListDescriptor<string>)Sup).Clear();
            MixedContent.ClearStringContent();
			// Loops while the reader sits on an element, text or CDATA node. Any other node type,
			// such as the parent's end tag, ends the loop and leaves the reader there.
			while (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
			{
				if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
				{
					// ReadString gathers the text and moves the reader to the following markup.
					// The switch below therefore looks at that next node's name.
					MixedContent.AddStringContent(reader.ReadString());
				}
				// Only SUB and SUP children are consumed. ReadElementContentAsString reads an
				// element's text and moves past its end tag, so the next pass starts on the
				// following sibling.
				switch (reader.LocalName)
				{
					case "SUB":
                        // AR-SingleLanguageType
						Sub.Add(reader.ReadElementContentAsString());
                        break;
					case "SUP":
                        // AR-SingleLanguageType
						Sup.Add(reader.ReadElementContentAsString());
						break;
					// Any other name, such as the parent's name on its end tag after trailing
					// text, returns at once and leaves the reader on that node for the caller.
					default:
						return;
				}
			}			
		}

        /// <summary>
        /// Reads the xml attributes.
        /// </summary>
        public override void ReadXmlAttributes(XmlReader reader)
		{
            // Each attribute is reset to its empty value before it is looked up: colour to null,
            // font and type to invalid. An attribute missing from this element therefore clears a
            // value left by an earlier read.
            base.ReadXmlAttributes(reader);
            // AR-SingleLanguageString
            Color.Set(null);
            // When the attribute is found, MoveToAttribute leaves the reader on it, and this
            // method does not move the reader back to the element.
            if(reader.MoveToAttribute("COLOR"))
            {
                Color.Set(reader.Value);
            };
            // A FONT value outside the two cases, for example "BOLD", matches nothing and leaves
            // the font at invalid.
            Font.Set(EEnumFontEnum.invalid);
            if(reader.MoveToAttribute("FONT"))
            {
    	        switch (reader.Value)
    		    {
	                case "DEFAULT":
		                Font.Set(EEnumFontEnum.DEFAULT);
		                break;
	                case "MONO":
		                Font.Set(EEnumFontEnum.MONO);
		                break;
    		    }	
            };
            // TYPE matches only the four exact spellings, since a string switch compares
            // case-sensitively. A value such as "bold" stays invalid.
            Type.Set(EEnum.invalid);
            if(reader.MoveToAttribute("TYPE"))
            {
    	        switch (reader.Value)
    		    {
	                case "BOLD":
		                Type.Set(EEnum.BOLD);
		                break;
	                case "BOLDITALIC":
		                Type.Set(EEnum.BOLDITALIC);
		                break;
	                case "ITALIC":
		                Type.Set(EEnum.ITALIC);
		                break;
	                case "PLAIN":
		                Type.Set(EEnum.PLAIN);
		                break;
    		    }
            };
        }

        /// <summary>
        /// Applies the same mapping as the XmlReader overload to attributes already collected into
        /// a dictionary. The two overloads have to stay in step whenever a value is added.
        /// </summary>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)          
        { 
            base.ReadXmlAttributes(attributes); 
            string attributeValue; 
            Color.Set(null); 
            // A COLOR that is present but empty is stored as the empty string, which
            // WriteAttributesToXml then omits, just like null.
            if (attributes.TryGetValue("COLOR", out attributeValue))              { Color.Set(attributeValue);            } 
            // Reset before lookup, as in the other overload, so a missing FONT key yields invalid.
            Font.Set(EEnumFontEnum.invalid); 
            if (attributes.TryGetValue("FONT", out attributeValue))
            { 
                switch (attributeValue)
                { 
                    case "DEFAULT": 
                        Font.Set(EEnumFontEnum.DEFAULT); 
                        break;
                    case "MONO":
                        Font.Set(EEnumFontEnum.MONO);
                        break;
                }
            } 
            // Reset before lookup, so a missing or unrecognised TYPE leaves invalid.
            Type.Set(EEnum.invalid); 
            if (attributes.TryGetValue("TYPE", out attributeValue))
            { 
                switch (attributeValue)
                { 
                    case "BOLD": 
                        Type.Set(EEnum.BOLD); 
                        break;
                    case "BOLDITALIC":
                        Type.Set(EEnum.BOLDITALIC);
                        break;
                    case "ITALIC":
                        Type.Set(EEnum.ITALIC);
                        break;
                    case "PLAIN":
                        Type.Set(EEnum.PLAIN);
                        break;
                }
            } 
        } 

		/// <summary>
		/// Writes the data to the xml writer.
		/// </summary>
		/// <inheritdoc />
		public override void WriteToXml(XmlWriter writer)
		{
            // The body is written only from mixedContent, and the sub and sup lists are not read
            // here. Output therefore reflects whatever sequence the mixed-content list holds.
            base.WriteToXml(writer);
			// Goes through the static accessor, so with a state manager attached the list may come
			// from the state manager when the field is not loaded. A null list writes no body.
			if (OpenAccessEnhancedGetmixedContent(this) != null)
			{
				foreach (MixedContentElement element in OpenAccessEnhancedGetmixedContent(this))
				{
					// Elements whose ArAttribute is "MixedContent" are written without a wrapper.
					// Every other element is enclosed in a start and end tag named by its
					// XmlElementName.
					if (element.ArAttribute != "MixedContent")
					{
						writer.WriteStartElement(element.XmlElementName());
					}
					XmlReaderHelper.WriteMixedContent(element, writer);
					if (element.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}
        }

		/// <summary>
		/// Writes the attributes to the xml writer.
		/// </summary>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
            // Reads values through the static accessors rather than the descriptors, and writes
            // each attribute only when it has a value.
            base.WriteAttributesToXml(writer);
            // AR-SingleLanguageString
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcolor(this)))
            {
                // Null and empty colour both produce no COLOR attribute, which reads back as null.
                writer.WriteAttributeString("COLOR", OpenAccessEnhancedGetcolor(this));
            }
            // invalid, or any value other than the two cases, writes no FONT attribute, and a
            // missing FONT reads back as invalid.
            switch (OpenAccessEnhancedGetfont(this))
            {
                case EEnumFontEnum.DEFAULT:
                    writer.WriteAttributeString("FONT", "DEFAULT");
                    break;
                case EEnumFontEnum.MONO:
                    writer.WriteAttributeString("FONT", "MONO");
                    break;
            }
            // Only the four known modifiers are written, so invalid leaves TYPE out, and a missing
            // TYPE reads back as invalid.
            switch (OpenAccessEnhancedGettype(this))
            {
                case EEnum.BOLD:
                    writer.WriteAttributeString("TYPE", "BOLD");
                    break;
                case EEnum.BOLDITALIC:
                    writer.WriteAttributeString("TYPE", "BOLDITALIC");
                    break;
                case EEnum.ITALIC:
                    writer.WriteAttributeString("TYPE", "ITALIC");
                    break;
                case EEnum.PLAIN:
                    writer.WriteAttributeString("TYPE", "PLAIN");
                    break;
            }
        }

        #endregion
        #region opeanAccessEnhanced


        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcolor(EmphasisText owner)
        {
            // The value is fetched from the state manager only when the flags are positive, a
            // state manager is attached and the field is reported not loaded. The current field
            // value is passed along with it. In every other case the plain field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // For example, if ARObject reported 10 managed fields, colour would be field
                    // 10 and type field 15.
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner.color);
                    }
                }
            }
            return owner.color;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcolor(EmphasisText owner,string value)
        {
            // With nonzero flags and an attached state manager, the old and new values go to the
            // state manager and this method does not assign the field itself. Otherwise the field
            // is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.color, value);
                }
                else
                {
                    owner.color = value;
                }
            }
            else
            {
                owner.color = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EEnumFontEnum OpenAccessEnhancedGetfont(EmphasisText owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 1 past the inherited count, matching font's position in the
                    // registered field array.
                    int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        // The state manager holds enums as ints, so the current value is passed as
                        // an int and the result is cast back.
                        return (EEnumFontEnum)stateManager.GetField<int>(owner, fieldNo, (int)owner.font);
                    }
                }
            }
            return owner.font;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfont(EmphasisText owner,EEnumFontEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Old and new values are converted to int for the state manager, mirroring the
                    // getter.
                    stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int)owner.font, (int)value);
                }
                else
                {
                    owner.font = value;
                }
            }
            else
            {
                owner.font = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(EmphasisText owner)
        {
            // Unlike the scalar accessors, the list accessors do not test the flags; only whether
            // a state manager is attached decides the path.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    // GetObjectField returns an object, so the result is cast to the list type.
                    return (IList<MixedContentElement>)stateManager.GetObjectField(owner, fieldNo, owner.mixedContent);
                }
            }
            return owner.mixedContent;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(EmphasisText owner,IList<MixedContentElement> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Hands both the old and the new list to the state manager instead of assigning
                // the field.
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
            }
            else
            {
                owner.mixedContent = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static TrackedList<string> OpenAccessEnhancedGetsub(EmphasisText owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    // Offset 3, as registered for sub, with the result cast from object.
                    return (TrackedList<string>)stateManager.GetObjectField(owner, fieldNo, owner.sub);
                }
            }
            return owner.sub;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsub(EmphasisText owner,TrackedList<string> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // With a state manager attached, the replacement list goes through it. Otherwise
                // the field is overwritten directly.
                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.sub, value);
            }
            else
            {
                owner.sub = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static TrackedList<string> OpenAccessEnhancedGetsup(EmphasisText owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    // Offset 4, as registered for sup, with the result cast from object.
                    return (TrackedList<string>)stateManager.GetObjectField(owner, fieldNo, owner.sup);
                }
            }
            return owner.sup;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsup(EmphasisText owner,TrackedList<string> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Same routing as OpenAccessEnhancedSetsub, at offset 4.
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.sup, value);
            }
            else
            {
                owner.sup = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EEnum OpenAccessEnhancedGettype(EmphasisText owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        // Offset 5, with the same int conversion as font.
                        return (EEnum)stateManager.GetField<int>(owner, fieldNo, (int)owner.type);
                    }
                }
            }
            return owner.type;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettype(EmphasisText owner,EEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Old and new modifier values are passed as ints at offset 5.
                    stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, (int)owner.type, (int)value);
                }
                else
                {
                    owner.type = value;
                }
            }
            else
            {
                owner.type = value;
            }
        }

        #endregion
        #region OenAccessEnhancedMethods


        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps a global field number to the local offsets 0 to
            // 5. Other results belong to a base class and go to the base. For example, with 10
            // inherited fields, field 13 gives offset 3 and replaces sub.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case assigns the raw field from the value the state manager supplies,
                    // bypassing the static setters and their state-manager calls.
                    this.color = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.font = (EEnumFontEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2:
                    this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.sub = (TrackedList<string>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.sup = (TrackedList<string>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    this.type = (EEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: hands the raw field value to the
            // state manager, using the same offsets and the same int form for the enums.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.color);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.font);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sub);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sup);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.type);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Uses the protected parameterless constructor, so the new instance has no owner. The
            // static constructor registers this method as the creation delegate.
            return (PersistenceCapable)new EmphasisText();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static EmphasisText()
        {
            // Equal to the number of fields registered below.
            OpenAccessEnhancedSlotCount = 6;
            // Must be set before any field number is computed, since every accessor and switch
            // adds it.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Fields are looked up by name through reflection, so a renamed private field must
            // have its string here renamed too, or GetField returns null.
            FieldInfo[] OpenAccessEnhancedManagedFields = new FieldInfo[6]
            {
                (FieldInfo)typeof (EmphasisText).GetField("color", BindingFlags.Instance | BindingFlags.NonPublic),
                (FieldInfo)typeof (EmphasisText).GetField("font", BindingFlags.Instance | BindingFlags.NonPublic),
                (FieldInfo)typeof (EmphasisText).GetField("mixedContent", BindingFlags.Instance | BindingFlags.NonPublic),
                (FieldInfo)typeof (EmphasisText).GetField("sub", BindingFlags.Instance | BindingFlags.NonPublic),
                (FieldInfo)typeof (EmphasisText).GetField("sup", BindingFlags.Instance | BindingFlags.NonPublic),
                (FieldInfo)typeof (EmphasisText).GetField("type", BindingFlags.Instance | BindingFlags.NonPublic)
            };
            // Index order must match the offsets used elsewhere. The strings are the names
            // registered for each field. The flag triples differ only in the second value, which
            // is true for the three scalar fields and false for the three lists.
            PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegistryFields = new PersistentClassesRegistry.RegistryFieldInfo[6]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(OpenAccessEnhancedManagedFields[0],false,true,false,"Color"),
                new PersistentClassesRegistry.RegistryFieldInfo(OpenAccessEnhancedManagedFields[1],false,true,false,"Font"),
                new PersistentClassesRegistry.RegistryFieldInfo(OpenAccessEnhancedManagedFields[2],false,false,false,"MixedContent"),
                new PersistentClassesRegistry.RegistryFieldInfo(OpenAccessEnhancedManagedFields[3],false,false,false,"Sub"),
                new PersistentClassesRegistry.RegistryFieldInfo(OpenAccessEnhancedManagedFields[4],false,false,false,"Sup"),
                new PersistentClassesRegistry.RegistryFieldInfo(OpenAccessEnhancedManagedFields[5],false,true,false,"Type")
            };
            Type openAccessEnhancedType1 = typeof (ARObject);
            Type openAccessEnhancedType2 = (Type)null;
            // Registers the class with null as the second argument and ARObject as the fourth,
            // together with the creation delegate.
            PersistentClassesRegistry.RegisterType(typeof (EmphasisText), openAccessEnhancedType2, OpenAccessEnhancedRegistryFields, openAccessEnhancedType1, new PersistentClassesRegistry.CreateInstance(EmphasisText.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Gives subclasses the number where their own field numbers start. For example, 10
            // inherited fields give 16. The new modifier hides ARObject's version of this method.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Creates an unowned instance, attaches the given state manager and then refreshes the
            // flags, in that order.
            EmphasisText persistenceCapable = new EmphasisText();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)persistenceCapable;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the overload above, without an id argument.
            EmphasisText persistenceCapable = new EmphasisText();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)persistenceCapable;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Only casts the base clone to this type; no field declared here is adjusted after
            // cloning.
            EmphasisText persistenceCapable = (EmphasisText)base.OpenAccessEnhancedMemberwiseClone();
            return (object)persistenceCapable;
        }
        #endregion
    }
}
