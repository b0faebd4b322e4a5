/*
 * Defines a persistent paragraph element that holds a list of LParagraph children, an optional
 * variation point and five simple attributes, and moves them to and from AUTOSAR-style XML. Each
 * member lives in a private field and is exposed through a descriptor that is built on first
 * access. The descriptor wraps getter and setter lambdas and, for strings, validation checks. The
 * read methods first reset every member and then fill it from the input. The write methods read
 * the private fields directly and emit only values that are set, so a written element reads back
 * into the same state.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
	using System;
	using System.Collections.Generic;

	using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

	using Telerik.OpenAccess;

	using Xml = torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

	/// <summary>
	/// GenericStructure multi-language paragraph.
	/// </summary>
	[Persistent]
	[ContextID(101, 100, 127)]
	public class MultiLanguageParagraph : ARObject, IMultiLanguageParagraph
	{
		/// <summary>
		/// Parameterless constructor kept for the persistence layer; the Obsolete attribute makes
		/// any direct call from code raise a compiler warning.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected MultiLanguageParagraph()
		{
		}

		/// <summary>
		/// Standard constructor declaration.
		/// </summary>
		/// <param name="owner">Owner of this element.</param>
		public MultiLanguageParagraph(BaseElement owner) 
			: base(owner)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">Source instance to copy.</param>
		/// <param name="newOwner">Owner of the new instance.</param>
		/// <param name="copyProtocol">Copy protocol object.</param>
		protected MultiLanguageParagraph(MultiLanguageParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Backing store for the HELP-ENTRY attribute; it is reached through the HelpEntry
		/// descriptor lambdas and read directly by WriteAttributesToXml.
		/// </summary>
		private string helpEntry;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> HelpEntry
		{
			get
			{
				// The descriptor is created once per instance on first access and cached, so every
				// later call returns the same object and its checks.
				if (helpEntryDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					// Registers a check that the text is shorter than DBColumnSizeNormal, the
					// column size used for this string.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					// The lambdas cast their owner argument to MultiLanguageParagraph to reach the
					// private field, so handing them any other BaseElement type throws
					// InvalidCastException.
					Func<BaseElement, string> getExpression = owner => ((MultiLanguageParagraph)owner).helpEntry;
					Action<BaseElement, string> setExpression = (owner, value) => ((MultiLanguageParagraph)owner).helpEntry = value;
					var descriptor = new PrimitiveDescriptor<string>("HelpEntry", this, getExpression, setExpression, checks, true, false);
					helpEntryDescriptor = descriptor;
				}
				return helpEntryDescriptor;
			}
		}

		private IPrimitiveDescriptor<string> helpEntryDescriptor;

		/// <summary>
		/// Starts as an empty list, so the L1 descriptor and WriteToXml never meet a null
		/// collection.
		/// </summary>
		private IList<LParagraph> l1 = new List<LParagraph>();

		public ICreateableListDescriptor<ILParagraph> L1
		{
			get
			{
				if (l1Descriptor == null) 
				{
					var checks = new CreateableListDescriptor<ILParagraph, LParagraph>.Checks();
					Func<BaseElement, IList<LParagraph>> getExpression = owner => ((MultiLanguageParagraph)owner).l1;
					// Factory used by L1.AddNew in ReadFromXml; each new LParagraph is owned by
					// this paragraph.
					Func<BaseElement, LParagraph> createExpression = owner => new LParagraph((BaseElement)(MultiLanguageParagraph)owner);
					// The values 1 and 255 are passed to the list descriptor together with the
					// checks; the list itself is unbounded here.
					var descriptor = new CreateableListDescriptor<ILParagraph, LParagraph>("L1", this, getExpression, createExpression, checks, true, null, 1, 255);
					l1Descriptor = descriptor;
				}
				return l1Descriptor;
			}
		}

		private ICreateableListDescriptor<ILParagraph> l1Descriptor;

		private VariationPoint variationPoint;

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null) 
				{
					var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					Func<BaseElement, VariationPoint> getExpression = owner => ((MultiLanguageParagraph)owner).variationPoint;
					Action<BaseElement, VariationPoint> setExpression = (owner, value) => ((MultiLanguageParagraph)owner).variationPoint = value;
					// Factory used by VariationPoint.SetNew when ReadFromXml finds a
					// VARIATION-POINT element and none exists yet.
					Func<BaseElement, VariationPoint> createExpression = owner => new VariationPoint((BaseElement)(MultiLanguageParagraph)owner);
					var descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, getExpression, setExpression, createExpression, checks, true, false);
					variationPointDescriptor = descriptor;
				}
				return variationPointDescriptor;
			}
		}

		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

		private string si;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				if (siDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					Func<BaseElement, string> getExpression = owner => ((MultiLanguageParagraph)owner).si;
					Action<BaseElement, string> setExpression = (owner, value) => ((MultiLanguageParagraph)owner).si = value;
					var descriptor = new PrimitiveDescriptor<string>("Si", this, getExpression, setExpression, checks, true, false);
					siDescriptor = descriptor;
				}
				return siDescriptor;
			}
		}

		private IPrimitiveDescriptor<string> siDescriptor;

		private string view;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> View
		{
			get
			{
				if (viewDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					// The pattern describes an optional list of words made of letters and
					// underscores, separated by one or more spaces, each word optionally prefixed
					// by a hyphen, for example "a -b_c".
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					Func<BaseElement, string> getExpression = owner => ((MultiLanguageParagraph)owner).view;
					Action<BaseElement, string> setExpression = (owner, value) => ((MultiLanguageParagraph)owner).view = value;
					var descriptor = new PrimitiveDescriptor<string>("View", this, getExpression, setExpression, checks, true, false);
					viewDescriptor = descriptor;
				}
				return viewDescriptor;
			}
		}

		private IPrimitiveDescriptor<string> viewDescriptor;

		/// <summary>
		/// Only BREAK and NO_BREAK are ever written to XML; any other value of this field leaves
		/// the attribute off.
		/// </summary>
		private ChapterEnumBreakEnum break_;

		[UncheckedGetter]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				if (break_Descriptor == null)
				{
					var checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
					Func<BaseElement, ChapterEnumBreakEnum> getExpression = owner => ((MultiLanguageParagraph)owner).break_;
					Action<BaseElement, ChapterEnumBreakEnum> setExpression = (owner, value) => ((MultiLanguageParagraph)owner).break_ = value;
					var descriptor = new PrimitiveDescriptor<ChapterEnumBreakEnum>("Break_", this, getExpression, setExpression, checks, true, false);
					break_Descriptor = descriptor;
				}
				return break_Descriptor;
			}
		}

		private IPrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

		private KeepWithPreviousEnum keepWithPrevious;

		[UncheckedGetter]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				if (keepWithPreviousDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
					Func<BaseElement, KeepWithPreviousEnum> getExpression = owner => ((MultiLanguageParagraph)owner).keepWithPrevious;
					Action<BaseElement, KeepWithPreviousEnum> setExpression = (owner, value) => ((MultiLanguageParagraph)owner).keepWithPrevious = value;
					var descriptor = new PrimitiveDescriptor<KeepWithPreviousEnum>("KeepWithPrevious", this, getExpression, setExpression, checks, true, false);
					keepWithPreviousDescriptor = descriptor;
				}
				return keepWithPreviousDescriptor;
			}
		}

		private IPrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;



		/// <summary>
		/// Supports copying of objects by creating a new instance of the current type in its
		/// CreateElementForCopy() method
		/// </summary>
		/// <param name="newOwner">Owner of the new instance.</param>
		/// <param name="copyProtocol">Copy protocol object.</param>
		/// <returns>The new copy.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor adds no field copying of its own, so everything copied comes
			// from the base constructor and the copy protocol.
			return new MultiLanguageParagraph(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// This method can be implemented by derived types to read their (composite) children.
		/// </summary>
		/// <param name="reader">An xml reader who reads the content of the element to create.</param>
		/// <param name="header">Header of the current element, consisiting of an optional short name and an optional UUID.</param>
		public override void ReadFromXml(System.Xml.XmlReader reader, Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Clearing first makes reading into an existing instance replace the children instead
			// of appending to them.
			L1.Clear();
			ARObject arObject;
			// Consumes consecutive L-1 elements in the reader's current namespace; each one
			// becomes a new child that reads its own content, and SkipOutToNext then moves the
			// reader past that element before the next test.
			while (reader.IsStartElement("L-1", reader.NamespaceURI))
			{
				arObject = (ARObject)L1.AddNew();
				arObject.ReadFromXml(reader);

				Xml.XmlReaderHelper.SkipOutToNext(reader);
			}

			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and overwritten; a new one is created only
				// when none is set.
				arObject = (ARObject)VariationPoint.Value;
				if (arObject == null)
				{
					arObject = (ARObject)VariationPoint.SetNew();
				}
				arObject.ReadFromXml(reader);

				Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (VariationPoint.Value != null)
			{
				// When the XML has no VARIATION-POINT, any variation point left from earlier state
				// is dropped, so the object matches the input.
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// This method has to be implemented by concrete element types to read their simple attributes from XML.
		/// </summary>
		/// <param name="reader">An xml reader who reads the content of the element to create.</param>
		public override void ReadXmlAttributes(System.Xml.XmlReader reader)
		{
			base.ReadXmlAttributes(reader);

			// Each attribute is reset before it is looked up, so an attribute absent from this XML
			// does not keep a value from a previous read.
			Si.Set(null);
			if (reader.MoveToAttribute("SI"))
				Si.Set(reader.Value);

			View.Set(null);
			if (reader.MoveToAttribute("VIEW"))
				View.Set(reader.Value);

			Break_.Set(default(ChapterEnumBreakEnum));
			if (reader.MoveToAttribute("BREAK"))
			{
				// An unrecognised BREAK text matches no case and leaves the default set just
				// above; KEEP-WITH-PREVIOUS below behaves the same way.
				switch (reader.Value)
				{
					case "BREAK":
						Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
						break;
				}
			}

			KeepWithPrevious.Set(default(KeepWithPreviousEnum));
			if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
			{
				switch (reader.Value)
				{
					case "KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
						break;
				}
			}

			HelpEntry.Set(null);
			if (reader.MoveToAttribute("HELP-ENTRY"))
				HelpEntry.Set(reader.Value);
		}

		/// <summary>
		/// This method has can be implemented by concrete element types to
		/// read their simple attributes from a dictionary.
		/// </summary>
		/// <param name="attributes">The attributes for this element.</param>
		protected override void ReadXmlAttributes(System.Collections.Generic.Dictionary<string, string> attributes)
		{
			// Same attribute names, resets and enum mappings as the XmlReader overload, with
			// attributes looked up in a dictionary; the two overloads must be changed together.
			base.ReadXmlAttributes(attributes);

			Si.Set(null);
			string attribute;
			if (attributes.TryGetValue("SI", out attribute))
				Si.Set(attribute);

			View.Set(null);
			if (attributes.TryGetValue("VIEW", out attribute))
				View.Set(attribute);

			Break_.Set(default(ChapterEnumBreakEnum));
			if (attributes.TryGetValue("BREAK", out attribute))
			{
				switch (attribute)
				{
					case "BREAK":
						Break_.Set(ChapterEnumBreakEnum.BREAK);
						break;
					case "NO-BREAK":
						Break_.Set(ChapterEnumBreakEnum.NO_BREAK);
						break;
				}
			}

			KeepWithPrevious.Set(default(KeepWithPreviousEnum));
			if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out attribute))
			{
				switch (attribute)
				{
					case "KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.KEEP);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(KeepWithPreviousEnum.NO_KEEP);
						break;
				}
			}

			HelpEntry.Set(null);
			if (attributes.TryGetValue("HELP-ENTRY", out attribute))
				HelpEntry.Set(attribute);
		}

		/// <summary>
		/// WriteToXml is the central method of this interface. It must write all information
		/// which is necessary to restore the element to the binary writer.
		/// </summary>
		/// <param name="writer">A writer that is currently positioned on the start element that wraps this element.</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

			// Each child is wrapped in its own L-1 element in list order, which is the shape the
			// read loop in ReadFromXml consumes.
			if (L1.Count > 0)
				foreach (LParagraph item in L1)
				{
					writer.WriteStartElement("L-1");
					item.WriteToXml(writer);
					writer.WriteEndElement();
				}

			// The field is read directly, so writing neither builds the descriptor nor creates a
			// variation point; the element is written only when one is set.
			if (variationPoint != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				variationPoint.WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// This method is intended to write the element attributes to XML.
		/// Its implementations must not create nested elements.
		/// </summary>
		/// <param name="writer">An xml writer who writes the content of this element.</param>
		protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			
			// Null and empty strings are both left out, and reading sets a missing attribute to
			// null, so si set to "" comes back as null after a round trip; the same holds for VIEW
			// and HELP-ENTRY.
			if (string.IsNullOrEmpty(si) == false)
				writer.WriteAttributeString("SI", si);
			
			if (string.IsNullOrEmpty(view) == false)
				writer.WriteAttributeString("VIEW", view);
			
			// Reverses the mapping used on read: BREAK is written as "BREAK" and NO_BREAK as
			// "NO-BREAK".
			switch (break_)
			{
				case ChapterEnumBreakEnum.BREAK:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case ChapterEnumBreakEnum.NO_BREAK:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
			
			// Reverses the mapping used on read: KEEP is written as "KEEP" and NO_KEEP as
			// "NO-KEEP"; any other value writes nothing.
			switch (keepWithPrevious)
			{
				case KeepWithPreviousEnum.KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case KeepWithPreviousEnum.NO_KEEP:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
			
			// HELP-ENTRY is written last, after the enum attributes, and is omitted when null or
			// empty.
			if (string.IsNullOrEmpty(helpEntry) == false)
				writer.WriteAttributeString("HELP-ENTRY", helpEntry);
		}
	}
}
