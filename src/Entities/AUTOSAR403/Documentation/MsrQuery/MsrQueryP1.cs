namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.MsrQuery
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// Class for MSR-QUERY-P-1.
    /// </summary>
	[ContextIDAttribute(101, 100, 163), Telerik.OpenAccess.Persistent]
	public class MsrQueryP1 : ARObject, IMsrQueryP1
	{

		#region Fields

		private MsrQueryProps msrQueryProps;
		private ICreateablePropertyDescriptor<IMsrQueryProps> msrQueryPropsDescriptor;
		private TopicContent msrQueryResultP1;
		private ICreateablePropertyDescriptor<ITopicContent> msrQueryResultP1Descriptor;
		private string si;
		private IPrimitiveDescriptor<string> siDescriptor;
		private string view;
		private IPrimitiveDescriptor<string> viewDescriptor;
		private ChapterEnumBreakEnum break_;
		private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
		private KeepWithPreviousEnum keepWithPrevious;
		private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

		#endregion


		#region Constructors

        /// <summary>
        /// Standard constructor with a BaseElement as owner.
        /// </summary>
        /// <param name="owner">
        /// The BaseElement which holds the created object as part of its children.
        /// </param>
        public MsrQueryP1(BaseElement owner)
			: base(owner)
		{ }

        /// <summary>
        /// Copyconstructor.
        /// </summary>
        /// <param name="source">
        /// Sourceobject.
        /// </param>
        /// <param name="newOwner">
        /// New owner of the copy.
        /// </param> 
        protected MsrQueryP1(MsrQueryP1 source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
		{ }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <remarks>
        /// deprecated !! Only ORM purposes
        /// </remarks>
        [System.Obsolete("Only ORM purposes")]
        protected MsrQueryP1()
        { }

		#endregion


		#region Properties

		/// <summary>
		/// Provides the accessor for the aggregated MSR-QUERY-PROPS, which can be created, modified and read.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps
		{
			get
			{
				if (msrQueryPropsDescriptor == null)
				{
					CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>.Checks stepRes = new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>.Checks();
					// The descriptor is created on first access and cached. Reads, writes and
					// factory creation all go through the lambdas on the msrQueryProps field.
					msrQueryPropsDescriptor = new CreateablePropertyDescriptor<IMsrQueryProps, MsrQueryProps>("MsrQueryProps", this, owner => ((MsrQueryP1)owner).msrQueryProps, (owner, value) => ((MsrQueryP1)owner).msrQueryProps = value, owner => new MsrQueryProps((BaseElement)owner), stepRes, true, true);
				}
				return msrQueryPropsDescriptor;
			}
		}

///<summary>
/// Provides the accessor for the aggregated MSR-QUERY-RESULT-P-1, which can be created, modified and read.
/// </summary>
        [UncheckedGetter]
		public ICreateablePropertyDescriptor<ITopicContent> MsrQueryResultP1
		{
			get
			{
				if (msrQueryResultP1Descriptor == null)
				{
					CreateablePropertyDescriptor<ITopicContent, TopicContent>.Checks stepRes = new CreateablePropertyDescriptor<ITopicContent, TopicContent>.Checks();
					// The factory creates a TopicContent owned by this element, which is the
					// object SetNew returns while reading XML.
					msrQueryResultP1Descriptor = new CreateablePropertyDescriptor<ITopicContent, TopicContent>("MsrQueryResultP1", this, owner => ((MsrQueryP1)owner).msrQueryResultP1, (owner, value) => ((MsrQueryP1)owner).msrQueryResultP1 = value, owner => new TopicContent((BaseElement)owner), stepRes, true, false);
				}
				return msrQueryResultP1Descriptor;
			}
		}

///<summary>
/// Provides the accessor for attribute SI. The name of the attribute does not correspond with its type. The attribute is not an enumeration, but a string.
/// </summary>
        [UncheckedGetter]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				if (siDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks stepRes = new PrimitiveDescriptor<string>.Checks();
					// SI must stay shorter than the normal database column size, or the check
					// fails before the value is stored.
					stepRes.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					siDescriptor = new PrimitiveDescriptor<string>("Si", this, owner => ((MsrQueryP1)owner).si, (owner, value) => ((MsrQueryP1)owner).si = value, stepRes, true, false);
				}
				return siDescriptor;
			}
		}

///<summary>
/// Provides the accessor for attribute VIEW. The name of the attribute does not correspond with its type. The attribute is not an enumeration, but a string.
/// </summary>
        [UncheckedGetter]
		public IPrimitiveDescriptor<string> View
		{
			get
			{
				if (viewDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks stepRes = new PrimitiveDescriptor<string>.Checks();
					// The pattern describes zero or more space-separated tokens made of letters
					// and underscores, each token optionally prefixed with '-'. For example "print
					// -web" fits, "a1" does not, and the empty string fits.
					stepRes.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
					stepRes.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					viewDescriptor = new PrimitiveDescriptor<string>("View", this, owner => ((MsrQueryP1)owner).view, (owner, value) => ((MsrQueryP1)owner).view = value, stepRes, true, false);
				}
				return viewDescriptor;
			}
		}

///<summary>
/// Provides the accessor for attribute BREAK.
/// </summary>
        [UncheckedGetter]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				if (break_Descriptor == null)
				{
					PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks stepRes = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
					break_Descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, owner => ((MsrQueryP1)owner).break_, (owner, value) => ((MsrQueryP1)owner).break_ = value, stepRes, true, false);
				}
				return break_Descriptor;
			}
		}

///<summary>
/// Provides the accessor for attribute KEEP-WITH-PREVIOUS.
/// </summary>
        [UncheckedGetter]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				if (keepWithPreviousDescriptor == null)
				{
					PrimitiveDescriptor<KeepWithPreviousEnum>.Checks stepRes = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
					keepWithPreviousDescriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, owner => ((MsrQueryP1)owner).keepWithPrevious, (owner, value) => ((MsrQueryP1)owner).keepWithPrevious = value, stepRes, true, false);
				}
				return keepWithPreviousDescriptor;
			}
		}

		#endregion


		#region Methods

        /// <summary>
        /// Creates the element from this instance.
        /// </summary>
        /// <param name="newOwner">The instance to which the given element will be added.</param>
        /// <returns>New element instance.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor passes the copy protocol on to the base class, which handles
			// copying the element's content.
			return new MsrQueryP1(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Application specific input functionality
		/// </summary>
		/// <param name="reader">The XmlReader</param>
		/// <param name="header">Contains all common attributes which can be set to each identifiable created from xml.</param>
		/// <remarks>Derived class implements reading XML data.</remarks>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class reads its own child elements first, so the reader is positioned on
			// this class's elements in schema order: props first, then the result.
			base.ReadFromXml(reader, header);
			ARObject ArObj;
			// MsrQueryProps
			if (reader.IsStartElement("MSR-QUERY-PROPS", reader.NamespaceURI))
			{
                // An existing MsrQueryProps object is reused and refilled, and a new one is
                // created only when none is present, so the aggregate keeps its identity when the
                // element is read again.
                ArObj = (ARObject)this.MsrQueryProps.Value;
				if (ArObj == null)
				{
               		ArObj = (ARObject)this.MsrQueryProps.SetNew();
				}
				ArObj.ReadFromXml(reader);
                // This moves the reader past the rest of the element so that the check for
                // MSR-QUERY-RESULT-P-1 starts at the next sibling.
                XmlReaderHelper.SkipOutToNext(reader); 
			}
			else if (this.MsrQueryProps.Value != null)
			{
				// A missing element clears the existing aggregate, so the object after reading
				// matches the XML and not an earlier state.
				this.MsrQueryProps.Clear();
			}
			// MsrQueryResultP1
			if (reader.IsStartElement("MSR-QUERY-RESULT-P-1", reader.NamespaceURI))
			{
				ArObj = (ARObject)this.MsrQueryResultP1.Value;
				if (ArObj == null)
				{
               		ArObj = (ARObject)this.MsrQueryResultP1.SetNew();
				}
                // Unlike MSR-QUERY-PROPS, this element's content is read from its first child
                // node, so the reader steps past the start tag first. An empty element is left
                // where it is, because Read would move past the element itself.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                ArObj.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader); 
			}
			else if (this.MsrQueryResultP1.Value != null)
			{
				// Same rule as for MSR-QUERY-PROPS: no element in the XML means no result object.
				this.MsrQueryResultP1.Clear();
			}
		}

		/// <summary>
		/// Reads the attributes of the element from the XML stream. The reader is expected to be positioned on element start
		/// </summary>
		/// <param name="reader">The XML stream.</param>
		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);
			// Si:
			this.Si.Set(null);
			// Attribute Si 
			if (reader.MoveToAttribute("SI"))
			{
				this.Si.Set(reader.Value);
			}
			// View:
			this.View.Set(null);
			// Attribute View 
			if (reader.MoveToAttribute("VIEW"))
			{
				this.View.Set(reader.Value);
			}
			// Break_:
			this.Break_.Set(ChapterEnumBreakEnum.NotSet);
			// Attribute Break_ 
			if (reader.MoveToAttribute("BREAK"))
			{
				// Only the exact strings BREAK and NO-BREAK are recognised. Any other value,
				// including a different letter case, leaves the value at NotSet with no error.
				switch (reader.Value)
				{
					case "BREAK":
						this.Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						this.Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
						break;
				}
			}
			// KeepWithPrevious:
			this.KeepWithPrevious.Set(KeepWithPreviousEnum.NotSet);
			// Attribute KeepWithPrevious 
			if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
			{
				// Only KEEP and NO-KEEP are recognised. Any other value leaves NotSet.
				switch (reader.Value)
				{
					case "KEEP":
						this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
						break;
				}
			}
		}

		/// <summary>
		/// Reads the attributes of the element from the given dictionary that was written by <see cref="WriteToXml(XmlWriter)"/>.
		/// </summary>
		/// <param name="attributes">The name/value mapping from attribute names to values.</param>
		protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
		{
			base.ReadXmlAttributes(attributes);
			// Si:
			string AttributeStr;
			// Mirrors the XmlReader overload: reset first, then apply whatever the dictionary
			// holds, so both read paths give the same result for the same attributes.
			this.Si.Set(null);
			// Attribute Si 
			if (attributes.TryGetValue("SI", out AttributeStr))
			{
				this.Si.Set(AttributeStr);
			}
			// View:
			this.View.Set(null);
			// Attribute View 
			if (attributes.TryGetValue("VIEW", out AttributeStr))
			{
				this.View.Set(AttributeStr);
			}
			// Break_:
			this.Break_.Set(ChapterEnumBreakEnum.NotSet);
			// Attribute Break_ 
			if (attributes.TryGetValue("BREAK", out AttributeStr))
			{
				switch (AttributeStr)
				{
					case "BREAK":
						this.Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						this.Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
						break;
				}
			}
			// KeepWithPrevious:
			this.KeepWithPrevious.Set(KeepWithPreviousEnum.NotSet);
			// Attribute KeepWithPrevious 
			if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out AttributeStr))
			{
				switch (AttributeStr)
				{
					case "KEEP":
						this.KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						this.KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
						break;
				}
			}
		}
	
		/// <summary>
		/// Application specific output functionality
		/// </summary>
		/// <param name="writer">The XmlWriter</param>
		/// <remarks>Derived class implements writing XML data.</remarks>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The child elements are written in the same order that ReadFromXml expects them.
			// Swapping them would make the reader miss the props element.
			if (this.msrQueryProps != null)
			{
				writer.WriteStartElement("MSR-QUERY-PROPS");
				this.msrQueryProps.WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (this.msrQueryResultP1 != null)
			{
				writer.WriteStartElement("MSR-QUERY-RESULT-P-1");
				this.msrQueryResultP1.WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Writes the attributes of the element to the XML stream.
		/// </summary>
		/// <param name="writer">The XML stream.</param>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			// Si:
			if (!string.IsNullOrEmpty(this.si))
			{
				writer.WriteAttributeString("SI", this.si);
			}
		
			// View:
			if (!string.IsNullOrEmpty(this.view))
			{
				writer.WriteAttributeString("VIEW", this.view);
			}
		
			// Break_:
			switch (this.break_)
			{
				case ChapterEnumBreakEnum.BREAK:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case ChapterEnumBreakEnum.NO_BREAK:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
		
			// KeepWithPrevious:
			switch (this.keepWithPrevious)
			{
				case KeepWithPreviousEnum.KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case KeepWithPreviousEnum.NO_KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
		}
		#endregion

	}
}
