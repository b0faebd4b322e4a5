/*
 * Provides two abstract base classes for named AUTOSAR model elements. Referrable stores a
 * validated short name and exposes it through a descriptor that is built on first use.
 * MultilanguageReferrable adds an optional long-name child object. Constructors pick a short name,
 * either the one given or one generated from the owner and a type name, and check it before
 * storing it. XML reading and writing run base content first, then SHORT-NAME, then LONG-NAME, so
 * both directions walk the elements in the same order. Setting the name through the descriptor
 * also triggers a resolve of AUTOSAR references.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml;

using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base for every element that carries a short name, giving ordering, an absolute AUTOSAR path
    /// and SHORT-NAME serialization on top of ARObject.
    /// </summary>
    [NotificationDelegation(Source = BackwardReferenceKind.Namespace, Destination = BackwardReferenceKind.Owner)]
    [Serializable]
    [PersistentAttribute()]
    [ContextID((UInt32)MigrationContext.Root, (UInt32)MigrationContext.Alpha, (UInt32)MigrationContext.GenericStructure)]
    [NamedPropertyChangedEvent(BackwardReferenceKind.Namespace)]
    public abstract class
        Referrable : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IReferrable,
                     System.IComparable<IReferrable>
    {
        /// <summary>
        /// Changed only through the TouchedByXmlRead setter; the ReadFromXml overrides in this file
        /// do not touch it.
        /// </summary>
        [TransientField]
        bool touchedByXmlRead = false;

        /// <summary>
        /// The length of 128 matches the length check in the ShortName descriptor. The field stays
        /// null when the ORM constructor is used, until something assigns it.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string shortName = null;
        /// <summary>
        /// Built once on the first read of ShortName and reused afterwards.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string>
            shortNameDescriptor;

        #region Constructor

        /// <summary>
        /// Skips Initialize, so no name is generated or checked and shortName stays null.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Referrable()
        {
        }

        /// <summary>
        /// Initializes a new Referrable with generated ShortName based on class name plus index
        /// </summary>
        /// <param name="owner">Owner Object of Referrable</param>
        public Referrable(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Private and static, so the one-argument constructor here always uses this value;
        /// MultilanguageReferrable declares its own.
        /// </summary>
        private static string DefaultName
        {
            get { return "Referrable"; }
        }

        /// <summary>
        /// Initializes a new Referrable with the given ShortName
        /// </summary>
        /// <param name="name">ShortName of Referrable</param>
        /// <param name="owner">Owner Object of Referrable</param>
        public Referrable(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {
            // Assigns the field directly rather than through the ShortName descriptor, so the
            // descriptor checks and value-changed callback do not run for the initial name.
            Initialize(name, owner);
        }

        /// <summary>
        /// A null or empty name falls back to a name generated from the owner and the runtime type
        /// name. For a derived class Foo, the generator receives "Foo".
        /// IsStringApplicableIdentifier is virtual and runs before any derived constructor body, so
        /// overrides must not depend on fields that a derived constructor sets. The field is
        /// assigned only after the check result has been passed to EvaluateResultForException.
        /// </summary>
        private void Initialize(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
        {
            string shortNameValue = name;
            if (String.IsNullOrEmpty(shortNameValue))
            {
                shortNameValue = ElementNameHelper.CreateNewDefaultName(owner, this.GetType().Name);
            }

            EvaluateResultForException(IsStringApplicableIdentifier(shortNameValue));
            this.shortName = shortNameValue;
        }

        #endregion

        #region Copy Constructor

        /// <summary>
        /// Initializes a new Referrable that is a deep copy from the given Referrable
        /// </summary>
        /// <param name="source">Base Referrable</param>
        /// <param name="newOwner">New owner for the resulting Referrable</param>
        /// <param name="copyProtocol">Creation information and resulting copied elements</param>
        protected
            Referrable(Referrable source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner,
                       torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region Consistency

        #region Checks

        /// <summary>
        /// Hook used by Initialize. By default it applies the AUTOSAR identifier rule; derived
        /// types may override it to accept other names.
        /// </summary>
        protected virtual torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult
            IsStringApplicableIdentifier(string proposalName)
        {
            return ElementCheckResultHelper.IsStringAutosarIdentifier(proposalName);            
        }

        #endregion

        #endregion

        #region ShortName

        /// <summary>
        /// Builds the descriptor lazily with two check sets: the identifier pattern and a length
        /// limit of 128. The pattern is a letter followed by letters, digits or
        /// underscore-plus-alphanumeric pairs, with an optional final underscore. The getters and
        /// setters are lambdas that cast the owner back to Referrable and go straight to the field.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<String> ShortName
        {
            get
            {
                if (shortNameDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"));
                    checks.AddCheckSet((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    var desc = new PrimitiveDescriptor<String>("ShortName", this, owner => ((Referrable)owner).shortName,
                                                               (owner, value) => ((Referrable)owner).shortName = value,
                                                               checks);
                    // The callback is attached before the descriptor is cached, so every caller
                    // receives it already configured.
                    ShortNameCustomDescriptor(desc);
                    shortNameDescriptor = desc;
                }
                return shortNameDescriptor;
            }
        }

        /// <summary>
        /// After a new name is applied, references that point to this element are resolved again
        /// with ObjectReference.ResolveAutosarReferences.
        /// </summary>
        private void ShortNameCustomDescriptor(PrimitiveDescriptor<string> descriptor)
        {
            descriptor.ValueChangedCallback = (BaseElement element, string newName) => { ObjectReference.ResolveAutosarReferences((Referrable) element); };
        }

        #endregion

        #region IReferrable Members

        /// <summary>
        /// Any object that is not an IReferrable, including null, returns 0 and so sorts as equal
        /// to this element.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is IReferrable)
            {
                return this.CompareTo((IReferrable)obj);
            }

            return 0;
        }

		/// <summary>
		/// Compares two <see cref="Referrable"/>s
		/// </summary>
        public int CompareTo(IReferrable other)
        {
            // The ordinal comparison is case-sensitive and culture-independent. For example,
            // "Zeta" sorts before "alpha" because 'Z' (90) is less than 'a' (97).
            return String.CompareOrdinal(this.ShortName.Value, other.ShortName.Value);
        }

        /// <summary>
        /// Deleted elements omit the short name, so the descriptor is not read for them.
        /// </summary>
        public override string ToString()
        {
            if (!IsDeleted)
            {
                return base.ToString() + " : " + this.ShortName.Value;
            }
            return base.ToString();
        }

        /// <summary>
        /// Virtual default that derived types can override to return true.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter()]
        public virtual bool IsBrowsableEntity
        {
            get { return false; }
        }

        /// <summary>
        /// Computed by AUTOSARPathHelper on every access and never cached.
        /// </summary>
        public String AUTOSARPathName
        {
            get
            {
                return AUTOSARPathHelper.GetAbsoluteAUTOSARPath(this);
            }
        }

        public bool TouchedByXmlRead
        {
            get { return this.touchedByXmlRead; }
            set { this.touchedByXmlRead = value; }
        }

        #endregion

        #region XML Read

        /// <summary>
        /// When a header is supplied, the name comes from the header and no SHORT-NAME element is
        /// consumed. Otherwise the reader must be positioned at SHORT-NAME right after the base
        /// content. An empty SHORT-NAME without attributes is skipped and the current name is kept.
        /// Names read from XML go through the descriptor Set.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            if (header != null)
            {
                ShortName.Set(header.ShortName);
            }
            else
            {
                if (reader.IsStartElement("SHORT-NAME", reader.NamespaceURI))
                {
                    if (!reader.IsEmptyElement || reader.HasAttributes)
                    {
                        // ReadElementContentAsString also moves the reader past the end tag, ready
                        // for the next sibling.
                        ShortName.Set(reader.ReadElementContentAsString());
                    }
                    else
                    {
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                }
            }
        }

        #endregion

        #region XML Write

        /// <summary>
        /// Base content is written first so the element order matches ReadFromXml. The field is
        /// read directly, and a null or empty name produces no SHORT-NAME element at all.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (!String.IsNullOrEmpty(this.shortName))
            {
                writer.WriteElementString("SHORT-NAME", this.shortName);
            }
        }

        #endregion
    }

    /// <summary>
    /// MultilanguageReferrables offer <see cref="MultilanguageLongName"/> on top of the attributes
    /// of Referrable (esp. <see cref="Referrable.shortName"/>).
    ///
    /// It allows to give elements of an AUTOSAR System a long name which is more descriptive
    /// than its short name and is especially used in the context of the AUTOSAR documentation.
    /// </summary>
    [ContextID((UInt32)MigrationContext.Root, (UInt32)MigrationContext.Alpha, (UInt32)MigrationContext.TextModel)]
    [PersistentAttribute()]
    public abstract class
        MultilanguageReferrable : Referrable, IMultilanguageReferrable, ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef
    {
        #region Fields
        /// <summary>
        /// Stays null until LongName.SetNew is called or a LONG-NAME element is read.
        /// </summary>
        private MultilanguageLongName longName;
        /// <summary>
        /// Created lazily by the LongName getter.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultilanguageLongName> longNameDescriptor;
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves both the short name and the long name unset.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MultilanguageReferrable()
        {
        }

        /// <summary>
        /// Initializes a new Referrable with generated ShortName based on class name plus index
        /// </summary>
        /// <param name="owner">Object to be set as owner</param>
        public MultilanguageReferrable(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Private to this class, so the one-argument constructor here generates names from this
        /// value rather than from Referrable's.
        /// </summary>
        private static string DefaultName
        {
            get { return "MultilanguageReferrable"; }
        }

        /// <summary>
        /// Initializes a new Referrable with the given ShortName
        /// </summary>
        /// <param name="name">ShortName of Referrable</param>
        /// <param name="owner">Object to be set as owner</param>

        public MultilanguageReferrable(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }
        #endregion

        #region Copy Constructor

        /// <summary>
        /// Initializes a new MultilanguageReferrable that is a deep copy from a given MultilanguageReferrable
        /// </summary>
        /// <param name="source">Base MultilanguageReferrable</param>
        /// <param name="newOwner">New owner for the resulting MultilanguageReferrable</param>
        /// <param name="copyProtocol">Creation information and resulting copied elements</param>
        protected
            MultilanguageReferrable(MultilanguageReferrable source,
                                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner,
                                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region LongName

        /// <summary>
        /// The factory lambda builds a MultilanguageLongName owned by this element. The checks
        /// object is created empty, so no validation rules are attached here.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> LongName
        {
            get
            {
                if (this.longNameDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks();
                    var desc =
                        new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>("LongName", this,
                                                                                                        owner => ((MultilanguageReferrable)owner).longName,
                                                                                                        (owner, value) => ((MultilanguageReferrable)owner).longName = value,
                                                                                                        owner => new MultilanguageLongName(owner),
                                                                                                        checks, true, false);
                    this.longNameDescriptor = desc;
                }
                return this.longNameDescriptor;
            }
        }

        #endregion

        #region XML Read

        /// <summary>
        /// Runs after the SHORT-NAME read, so LONG-NAME is expected at the next position. An
        /// existing long-name object is reused and filled in place, or a new one is created through
        /// SetNew. If LONG-NAME is missing, any existing long name is cleared, so reading into an
        /// element that is already populated leaves no stale value behind.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            if (reader.IsStartElement("LONG-NAME", reader.NamespaceURI))
            {
                ARObject ln = (ARObject)this.LongName.Value;
                if (ln == null)
                    ln = (ARObject)this.LongName.SetNew();
                
                ln.ReadFromXml(reader);

                // Moves the reader past the LONG-NAME element once the child has read its content.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (this.LongName.Value != null)
                {
                    this.LongName.Clear();
                }
            }
        }

        #endregion

        #region XML Write

        /// <summary>
        /// Writes the long name's content inside a LONG-NAME wrapper after the base content, which
        /// includes SHORT-NAME. This keeps the order ReadFromXml expects. Nothing is written when
        /// no long name exists.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (this.longName != null)
            {
                writer.WriteStartElement("LONG-NAME");
                this.longName.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
