/*
 * Models a map element made of fourteen optional string attributes and a list of Area children,
 * stored through Telerik OpenAccess and read from and written to XML. Each string field is reached
 * through a descriptor that is created on first access and cached in a companion field. The
 * descriptor's getter and setter lambdas cast the owner back to Map and touch the private field
 * directly, and each descriptor carries a length check against DBColumnSizeNormal. Attributes can
 * be loaded from an XmlReader or from a dictionary; each one is reset to null and then set only if
 * present. ReadFromXml rebuilds the Area list from consecutive AREA elements, and writing emits
 * base content first, then non-empty fields as uppercase attributes and each area wrapped in its
 * own AREA element.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [Telerik.OpenAccess.Persistent]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 100, 183)]
    public class Map : ARObject, IMap
    {
        /// <summary>
        /// Each string value below is paired with a descriptor field that stays null until its
        /// property getter runs once; after that, the same descriptor instance is returned for the
        /// life of this object.
        /// </summary>
        private string class_;
        private IPrimitiveDescriptor<string> class_Descriptor;
        private string name;
        private IPrimitiveDescriptor<string> nameDescriptor;
        private string onclick;
        private IPrimitiveDescriptor<string> onclickDescriptor;
        private string ondblclick;
        private IPrimitiveDescriptor<string> ondblclickDescriptor;
        private string onkeydown;
        private IPrimitiveDescriptor<string> onkeydownDescriptor;
        private string onkeypress;
        private IPrimitiveDescriptor<string> onkeypressDescriptor;
        private string onkeyup;
        private IPrimitiveDescriptor<string> onkeyupDescriptor;
        private string onmousedown;
        private IPrimitiveDescriptor<string> onmousedownDescriptor;
        private string onmousemove;
        private IPrimitiveDescriptor<string> onmousemoveDescriptor;
        private string onmouseout;
        private IPrimitiveDescriptor<string> onmouseoutDescriptor;
        private string onmouseover;
        private IPrimitiveDescriptor<string> onmouseoverDescriptor;
        private string onmouseup;
        private IPrimitiveDescriptor<string> onmouseupDescriptor;
        private string style;
        private IPrimitiveDescriptor<string> styleDescriptor;
        private string title;
        private IPrimitiveDescriptor<string> titleDescriptor;
        /// <summary>
        /// Cached list descriptor for the Area children; it reads the area field below through its
        /// lambda instead of holding its own copy.
        /// </summary>
        private ICreateableListDescriptor<IArea> areaDescriptor;
        /// <summary>
        /// The initializer runs in every constructor, including the parameterless one used for
        /// persistence, so the Area descriptor never finds this list null on a fresh object.
        /// </summary>
        private IList<Area> area = new List<Area>();

        /// <summary>
        /// Parameterless constructor for the persistence layer only; application code uses the
        /// owner-taking constructor so the element is attached to a parent.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected Map()
        {
        }

        /// <summary>
        /// Creates a map attached to owner; all string fields start null and the area list starts
        /// empty.
        /// </summary>
        public Map(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy; it forwards source, new
        /// owner and copy protocol to the base.
        /// </summary>
        protected Map(Map source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region EntityDescriptors

        /// <summary>
        /// Descriptor for the CLASS attribute, built lazily: the first call creates it, stores it
        /// in class_Descriptor and later calls return that same instance.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Class_
        {
            get
            {
                if (class_Descriptor == null)
                {
                    // A new check collection is built per descriptor, so the check added next
                    // applies to this property alone.
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Registers a rule that the value must be shorter than DBColumnSizeNormal, the
                    // limit inherited from the base class; the owner argument is ignored.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    // The getter and setter lambdas take the owner as a parameter and cast it to
                    // Map. Reads and writes made through the descriptor therefore land directly in
                    // the class_ field, which WriteAttributesToXml later reads without going
                    // through the descriptor.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Class_", this, owner => ((Map)owner).class_, (owner, value) => ((Map)owner).class_ = value, checks, true, false);
                    class_Descriptor = descriptor;
                }

                return class_Descriptor;
            }
        }

        /// <summary>
        /// Descriptor for the NAME attribute, backed by the name field and cached in nameDescriptor
        /// on first access.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Name
        {
            get
            {
                if (nameDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Name", this, owner => ((Map)owner).name, (owner, value) => ((Map)owner).name = value, checks, true, false);
                    nameDescriptor = descriptor;
                }

                return nameDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONCLICK attribute, backed by onclick and cached in onclickDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onclick
        {
            get
            {
                if (onclickDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onclick", this, owner => ((Map)owner).onclick, (owner, value) => ((Map)owner).onclick = value, checks, true, false);
                    onclickDescriptor = descriptor;
                }

                return onclickDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONDBLCLICK attribute, backed by ondblclick and cached in
        /// ondblclickDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Ondblclick
        {
            get
            {
                if (ondblclickDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Ondblclick", this, owner => ((Map)owner).ondblclick, (owner, value) => ((Map)owner).ondblclick = value, checks, true, false);
                    ondblclickDescriptor = descriptor;
                }

                return ondblclickDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONKEYDOWN attribute, backed by onkeydown and cached in
        /// onkeydownDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onkeydown
        {
            get
            {
                if (onkeydownDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onkeydown", this, owner => ((Map)owner).onkeydown, (owner, value) => ((Map)owner).onkeydown = value, checks, true, false);
                    onkeydownDescriptor = descriptor;
                }

                return onkeydownDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONKEYPRESS attribute, backed by onkeypress and cached in
        /// onkeypressDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onkeypress
        {
            get
            {
                if (onkeypressDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onkeypress", this, owner => ((Map)owner).onkeypress, (owner, value) => ((Map)owner).onkeypress = value, checks, true, false);
                    onkeypressDescriptor = descriptor;
                }

                return onkeypressDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONKEYUP attribute, backed by onkeyup and cached in onkeyupDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onkeyup
        {
            get
            {
                if (onkeyupDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onkeyup", this, owner => ((Map)owner).onkeyup, (owner, value) => ((Map)owner).onkeyup = value, checks, true, false);
                    onkeyupDescriptor = descriptor;
                }

                return onkeyupDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONMOUSEDOWN attribute, backed by onmousedown and cached in
        /// onmousedownDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onmousedown
        {
            get
            {
                if (onmousedownDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmousedown", this, owner => ((Map)owner).onmousedown, (owner, value) => ((Map)owner).onmousedown = value, checks, true, false);
                    onmousedownDescriptor = descriptor;
                }

                return onmousedownDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONMOUSEMOVE attribute, backed by onmousemove and cached in
        /// onmousemoveDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onmousemove
        {
            get
            {
                if (onmousemoveDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmousemove", this, owner => ((Map)owner).onmousemove, (owner, value) => ((Map)owner).onmousemove = value, checks, true, false);
                    onmousemoveDescriptor = descriptor;
                }

                return onmousemoveDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONMOUSEOUT attribute, backed by onmouseout and cached in
        /// onmouseoutDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onmouseout
        {
            get
            {
                if (onmouseoutDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmouseout", this, owner => ((Map)owner).onmouseout, (owner, value) => ((Map)owner).onmouseout = value, checks, true, false);
                    onmouseoutDescriptor = descriptor;
                }

                return onmouseoutDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONMOUSEOVER attribute, backed by onmouseover and cached in
        /// onmouseoverDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onmouseover
        {
            get
            {
                if (onmouseoverDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmouseover", this, owner => ((Map)owner).onmouseover, (owner, value) => ((Map)owner).onmouseover = value, checks, true, false);
                    onmouseoverDescriptor = descriptor;
                }

                return onmouseoverDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the ONMOUSEUP attribute, backed by onmouseup and cached in
        /// onmouseupDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Onmouseup
        {
            get
            {
                if (onmouseupDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Onmouseup", this, owner => ((Map)owner).onmouseup, (owner, value) => ((Map)owner).onmouseup = value, checks, true, false);
                    onmouseupDescriptor = descriptor;
                }

                return onmouseupDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the STYLE attribute, backed by style and cached in styleDescriptor.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Style
        {
            get
            {
                if (styleDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Style", this, owner => ((Map)owner).style, (owner, value) => ((Map)owner).style = value, checks, true, false);
                    styleDescriptor = descriptor;
                }

                return styleDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the TITLE attribute, backed by title and cached in titleDescriptor; it is
        /// the last string attribute that both read paths and the writer handle.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IPrimitiveDescriptor<string> Title
        {
            get
            {
                if (titleDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Title", this, owner => ((Map)owner).title, (owner, value) => ((Map)owner).title = value, checks, true, false);
                    titleDescriptor = descriptor;
                }

                return titleDescriptor;
            }
        }

        /// <summary>
        /// List descriptor for the Area children; unlike the string descriptors it has no
        /// UncheckedGetter attribute and no length check.
        /// </summary>
        public ICreateableListDescriptor<IArea> Area
        {
            get
            {
                if (areaDescriptor == null)
                {
                    // The check collection stays empty, so no element rules are registered for
                    // this list here.
                    CreateableListDescriptor<IArea, Area>.Checks checks = new CreateableListDescriptor<IArea, Area>.Checks();

                    // The first lambda exposes the area field, and the second is the factory that
                    // AddNew uses; it builds each new Area with this map as its owner.
                    CreateableListDescriptor<IArea, Area> descriptor = new CreateableListDescriptor<IArea, Area>("Area", this, owner => ((Map)owner).area, owner => new Area(((Map)owner)), checks, true, null, 1, 255);
                    areaDescriptor = descriptor;
                }

                return areaDescriptor;
            }
        }

        #endregion

        /// <summary>
        /// Copying goes through the protected copy constructor, so a copy of a Map is again a Map
        /// with the given owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Map(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element body, base content first, then the AREA children; this matches the
        /// order WriteToXml uses, so a written map reads back in place.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Existing areas are dropped before reading, so reading into an already filled map
            // replaces its children instead of appending to them.
            this.Area.Clear();
            // IsStartElement is given the namespace of the reader's current node, so only AREA
            // start tags in that same namespace are taken; the loop stops at the first node that
            // is not such a tag.
            while (reader.IsStartElement("AREA", reader.NamespaceURI))
            {
                // AddNew creates the Area through the factory in the Area descriptor and adds it
                // to the list; the cast to ARObject is needed to reach ReadFromXml and throws if
                // the item is not an ARObject.
                ARObject temp = (ARObject)this.Area.AddNew();
                temp.ReadFromXml(reader);

                // The loop relies on this call moving the reader past the AREA element just read;
                // otherwise the loop condition would see the same start tag again.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>
        /// Loads the fourteen string attributes from the reader's current element after the base
        /// attributes have been read.
        /// </summary>
        public override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            base.ReadXmlAttributes(reader);

            {
                // Clearing first means an attribute absent from the XML leaves the value null
                // rather than keeping one from an earlier read into the same object.
                this.Class_.Set(null);
                // MoveToAttribute matches the exact uppercase name; on success it leaves the
                // reader on that attribute, and Value is that attribute's text.
                if (reader.MoveToAttribute("CLASS"))
                {
                    // The value goes through the descriptor's Set instead of the field, the same
                    // route every other attribute below takes.
                    this.Class_.Set(reader.Value);
                }
            }
            {
                this.Name.Set(null);
                if (reader.MoveToAttribute("NAME"))
                {
                    this.Name.Set(reader.Value);
                }
            }
            {
                this.Onclick.Set(null);
                if (reader.MoveToAttribute("ONCLICK"))
                {
                    this.Onclick.Set(reader.Value);
                }
            }
            {
                this.Ondblclick.Set(null);
                if (reader.MoveToAttribute("ONDBLCLICK"))
                {
                    this.Ondblclick.Set(reader.Value);
                }
            }
            {
                this.Onkeydown.Set(null);
                if (reader.MoveToAttribute("ONKEYDOWN"))
                {
                    this.Onkeydown.Set(reader.Value);
                }
            }
            {
                this.Onkeypress.Set(null);
                if (reader.MoveToAttribute("ONKEYPRESS"))
                {
                    this.Onkeypress.Set(reader.Value);
                }
            }
            {
                this.Onkeyup.Set(null);
                if (reader.MoveToAttribute("ONKEYUP"))
                {
                    this.Onkeyup.Set(reader.Value);
                }
            }
            {
                this.Onmousedown.Set(null);
                if (reader.MoveToAttribute("ONMOUSEDOWN"))
                {
                    this.Onmousedown.Set(reader.Value);
                }
            }
            {
                this.Onmousemove.Set(null);
                if (reader.MoveToAttribute("ONMOUSEMOVE"))
                {
                    this.Onmousemove.Set(reader.Value);
                }
            }
            {
                this.Onmouseout.Set(null);
                if (reader.MoveToAttribute("ONMOUSEOUT"))
                {
                    this.Onmouseout.Set(reader.Value);
                }
            }
            {
                this.Onmouseover.Set(null);
                if (reader.MoveToAttribute("ONMOUSEOVER"))
                {
                    this.Onmouseover.Set(reader.Value);
                }
            }
            {
                this.Onmouseup.Set(null);
                if (reader.MoveToAttribute("ONMOUSEUP"))
                {
                    this.Onmouseup.Set(reader.Value);
                }
            }
            {
                this.Style.Set(null);
                if (reader.MoveToAttribute("STYLE"))
                {
                    this.Style.Set(reader.Value);
                }
            }
            {
                this.Title.Set(null);
                if (reader.MoveToAttribute("TITLE"))
                {
                    this.Title.Set(reader.Value);
                }
            }
        }

        /// <summary>
        /// Dictionary-based variant of the attribute load that applies the same reset-then-set rule
        /// for each name, in the same order as the reader-based overload.
        /// </summary>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // Base attributes are taken from the dictionary first, as in the reader-based
            // overload.
            base.ReadXmlAttributes(attributes);

            // One out variable is reused for every lookup; it is only read right after a
            // successful TryGetValue, so a leftover value from an earlier key is never applied.
            string value;
            {
                // Reset to null so a key missing from the dictionary clears any earlier value.
                this.Class_.Set(null);
                if (attributes.TryGetValue("CLASS", out value))
                {
                    this.Class_.Set(value);
                }
            }
            {
                this.Name.Set(null);
                if (attributes.TryGetValue("NAME", out value))
                {
                    this.Name.Set(value);
                }
            }
            {
                this.Onclick.Set(null);
                if (attributes.TryGetValue("ONCLICK", out value))
                {
                    this.Onclick.Set(value);
                }
            }
            {
                this.Ondblclick.Set(null);
                if (attributes.TryGetValue("ONDBLCLICK", out value))
                {
                    this.Ondblclick.Set(value);
                }
            }
            {
                this.Onkeydown.Set(null);
                if (attributes.TryGetValue("ONKEYDOWN", out value))
                {
                    this.Onkeydown.Set(value);
                }
            }
            {
                this.Onkeypress.Set(null);
                if (attributes.TryGetValue("ONKEYPRESS", out value))
                {
                    this.Onkeypress.Set(value);
                }
            }
            {
                this.Onkeyup.Set(null);
                if (attributes.TryGetValue("ONKEYUP", out value))
                {
                    this.Onkeyup.Set(value);
                }
            }
            {
                this.Onmousedown.Set(null);
                if (attributes.TryGetValue("ONMOUSEDOWN", out value))
                {
                    this.Onmousedown.Set(value);
                }
            }
            {
                this.Onmousemove.Set(null);
                if (attributes.TryGetValue("ONMOUSEMOVE", out value))
                {
                    this.Onmousemove.Set(value);
                }
            }
            {
                this.Onmouseout.Set(null);
                if (attributes.TryGetValue("ONMOUSEOUT", out value))
                {
                    this.Onmouseout.Set(value);
                }
            }
            {
                this.Onmouseover.Set(null);
                if (attributes.TryGetValue("ONMOUSEOVER", out value))
                {
                    this.Onmouseover.Set(value);
                }
            }
            {
                this.Onmouseup.Set(null);
                if (attributes.TryGetValue("ONMOUSEUP", out value))
                {
                    this.Onmouseup.Set(value);
                }
            }
            {
                this.Style.Set(null);
                if (attributes.TryGetValue("STYLE", out value))
                {
                    this.Style.Set(value);
                }
            }
            {
                this.Title.Set(null);
                if (attributes.TryGetValue("TITLE", out value))
                {
                    this.Title.Set(value);
                }
            }
        }

        /// <summary>
        /// Writes base content, then each area as an AREA element; the area fills in its own
        /// content between the start and end tags written here.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);

            // With zero areas nothing is written, and reading that output back leaves the list
            // empty after the Clear in ReadFromXml.
            if (this.Area.Count > 0)
            {
                foreach (IArea listItem in this.Area)
                {
                    // The cast is needed to reach WriteToXml on the item; it throws if an item is
                    // not an ARObject.
                    ARObject temp = (ARObject)listItem;
                    // Each area gets its own AREA wrapper, which is the element name ReadFromXml
                    // loops over.
                    writer.WriteStartElement("AREA");
                    temp.WriteToXml(writer);
                    // Closing each wrapper before the next one keeps the AREA elements as
                    // siblings, which is what the read loop expects.
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Writes base attributes, then each string field as an uppercase attribute, reading the
        /// fields directly instead of going through the descriptors.
        /// </summary>
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            // Base attributes come first, matching the read side, which loads base attributes
            // before these fourteen.
            base.WriteAttributesToXml(writer);

            //attribute: CLASS
            if (!String.IsNullOrEmpty(this.class_))
            {
                // Both null and empty values are left out. For example, CLASS="" is read as an
                // empty string, is not written back, and on the next read class_ becomes null.
                writer.WriteAttributeString("CLASS", this.class_);
            }
            //attribute: NAME
            if (!String.IsNullOrEmpty(this.name))
            {
                writer.WriteAttributeString("NAME", this.name);
            }
            //attribute: ONCLICK
            if (!String.IsNullOrEmpty(this.onclick))
            {
                writer.WriteAttributeString("ONCLICK", this.onclick);
            }
            //attribute: ONDBLCLICK
            if (!String.IsNullOrEmpty(this.ondblclick))
            {
                writer.WriteAttributeString("ONDBLCLICK", this.ondblclick);
            }
            //attribute: ONKEYDOWN
            if (!String.IsNullOrEmpty(this.onkeydown))
            {
                writer.WriteAttributeString("ONKEYDOWN", this.onkeydown);
            }
            //attribute: ONKEYPRESS
            if (!String.IsNullOrEmpty(this.onkeypress))
            {
                writer.WriteAttributeString("ONKEYPRESS", this.onkeypress);
            }
            //attribute: ONKEYUP
            if (!String.IsNullOrEmpty(this.onkeyup))
            {
                writer.WriteAttributeString("ONKEYUP", this.onkeyup);
            }
            //attribute: ONMOUSEDOWN
            if (!String.IsNullOrEmpty(this.onmousedown))
            {
                writer.WriteAttributeString("ONMOUSEDOWN", this.onmousedown);
            }
            //attribute: ONMOUSEMOVE
            if (!String.IsNullOrEmpty(this.onmousemove))
            {
                writer.WriteAttributeString("ONMOUSEMOVE", this.onmousemove);
            }
            //attribute: ONMOUSEOUT
            if (!String.IsNullOrEmpty(this.onmouseout))
            {
                writer.WriteAttributeString("ONMOUSEOUT", this.onmouseout);
            }
            //attribute: ONMOUSEOVER
            if (!String.IsNullOrEmpty(this.onmouseover))
            {
                writer.WriteAttributeString("ONMOUSEOVER", this.onmouseover);
            }
            //attribute: ONMOUSEUP
            if (!String.IsNullOrEmpty(this.onmouseup))
            {
                writer.WriteAttributeString("ONMOUSEUP", this.onmouseup);
            }
            //attribute: STYLE
            if (!String.IsNullOrEmpty(this.style))
            {
                writer.WriteAttributeString("STYLE", this.style);
            }
            //attribute: TITLE
            if (!String.IsNullOrEmpty(this.title))
            {
                // TITLE is the last attribute written; adding a new attribute means updating the
                // field, its descriptor, both read overloads and this method together.
                writer.WriteAttributeString("TITLE", this.title);
            }
        }
    }
}
