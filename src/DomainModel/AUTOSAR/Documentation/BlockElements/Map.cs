/*
 * Holds one documentation map element as a set of optional string attributes plus an owned,
 * ordered list of Area children, and moves that state to and from XML. Each attribute and the Area
 * list sits behind a descriptor field that is created and initialized on first access, with a
 * matching static descriptor kept in MapStatic and shared by all Map instances. ReadFromXml fills
 * the descriptors from an element's attributes and AREA child elements, while WriteAttributesToXml
 * and WriteToXml emit them again. The clearNonSplits and writeNonSplits flags and the split key
 * sets let a Map be read from or written to several pieces, so that only properties outside the
 * split set are cleared, reported or written.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    
    
    /// <summary>
    /// Map
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(IsReference=true)]
    [ContextID(101,100,183)]
    public class Map : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject
    , IMap
    {
        #region Attributes
        /// <summary>
        /// Descriptor behind the CLASS attribute. It stays null until Class_ is first read, and
        /// because EmitDefaultValue is false the DataContract serializer leaves it out of the
        /// payload while it is null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> class_Descriptor;

        /// <summary>
        /// Descriptor behind the NAME attribute, the only attribute here whose descriptor is given
        /// a value check when it is initialized (see the Name getter).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> nameDescriptor;

        /// <summary>
        /// Descriptor behind the ONCLICK attribute; ReadFromXml, WriteAttributesToXml, HasNonSplits
        /// and InternalDeleteNonSplitProperties all reach it only through the Onclick property,
        /// never through this field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onclickDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> ondblclickDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onkeydownDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onkeypressDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onkeyupDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onmousedownDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onmousemoveDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onmouseoutDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onmouseoverDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> onmouseupDescriptor;

        /// <summary>
        /// Descriptor behind the TITLE attribute, handled last among the attributes in every read,
        /// write and split check, in the same order as the fields are declared.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> titleDescriptor;

        /// <summary>
        /// List descriptor for the AREA child elements; its second type argument is the concrete
        /// Area class the list builds when a new item is added.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IArea, Area> areaDescriptor;
        #endregion
        #region Constructor
        /// <summary>
        /// Creates an empty Map under the given owner; every descriptor field stays null until its
        /// property is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public Map(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy; it hands the source, new
        /// owner and copy protocol to the base constructor and sets none of the descriptor fields
        /// itself.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected Map(Map source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Properties
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Class_
        {
            // Each instance getter follows the same two-step pattern: create the descriptor if the
            // field is null, then initialize it once against this owner and its static descriptor.
            get
            {
                // The null check is needed because the field may still be null after construction
                // or after deserialization, since null fields are not emitted.
                this.class_Descriptor = this.class_Descriptor ?? new PrimitiveDescriptor<string>();
                // Initialization runs only while IsInitialized is false, so repeated reads return
                // the same descriptor without re-binding it to the owner.
                if ((this.class_Descriptor.IsInitialized == false))
                {
                    // Binds the descriptor to this Map and to the shared static descriptor from
                    // Class_Static; the two flags are passed unchanged to Initialize.
                    this.class_Descriptor.Initialize(this, Class_Static, true, false);
                }
                return this.class_Descriptor;
            }
        }
        
        /// <summary>
        /// Static descriptor for Class_, shared by every Map, that instance descriptors are bound
        /// to.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic Class_Static
        {
            get
            {
                // Reads the cached static descriptor from MapStatic; a null value means no Map has
                // asked for it yet.
                IPrimitiveDescriptorStatic retVal = MapStatic.Class_;
                if ((retVal == null))
                {
                    // Creates the shared descriptor under the name "Class_" and stores it in
                    // MapStatic, so later calls from any instance return this same object.
                    MapStatic.Class_ = new PrimitiveDescriptorStatic("Class_");
                    retVal = MapStatic.Class_;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Name
        {
            // Same lazy pattern as Class_, but Initialize also receives a validation delegate.
            get
            {
                this.nameDescriptor = this.nameDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.nameDescriptor.IsInitialized == false))
                {
                    // The delegate passes each candidate value and a fixed pattern string to
                    // ElementCheckResultHelper.StringConfirmsPattern, and its ElementCheckResult
                    // becomes the descriptor's check result for Name values.
                    this.nameDescriptor.Initialize(this, NameStatic, true, false, ((global::System.Func<string, ElementCheckResult>)((string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"))));
                }
                return this.nameDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic NameStatic
        {
            get
            {
                // Same cache-or-create logic as Class_Static, using the MapStatic.Name slot and
                // the descriptor name "Name".
                IPrimitiveDescriptorStatic retVal = MapStatic.Name;
                if ((retVal == null))
                {
                    MapStatic.Name = new PrimitiveDescriptorStatic("Name");
                    retVal = MapStatic.Name;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onclick
        {
            // Onclick uses the plain lazy pattern without a value check, like every string
            // attribute here except Name.
            get
            {
                this.onclickDescriptor = this.onclickDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onclickDescriptor.IsInitialized == false))
                {
                    this.onclickDescriptor.Initialize(this, OnclickStatic, true, false);
                }
                return this.onclickDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnclickStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onclick;
                if ((retVal == null))
                {
                    // The name given to each static descriptor matches its property name (here
                    // "Onclick"), not the upper-case XML attribute name.
                    MapStatic.Onclick = new PrimitiveDescriptorStatic("Onclick");
                    retVal = MapStatic.Onclick;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Ondblclick
        {
            get
            {
                this.ondblclickDescriptor = this.ondblclickDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.ondblclickDescriptor.IsInitialized == false))
                {
                    this.ondblclickDescriptor.Initialize(this, OndblclickStatic, true, false);
                }
                return this.ondblclickDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OndblclickStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Ondblclick;
                if ((retVal == null))
                {
                    MapStatic.Ondblclick = new PrimitiveDescriptorStatic("Ondblclick");
                    retVal = MapStatic.Ondblclick;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onkeydown
        {
            // The key and mouse attribute properties that follow repeat the Onclick pattern
            // exactly; only the field, the static slot and the XML attribute name change.
            get
            {
                this.onkeydownDescriptor = this.onkeydownDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onkeydownDescriptor.IsInitialized == false))
                {
                    this.onkeydownDescriptor.Initialize(this, OnkeydownStatic, true, false);
                }
                return this.onkeydownDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnkeydownStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onkeydown;
                if ((retVal == null))
                {
                    // Created at most once while MapStatic.Onkeydown is null; afterwards every Map
                    // shares this instance.
                    MapStatic.Onkeydown = new PrimitiveDescriptorStatic("Onkeydown");
                    retVal = MapStatic.Onkeydown;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onkeypress
        {
            get
            {
                this.onkeypressDescriptor = this.onkeypressDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onkeypressDescriptor.IsInitialized == false))
                {
                    this.onkeypressDescriptor.Initialize(this, OnkeypressStatic, true, false);
                }
                return this.onkeypressDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnkeypressStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onkeypress;
                if ((retVal == null))
                {
                    MapStatic.Onkeypress = new PrimitiveDescriptorStatic("Onkeypress");
                    retVal = MapStatic.Onkeypress;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onkeyup
        {
            get
            {
                this.onkeyupDescriptor = this.onkeyupDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onkeyupDescriptor.IsInitialized == false))
                {
                    this.onkeyupDescriptor.Initialize(this, OnkeyupStatic, true, false);
                }
                return this.onkeyupDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnkeyupStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onkeyup;
                if ((retVal == null))
                {
                    MapStatic.Onkeyup = new PrimitiveDescriptorStatic("Onkeyup");
                    retVal = MapStatic.Onkeyup;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onmousedown
        {
            get
            {
                // When this field is null, as in a fresh Map, the first read of Onmousedown
                // creates and initializes its descriptor.
                this.onmousedownDescriptor = this.onmousedownDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onmousedownDescriptor.IsInitialized == false))
                {
                    this.onmousedownDescriptor.Initialize(this, OnmousedownStatic, true, false);
                }
                return this.onmousedownDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnmousedownStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onmousedown;
                if ((retVal == null))
                {
                    MapStatic.Onmousedown = new PrimitiveDescriptorStatic("Onmousedown");
                    retVal = MapStatic.Onmousedown;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onmousemove
        {
            get
            {
                this.onmousemoveDescriptor = this.onmousemoveDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onmousemoveDescriptor.IsInitialized == false))
                {
                    this.onmousemoveDescriptor.Initialize(this, OnmousemoveStatic, true, false);
                }
                return this.onmousemoveDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnmousemoveStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onmousemove;
                if ((retVal == null))
                {
                    MapStatic.Onmousemove = new PrimitiveDescriptorStatic("Onmousemove");
                    retVal = MapStatic.Onmousemove;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onmouseout
        {
            get
            {
                this.onmouseoutDescriptor = this.onmouseoutDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onmouseoutDescriptor.IsInitialized == false))
                {
                    // Binds the Onmouseout descriptor to this Map and to OnmouseoutStatic.
                    this.onmouseoutDescriptor.Initialize(this, OnmouseoutStatic, true, false);
                }
                return this.onmouseoutDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnmouseoutStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onmouseout;
                if ((retVal == null))
                {
                    MapStatic.Onmouseout = new PrimitiveDescriptorStatic("Onmouseout");
                    retVal = MapStatic.Onmouseout;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onmouseover
        {
            get
            {
                this.onmouseoverDescriptor = this.onmouseoverDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onmouseoverDescriptor.IsInitialized == false))
                {
                    this.onmouseoverDescriptor.Initialize(this, OnmouseoverStatic, true, false);
                }
                return this.onmouseoverDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnmouseoverStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onmouseover;
                if ((retVal == null))
                {
                    MapStatic.Onmouseover = new PrimitiveDescriptorStatic("Onmouseover");
                    retVal = MapStatic.Onmouseover;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Onmouseup
        {
            get
            {
                this.onmouseupDescriptor = this.onmouseupDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.onmouseupDescriptor.IsInitialized == false))
                {
                    this.onmouseupDescriptor.Initialize(this, OnmouseupStatic, true, false);
                }
                return this.onmouseupDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OnmouseupStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Onmouseup;
                if ((retVal == null))
                {
                    MapStatic.Onmouseup = new PrimitiveDescriptorStatic("Onmouseup");
                    retVal = MapStatic.Onmouseup;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Title
        {
            get
            {
                // Title is the last string attribute and uses the same lazy, check-free
                // initialization.
                this.titleDescriptor = this.titleDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.titleDescriptor.IsInitialized == false))
                {
                    this.titleDescriptor.Initialize(this, TitleStatic, true, false);
                }
                return this.titleDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic TitleStatic
        {
            get
            {
                IPrimitiveDescriptorStatic retVal = MapStatic.Title;
                if ((retVal == null))
                {
                    MapStatic.Title = new PrimitiveDescriptorStatic("Title");
                    retVal = MapStatic.Title;
                }
                return retVal;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IArea> Area
        {
            // The Area list descriptor is also created lazily, but its initialization carries a
            // factory for new items.
            get
            {
                // Constructs the list descriptor with IArea as the exposed item type and Area as
                // the concrete type it builds.
                this.areaDescriptor = this.areaDescriptor ?? new CreateableListDescriptor<IArea, Area>();
                if ((this.areaDescriptor.IsInitialized == false))
                {
                    // The factory builds each new Area with this Map as owner, so items added
                    // through AddNew belong to this Map; the boolean and the two numeric arguments
                    // are passed to Initialize as given.
                    this.areaDescriptor.Initialize(this, AreaStatic, (() => new Area(this)), true, 1, 255, false);
                }
                return this.areaDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic AreaStatic
        {
            get
            {
                // Area's static descriptor is an IListDescriptorStatic held in MapStatic.Area,
                // unlike the primitive static descriptors of the attributes.
                IListDescriptorStatic retVal = MapStatic.Area;
                if ((retVal == null))
                {
                    // Created once under the name "Area" and reused by every Map instance.
                    MapStatic.Area = new ListDescriptorStatic("Area");
                    retVal = MapStatic.Area;
                }
                return retVal;
            }
        }
        #endregion
        #region Internal methods
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns an uninitialized copy target through the protected copy constructor; the new
            // owner and copy protocol pass straight to the base class.
            return new Map(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads its own part of the node first; atElement is passed by
            // reference so the base and each Area read share one running position.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // skip split elements
            int atNonSplit = (clearNonSplits) ? 0 : this.Area.Count;
            // Class_.
            XAttribute readClassValue = node.Attribute("CLASS");
            // When the attribute is present its text is stored; when it is absent the stored value
            // is cleared only if clearNonSplits is true, so a partial read keeps what an earlier
            // piece set.
            if ((readClassValue != null))
            {
                // Casting an XAttribute to string yields its Value; the element reached this
                // branch only with a non-null attribute, so an empty attribute is stored as an
                // empty string.
                this.Class_.Set(((string)(readClassValue)));
            }
            else if ((clearNonSplits == true))
            {
                // Example: a Map that already holds a CLASS value, read from a node without CLASS,
                // ends up with null when clearNonSplits is true and keeps the old value when it is
                // false.
                this.Class_.Set(null);
            }
            // Name.
            XAttribute readNameValue = node.Attribute("NAME");
            if ((readNameValue != null))
            {
                // NAME is set through the Name descriptor, the one initialized with a pattern
                // check.
                this.Name.Set(((string)(readNameValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Name.Set(null);
            }
            // Onclick.
            XAttribute readOnclickValue = node.Attribute("ONCLICK");
            if ((readOnclickValue != null))
            {
                this.Onclick.Set(((string)(readOnclickValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onclick.Set(null);
            }
            // Ondblclick.
            XAttribute readOndblclickValue = node.Attribute("ONDBLCLICK");
            if ((readOndblclickValue != null))
            {
                this.Ondblclick.Set(((string)(readOndblclickValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Ondblclick.Set(null);
            }
            // Onkeydown.
            XAttribute readOnkeydownValue = node.Attribute("ONKEYDOWN");
            if ((readOnkeydownValue != null))
            {
                this.Onkeydown.Set(((string)(readOnkeydownValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onkeydown.Set(null);
            }
            // Onkeypress.
            XAttribute readOnkeypressValue = node.Attribute("ONKEYPRESS");
            if ((readOnkeypressValue != null))
            {
                this.Onkeypress.Set(((string)(readOnkeypressValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onkeypress.Set(null);
            }
            // Onkeyup.
            XAttribute readOnkeyupValue = node.Attribute("ONKEYUP");
            // The same present, clear or keep rule as above applies to ONKEYUP and to every
            // remaining attribute.
            if ((readOnkeyupValue != null))
            {
                this.Onkeyup.Set(((string)(readOnkeyupValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onkeyup.Set(null);
            }
            // Onmousedown.
            XAttribute readOnmousedownValue = node.Attribute("ONMOUSEDOWN");
            if ((readOnmousedownValue != null))
            {
                this.Onmousedown.Set(((string)(readOnmousedownValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onmousedown.Set(null);
            }
            // Onmousemove.
            XAttribute readOnmousemoveValue = node.Attribute("ONMOUSEMOVE");
            if ((readOnmousemoveValue != null))
            {
                this.Onmousemove.Set(((string)(readOnmousemoveValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onmousemove.Set(null);
            }
            // Onmouseout.
            XAttribute readOnmouseoutValue = node.Attribute("ONMOUSEOUT");
            if ((readOnmouseoutValue != null))
            {
                this.Onmouseout.Set(((string)(readOnmouseoutValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onmouseout.Set(null);
            }
            // Onmouseover.
            XAttribute readOnmouseoverValue = node.Attribute("ONMOUSEOVER");
            if ((readOnmouseoverValue != null))
            {
                this.Onmouseover.Set(((string)(readOnmouseoverValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onmouseover.Set(null);
            }
            // Onmouseup.
            XAttribute readOnmouseupValue = node.Attribute("ONMOUSEUP");
            if ((readOnmouseupValue != null))
            {
                this.Onmouseup.Set(((string)(readOnmouseupValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Onmouseup.Set(null);
            }
            // Title.
            XAttribute readTitleValue = node.Attribute("TITLE");
            if ((readTitleValue != null))
            {
                // TITLE is the last attribute read before the AREA children are processed.
                this.Title.Set(((string)(readTitleValue)));
            }
            else if ((clearNonSplits == true))
            {
                this.Title.Set(null);
            }
            // Area.
            foreach (XElement readItem_AREA in node.Elements((node.Name.Namespace + "AREA")))
            {
                // atNonSplit is the list index for the next AREA element. When it equals Count no
                // item is at that slot, so a new one is added and read; otherwise the existing
                // item at that index is read again in place.
                if ((this.Area.Count == atNonSplit))
                {
                    ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(this.Area.AddNew(false))).ReadFromXml(readItem_AREA, ref atElement, protocol, true);
                }
                else 
                {
                    ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(this.Area.ElementAt(atNonSplit))).ReadFromXml(readItem_AREA, ref atElement, protocol, true);
                }
                // Advances to the next slot whether the item was reused or created. Example with
                // clearNonSplits false and 3 existing items: atNonSplit starts at 3, each AREA
                // element adds a new item at the end, and 2 elements leave 5 items.
                atNonSplit = (atNonSplit + 1);
            }
            // Trimming runs only when clearNonSplits is true. Example: 3 existing items and 2 AREA
            // elements reuse indices 0 and 1, leaving atNonSplit at 2, so one trailing item is
            // deleted.
            while (((clearNonSplits == true) 
                        && (this.Area.Count > atNonSplit)))
            {
                // Deletes from the end, so the reused items at the front keep their positions and
                // the loop stops once Count falls to atNonSplit.
                this.Area.Last().Delete();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The base class writes its part first, so this Map's AREA children come after
            // anything the base writes.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // AREA children are written only when this piece carries non-split content and the
            // list is not empty; otherwise no AREA element appears.
            if (((this.Area.Count > 0) 
                        && (writeNonSplits == true)))
            {
                // Write "AREA" list.
                foreach (IArea writeItem_AREA in this.Area)
                {
                    // Each item gets its own AREA wrapper element, opened here and closed after
                    // the item has written itself.
                    writer.WriteStartElement("AREA");
                    // Each item is asked to write its non-split content under the same flag, with
                    // a null split key list.
                    writeItem_AREA.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    // Closes the AREA element for this item, so the next item starts a new sibling
                    // element.
                    writer.WriteEndElement();
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            // Base attributes are written first. Because XmlWriter accepts attributes only before
            // any child content of an element, this method has to run before the AREA children are
            // written.
            base.WriteAttributesToXml(writer);
            // Write attribute "CLASS".
            if ((string.IsNullOrEmpty(this.Class_.Value) == false))
            {
                // An attribute is written only when its value is neither null nor empty. Null and
                // empty therefore give the same output: the attribute is left out.
                writer.WriteAttributeString("CLASS", this.Class_.Value);
            }
            // Write attribute "NAME".
            if ((string.IsNullOrEmpty(this.Name.Value) == false))
            {
                // NAME follows the same rule and is written as stored, with no check applied here.
                writer.WriteAttributeString("NAME", this.Name.Value);
            }
            // Write attribute "ONCLICK".
            if ((string.IsNullOrEmpty(this.Onclick.Value) == false))
            {
                writer.WriteAttributeString("ONCLICK", this.Onclick.Value);
            }
            // Write attribute "ONDBLCLICK".
            if ((string.IsNullOrEmpty(this.Ondblclick.Value) == false))
            {
                writer.WriteAttributeString("ONDBLCLICK", this.Ondblclick.Value);
            }
            // Write attribute "ONKEYDOWN".
            if ((string.IsNullOrEmpty(this.Onkeydown.Value) == false))
            {
                writer.WriteAttributeString("ONKEYDOWN", this.Onkeydown.Value);
            }
            // Write attribute "ONKEYPRESS".
            if ((string.IsNullOrEmpty(this.Onkeypress.Value) == false))
            {
                writer.WriteAttributeString("ONKEYPRESS", this.Onkeypress.Value);
            }
            // Write attribute "ONKEYUP".
            if ((string.IsNullOrEmpty(this.Onkeyup.Value) == false))
            {
                writer.WriteAttributeString("ONKEYUP", this.Onkeyup.Value);
            }
            // Write attribute "ONMOUSEDOWN".
            if ((string.IsNullOrEmpty(this.Onmousedown.Value) == false))
            {
                // ONMOUSEDOWN and the following attributes are written in declaration order, each
                // one only if it has a non-empty value.
                writer.WriteAttributeString("ONMOUSEDOWN", this.Onmousedown.Value);
            }
            // Write attribute "ONMOUSEMOVE".
            if ((string.IsNullOrEmpty(this.Onmousemove.Value) == false))
            {
                writer.WriteAttributeString("ONMOUSEMOVE", this.Onmousemove.Value);
            }
            // Write attribute "ONMOUSEOUT".
            if ((string.IsNullOrEmpty(this.Onmouseout.Value) == false))
            {
                writer.WriteAttributeString("ONMOUSEOUT", this.Onmouseout.Value);
            }
            // Write attribute "ONMOUSEOVER".
            if ((string.IsNullOrEmpty(this.Onmouseover.Value) == false))
            {
                writer.WriteAttributeString("ONMOUSEOVER", this.Onmouseover.Value);
            }
            // Write attribute "ONMOUSEUP".
            if ((string.IsNullOrEmpty(this.Onmouseup.Value) == false))
            {
                writer.WriteAttributeString("ONMOUSEUP", this.Onmouseup.Value);
            }
            // Write attribute "TITLE".
            if ((string.IsNullOrEmpty(this.Title.Value) == false))
            {
                // TITLE is the final attribute; AREA children are left to WriteToXml.
                writer.WriteAttributeString("TITLE", this.Title.Value);
            }
        }
        #endregion
        #region Internal methods for validation
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Lets the base class clear its own non-split properties before the ones declared here
            // are handled.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Descriptors are looked up in the split set by identity of the descriptor instance;
            // each one not found there is reset.
            if ((splitKeyList.Contains(this.Class_) == false))
            {
                // Each attribute outside the split set is cleared by setting it to null.
                this.Class_.Set(null);
            }
            if ((splitKeyList.Contains(this.Name) == false))
            {
                this.Name.Set(null);
            }
            if ((splitKeyList.Contains(this.Onclick) == false))
            {
                this.Onclick.Set(null);
            }
            if ((splitKeyList.Contains(this.Ondblclick) == false))
            {
                this.Ondblclick.Set(null);
            }
            if ((splitKeyList.Contains(this.Onkeydown) == false))
            {
                this.Onkeydown.Set(null);
            }
            if ((splitKeyList.Contains(this.Onkeypress) == false))
            {
                this.Onkeypress.Set(null);
            }
            if ((splitKeyList.Contains(this.Onkeyup) == false))
            {
                this.Onkeyup.Set(null);
            }
            if ((splitKeyList.Contains(this.Onmousedown) == false))
            {
                this.Onmousedown.Set(null);
            }
            if ((splitKeyList.Contains(this.Onmousemove) == false))
            {
                this.Onmousemove.Set(null);
            }
            if ((splitKeyList.Contains(this.Onmouseout) == false))
            {
                this.Onmouseout.Set(null);
            }
            if ((splitKeyList.Contains(this.Onmouseover) == false))
            {
                this.Onmouseover.Set(null);
            }
            if ((splitKeyList.Contains(this.Onmouseup) == false))
            {
                this.Onmouseup.Set(null);
            }
            if ((splitKeyList.Contains(this.Title) == false))
            {
                this.Title.Set(null);
            }
            // The Area list is treated as one unit: if its descriptor is outside the split set,
            // every item is cleared, and otherwise the list is left untouched.
            if ((splitKeyList.Contains(this.Area) == false))
            {
                // Clears the whole AREA list, since the list descriptor is not in the split set.
                this.Area.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Returns true at the first non-split content found, starting with the base class, so
            // later checks run only when nothing earlier matched.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            // This overload works on the XML node and keys the split set by the XML attribute
            // name. An attribute counts only if it is present and its name is not in the set.
            if (((splitKeyList.Contains("CLASS") == false) 
                        && (node.Attribute("CLASS") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("NAME") == false) 
                        && (node.Attribute("NAME") != null)))
            {
                // A NAME attribute outside the split set is enough to report non-split content.
                return true;
            }
            if (((splitKeyList.Contains("ONCLICK") == false) 
                        && (node.Attribute("ONCLICK") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONDBLCLICK") == false) 
                        && (node.Attribute("ONDBLCLICK") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONKEYDOWN") == false) 
                        && (node.Attribute("ONKEYDOWN") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONKEYPRESS") == false) 
                        && (node.Attribute("ONKEYPRESS") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONKEYUP") == false) 
                        && (node.Attribute("ONKEYUP") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONMOUSEDOWN") == false) 
                        && (node.Attribute("ONMOUSEDOWN") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONMOUSEMOVE") == false) 
                        && (node.Attribute("ONMOUSEMOVE") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONMOUSEOUT") == false) 
                        && (node.Attribute("ONMOUSEOUT") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONMOUSEOVER") == false) 
                        && (node.Attribute("ONMOUSEOVER") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ONMOUSEUP") == false) 
                        && (node.Attribute("ONMOUSEUP") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("TITLE") == false) 
                        && (node.Attribute("TITLE") != null)))
            {
                return true;
            }
            // For AREA, one matching child element in the node's namespace is enough, and the
            // elements are not counted.
            if (((splitKeyList.Contains("AREA") == false) 
                        && (node.Element((node.Name.Namespace + "AREA")) != null)))
            {
                return true;
            }
            // Reached only when the base class and every attribute and AREA check found nothing
            // outside the split set.
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // This overload inspects the in-memory state instead of an XML node and keys the split
            // set by descriptor instances.
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            // A value counts as present when it is not null. An empty string counts here, even
            // though WriteAttributesToXml leaves it out.
            if (((splitKeyList.Contains(this.Class_) == false) 
                        && (this.Class_.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Name) == false) 
                        && (this.Name.Value != null)))
            {
                // A Name value outside the split set counts as non-split content.
                return true;
            }
            if (((splitKeyList.Contains(this.Onclick) == false) 
                        && (this.Onclick.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Ondblclick) == false) 
                        && (this.Ondblclick.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onkeydown) == false) 
                        && (this.Onkeydown.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onkeypress) == false) 
                        && (this.Onkeypress.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onkeyup) == false) 
                        && (this.Onkeyup.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onmousedown) == false) 
                        && (this.Onmousedown.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onmousemove) == false) 
                        && (this.Onmousemove.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onmouseout) == false) 
                        && (this.Onmouseout.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onmouseover) == false) 
                        && (this.Onmouseover.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Onmouseup) == false) 
                        && (this.Onmouseup.Value != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Title) == false) 
                        && (this.Title.Value != null)))
            {
                return true;
            }
            // The Area list counts as non-split content when its descriptor is outside the split
            // set and it holds at least one item.
            if (((splitKeyList.Contains(this.Area) == false) 
                        && this.Area.Any()))
            {
                return true;
            }
            // False means that everything this Map holds, the base part included, is either empty
            // or covered by the split set.
            return false;
        }
        #endregion
    }
}
