/*
 * LabeledList is a persistent document block element holding an optional IndentSample, a list of
 * LabeledItem children and an optional VariationPoint, plus the string attributes Si and View and
 * the enum attributes Break_ and KeepWithPrevious. Each value lives in a private field and is
 * reached through a descriptor that is built on first access and then cached; the descriptor gets
 * and sets the field through lambdas and applies its checks. The two ReadXmlAttributes overloads
 * reset every attribute and then fill it from an XmlReader or from a dictionary. ReadFromXml reads
 * the child elements in the fixed order INDENT-SAMPLE, LABELED-ITEM, VARIATION-POINT. WriteToXml
 * and WriteAttributesToXml emit the same names in the same order, so written output can be read
 * back.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;

	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Collections;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    /// <summary>
    /// Persistent is the Telerik OpenAccess marker that makes the ORM map this class and its
    /// fields.
    /// </summary>
    [Persistent]
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 175)]
    public class LabeledList : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ILabeledList
{
		/// <summary>
		/// Creates a new instance of the class LabeledList for the object-relational mapping.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected LabeledList()
		{
		}

		/// <summary>
		/// Creates a new instance of the class LabeledList.
		/// </summary>
		/// <param name="owner">the owner of the new element</param>
		public LabeledList(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(owner)
		{
		}

		/// <summary>
		/// Creates a copy of the given LabeledList.
		/// </summary>
		/// <param name="source">the element to copy</param>
		/// <param name="newOwner">the new owner for the copied element</param>
		/// <param name="copyProtocol">the copy protocol for the new element</param>
		protected LabeledList(LabeledList source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// The descriptor is created once and cached in indentSampleDescriptor. Its lambdas cast
		/// the owner to LabeledList, so they reach the private indentSample field of whichever
		/// instance is passed. The factory lambda builds a new IndentSample owned by that owner,
		/// and ReadFromXml gets that object through SetNew.
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IIndentSample> IndentSample 
		{
			get
			{
				if (this.indentSampleDescriptor == null)
				{
					// The checks set is left empty, so this property gets no value checks of its
					// own.
					CreateablePropertyDescriptor<IIndentSample, IndentSample>.Checks indentSampleChecks = new CreateablePropertyDescriptor<IIndentSample, IndentSample>.Checks();
					this.indentSampleDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor <torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IIndentSample, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IndentSample> (
					"IndentSample", this, owner => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).indentSample, (owner, value) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).indentSample = value, owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IndentSample(owner), indentSampleChecks, true, false
					);
				}
				return this.indentSampleDescriptor;            
			}
		}
    
		/// <summary>
		/// A null value means the INDENT-SAMPLE child is absent, and WriteToXml tests this field
		/// directly to decide whether to write it.
		/// </summary>
		private IndentSample indentSample;
    
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IIndentSample> indentSampleDescriptor;
	
		/// <summary>
		/// Like the single-valued properties, the list descriptor is built lazily and cached. It
		/// exposes the labeledItem list through the getter lambda and creates new items through the
		/// factory used by AddNew. The trailing arguments are passed to the descriptor unchanged.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ILabeledItem> LabeledItem 
		{
			get
			{
				if (this.labeledItemDescriptor == null)
				{
					CreateableListDescriptor<ILabeledItem, LabeledItem>.Checks labeledItemChecks = new CreateableListDescriptor<ILabeledItem, LabeledItem>.Checks();
					this.labeledItemDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor <torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ILabeledItem, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem> (
					"LabeledItem", this, (owner) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).labeledItem,  owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem(owner), labeledItemChecks, true, null, 1, 255
					);
				}
				return this.labeledItemDescriptor;            
			}
		}
    
		/// <summary>
		/// The initializer runs for every constructor, including the ORM one, so the list exists
		/// before the descriptor first reads it and a new LabeledList starts with zero items.
		/// </summary>
		private IList<LabeledItem> labeledItem = new List<LabeledItem>();

		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ILabeledItem> labeledItemDescriptor;
	
		/// <summary>
		/// This has the same lazy, cached shape as IndentSample, but for the VARIATION-POINT child,
		/// and it stores the value in variationPoint.
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint 
		{
			get
			{
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					this.variationPointDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor <torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> (
					"VariationPoint", this, owner => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).variationPoint, (owner, value) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).variationPoint = value, owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(owner), variationPointChecks, true, false
					);
				}
				return this.variationPointDescriptor;            
			}
		}
    
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
    
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
	
		/// <summary>
		/// The Si descriptor is built lazily and validates values before they are stored in si.
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si 
		{
			get
			{
				if (this.siDescriptor == null)
				{
					PrimitiveDescriptor<System.String>.Checks siChecks1 = new PrimitiveDescriptor<System.String>.Checks();
					// The check ignores the owner and tests only whether the string is shorter
					// than DBColumnSizeNormal, a limit that is not defined in this class.
					siChecks1.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					this.siDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String> (
					"Si", this, owner => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).si, (owner, value) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).si = value, siChecks1
					);
				}
				return this.siDescriptor;            
			}
		}
    
		private string si;
    
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> siDescriptor;
	
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View 
		{
			get
			{
				if (this.viewDescriptor == null)
				{
					PrimitiveDescriptor<System.String>.Checks viewChecks2 = new PrimitiveDescriptor<System.String>.Checks();
					// The pattern describes one or more tokens of letters or underscores, each
					// optionally led by a hyphen and separated by one or more spaces, for example
					// "print -draft". The whole group is optional, so the empty string also
					// matches.
					viewChecks2.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
					// The length limit is the same one used for Si, and it is added as a second,
					// separate check set.
					viewChecks2.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					this.viewDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String> (
					"View", this, owner => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).view, (owner, value) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).view = value, viewChecks2
					);
				}
				return this.viewDescriptor;            
			}
		}
    
		private string view;
    
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> viewDescriptor;
	
		/// <summary>
		/// This exposes the BREAK attribute as an enum. Only the Break and NoBreak values are
		/// written out, as shown in WriteAttributesToXml.
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum> Break_ 
		{
			get
			{
				if (this.break_Descriptor == null)
				{
					PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks break_Checks = new PrimitiveDescriptor<ChapterEnumBreakEnum>.Checks();
					this.break_Descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum> (
					"Break_", this, owner => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).break_, (owner, value) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).break_ = value, break_Checks, true, false
					);
				}
				return this.break_Descriptor;            
			}
		}
    
		private ChapterEnumBreakEnum break_;
    
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum> break_Descriptor;
	
		/// <summary>
		/// This exposes the KEEP-WITH-PREVIOUS attribute. Only the Keep and NoKeep values are
		/// written out.
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum> KeepWithPrevious 
		{
			get
			{
				if (this.keepWithPreviousDescriptor == null)
				{
					PrimitiveDescriptor<KeepWithPreviousEnum>.Checks keepWithPreviousChecks = new PrimitiveDescriptor<KeepWithPreviousEnum>.Checks();
					this.keepWithPreviousDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum> (
					"KeepWithPrevious", this, owner => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).keepWithPrevious, (owner, value) => ((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledList)(owner)).keepWithPrevious = value, keepWithPreviousChecks, true, false
					);
				}
				return this.keepWithPreviousDescriptor;            
			}
		}
    
		private KeepWithPreviousEnum keepWithPrevious;
    
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum> keepWithPreviousDescriptor;
	
		/// <summary>
		/// Creates a new instance of the class from the kind LabeledList.
		/// </summary>
		/// <returns>
		/// Returns a new instance of the class from the kind LabeledList.
		/// </returns>
		/// <param name="copyProtocol">the copy protocol for the new element</param>
		/// <param name="newOwner">the new owner for the copied element</param>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Calling the protected copy constructor makes the copy a LabeledList rather than an
			// object of the base type, passing on the new owner and copyProtocol.
			return new LabeledList(this, newOwner, copyProtocol);
		}
    
		/// <summary>
		/// Reads the non-attribute components of the object from the XML element using the specified <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="reader">The XmlReader which contains the data of the XML element for this element.</param>
		/// <param name="header">identifiable object header object to set after reading.</param>
		public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base content is read first. The reader is then expected to sit at the first
			// child element belonging to this class.
			base.ReadFromXml(reader, header);
			torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element = null;
				// The INDENT-SAMPLE child is optional. When present, an existing IndentSample is
				// reused and read into in place. SetNew is used only when none exists yet.
				if (reader.IsStartElement("INDENT-SAMPLE", reader.NamespaceURI))
				{
					element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.IndentSample.Value;
					if (element == null)
					{
						element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.IndentSample.SetNew();
					}
					element.ReadFromXml(reader);
					// The reader is advanced after the child has been read, so the next
					// IsStartElement test starts at the element that follows.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else if (this.IndentSample.Value != null)
				{
					// When the XML has no INDENT-SAMPLE, a value left over from earlier is
					// removed. Reading therefore replaces the state rather than merging into it.
					this.IndentSample.Clear();
				}
				// The list is always cleared before reading, so no earlier item survives. If the
				// XML has zero LABELED-ITEM elements, the list ends up empty.
				this.LabeledItem.Clear();
				// Consecutive LABELED-ITEM elements are read one after another, and each becomes a
				// new element from AddNew. The loop stops at the first element with a different
				// name. Children out of the order INDENT-SAMPLE, LABELED-ITEM, VARIATION-POINT are
				// not picked up by these checks.
				while (reader.IsStartElement("LABELED-ITEM", reader.NamespaceURI))
				{
					element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.LabeledItem.AddNew();
					element.ReadFromXml(reader);
					XmlReaderHelper.SkipOutToNext(reader);
				}
				// VARIATION-POINT follows the same optional-child rules as INDENT-SAMPLE: an
				// existing instance is reused, and an absent element clears any old value.
				if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
				{
					element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.Value;
					if (element == null)
					{
						element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.SetNew();
					}
					element.ReadFromXml(reader);
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else if (this.VariationPoint.Value != null)
				{
					this.VariationPoint.Clear();
				}
		}
 
		/// <summary>
		/// Reads the XML attributes of the object from the XML element using the specified <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="reader">The XmlReader which contains the data of the XML element for this element.</param>
		public override void ReadXmlAttributes(XmlReader reader)
		{
			base.ReadXmlAttributes(reader);
			// Each attribute is reset before it is looked up, so an attribute missing from the XML
			// leaves the value null instead of keeping the old one.
			this.Si.Set(null);
			if (reader.MoveToAttribute("SI"))
			{
				this.Si.Set(reader.Value);
			}
			this.View.Set(null);
			if (reader.MoveToAttribute("VIEW"))
			{
				this.View.Set(reader.Value);
			}
			// The switch is case-sensitive and has no default. A value such as "break" or "PAGE"
			// leaves Break_ at Unknown, just as a missing attribute does.
			this.Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.Unknown);
			if (reader.MoveToAttribute("BREAK"))
			{
				switch (reader.Value)
				{
					case "BREAK":
						this.Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.Break);
						break;
					case "NO-BREAK":
						this.Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak);
						break;
				}
			}
			// KeepWithPrevious follows the same rule: only "KEEP" and "NO-KEEP" are recognised,
			// and anything else stays Unknown.
			this.KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.Unknown);
			if (reader.MoveToAttribute("KEEP-WITH-PREVIOUS"))
			{
				switch (reader.Value)
				{
					case "KEEP":
						this.KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.Keep);
						break;
					case "NO-KEEP":
						this.KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep);
						break;
				}
			}
		}
    
		/// <summary>
		/// Reads the XML attributes of the object from the dictionary which are extracted from XML attributes.
		/// </summary>
		/// <param name="attributes">The dictionary which contains the data for this element.</param>
		protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
		{
			// This overload takes attributes already collected into a dictionary and applies the
			// same reset-then-set rules and the same string-to-enum mapping as the XmlReader
			// overload. A missing key leaves the default.
			base.ReadXmlAttributes(attributes);
			this.Si.Set(null);
			string buffer0;
			if (attributes.TryGetValue("SI", out buffer0))
			{
				this.Si.Set(buffer0);
			}
			this.View.Set(null);
			string buffer1;
			if (attributes.TryGetValue("VIEW", out buffer1))
			{
				this.View.Set(buffer1);
			}
			this.Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.Unknown);
			string buffer2;
			if (attributes.TryGetValue("BREAK", out buffer2))
			{
				switch (buffer2)
				{
					case "BREAK":
						this.Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.Break);
						break;
					case "NO-BREAK":
						this.Break_.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak);
						break;
				}
			}
			this.KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.Unknown);
				string buffer3;
			if (attributes.TryGetValue("KEEP-WITH-PREVIOUS", out buffer3))
			{
              	switch (buffer3)
				{
					case "KEEP":
						this.KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.Keep);
						break;
					case "NO-KEEP":
						this.KeepWithPrevious.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep);
						break;
				}
			}
		}
    
		/// <summary>
		/// Writes the non-attribute components of the object to the XML element using the specified <see cref="System.Xml.XmlWriter"/>.
		/// </summary>
		/// <param name="writer"> Writer for writing XML element.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// The children are written in the order ReadFromXml expects. The fields are used
			// directly, so writing never creates a descriptor.
			base.WriteToXml(writer);
			if (this.indentSample != null)
			{
				writer.WriteStartElement("INDENT-SAMPLE");
				this.indentSample.WriteToXml(writer);
				writer.WriteEndElement();
			}
			// Each item gets its own LABELED-ITEM element in list order. An empty list writes
			// nothing, and reading that back gives an empty list again.
			if (this.LabeledItem.Count > 0)
			{
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LabeledItem current in this.LabeledItem)
				{
					writer.WriteStartElement("LABELED-ITEM");
					current.WriteToXml(writer);
					writer.WriteEndElement();
				}
			}
			// VARIATION-POINT is written only when the field is set and always comes after the
			// labeled items.
			if (this.variationPoint != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				this.variationPoint.WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
    
		/// <summary>
		/// Writes the attributes of the object to the XML element using the specified <see cref="System.Xml.XmlWriter"/>.
		/// </summary>
		/// <param name="writer"> Writer for writing XML element.</param>
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			// Both null and empty strings are skipped. So Si set to "" is not written, and reading
			// it back yields null.
			if (!string.IsNullOrEmpty(this.si))
			{
				writer.WriteAttributeString("SI", this.si);
			}
			if (!string.IsNullOrEmpty(this.view))
			{
				writer.WriteAttributeString("VIEW", this.view);
			}
			// Unknown, or any other value, writes no BREAK attribute. Reading then resets it to
			// Unknown, so that value survives a round trip.
			switch (this.break_)
			{
				case torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.Break:
						writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak:
						writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
			// Like BREAK, KEEP-WITH-PREVIOUS is written only for Keep and NoKeep. An Unknown value
			// is omitted and is restored as Unknown when read back.
			switch (this.keepWithPrevious)
			{
				case torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.Keep:
						writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep:
						writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
		}
	
		}
}
