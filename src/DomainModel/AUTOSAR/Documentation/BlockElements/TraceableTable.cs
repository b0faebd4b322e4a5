/*
 * Models a traceable documentation table and turns it into and out of ARXML. Each of its own
 * properties (Table, Si, View, Break_, KeepWithPrevious) sits in a per-instance descriptor that is
 * created and initialized the first time the property is read. Each per-instance descriptor is
 * bound to a type-level descriptor held in TraceableTableStatic, which is also created lazily.
 * ReadFromXml lets the base read the inherited members, then fills the own properties from the SI,
 * VIEW, BREAK and KEEP-WITH-PREVIOUS attributes and a TABLE child. WriteToXml emits attributes
 * through WriteAttributesToXml, then the inherited members, and TABLE last. The writeNonSplits
 * flag and the split key lists decide which members a write, a clear or a presence check covers.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements 
{
  #region Usings
  using global::System.Linq;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
  #endregion Usings

  /// <summary>
  /// <para>AUTOSAR meta type: a table that can be traced.</para>
  /// <para><list type="bullet"><item><description>UML class name: TraceableTable</description></item></list></para>
  /// </summary>
  [global::System.Runtime.Serialization.DataContract(IsReference = true)]
  [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 100, 998)]
  public class TraceableTable : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Traceable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITraceableTable
  {
    #region Constructors
    /// <summary>
    /// Creates an instance of type <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable"/>. This object will have the 
    /// default name for this element type, which means it will be a name in the form <c>TraceableTableNN</c>,
    /// where <c>NN</c> is a number that yields a unique name in the context of <c>owner</c>.
    /// </summary>
    /// <param name="owner"><para>The parent element of this element.</para>
    /// <para>Must not be <b>null</b>. Note that an object cannot be its own owner.</para>
    /// </param>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public TraceableTable(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner): this(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, TraceableTable.DefaultName), owner)
    { }
    /// <summary>
    /// The default part of a name for an element of this class (not including any placeholders used by ZalmeRa).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName => "TraceableTable";
    /// <summary>
    /// Creates an instance of type <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable"/>.
    /// </summary>
    /// <param name="name"><para>The name of the object to create.</para>
    /// <para>Must be valid as specified in AUTOSAR.</para>
    /// </param>
    /// <param name="owner"><para>The parent element of this element.</para>
    /// <para>Must not be <b>null</b>. Note that an object cannot be its own owner.</para>
    /// </param>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public TraceableTable(string name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner): base(name, owner) { }
    /// <summary>
    /// Initializes a new instance of the <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable"/> class.
    /// </summary>
    /// <param name="source">Source object to be copied.</param>
    /// <param name="newOwner">The parent element of this element.</param>
    /// <param name="copyProtocol">Contains hashtable needed to resolve references.</param>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected TraceableTable(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTable source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
    #endregion Constructors
    #region Properties
    /// <summary>
    /// Backing field for Table. It stays null until Table is first read. As a data member it is
    /// serialized, and with EmitDefaultValue set to false a null field is left out of the
    /// serialized form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Table> tableDescriptor;
    /// <summary>
    /// Descriptor for the optional nested table. ReadFromXml creates the value with SetNew when it
    /// is missing, and InternalDeleteNonSplitProperties removes it with Clear. Callers reach the
    /// table itself through Value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITable> Table
    {
      get
      {
        // The descriptor is created here on first access rather than in a constructor, so all
        // three constructors, including the copy constructor, leave it to this getter.
        tableDescriptor = tableDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ITable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Table>();
        if (!tableDescriptor.IsInitialized)
        {
          // Initialization runs only once, guarded by IsInitialized. It binds the descriptor to
          // this owner and to the shared static descriptor, and supplies a factory that builds a
          // Table with this element as its owner. The remaining flags and nulls are passed as they
          // stand.
          tableDescriptor.Initialize(this, TableStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Table(this), true, true, null, null);
        }
        return tableDescriptor;
      }
    }

    /// <summary>
    /// Type-level descriptor named "Table", stored in TraceableTableStatic so that all instances
    /// share one object. The first call creates and stores it, and every later call returns the
    /// stored one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic TableStatic
    {
      get
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.Table;
        if (descriptor is null)
        {
          descriptor = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Table");
          global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.Table = descriptor;
        }
        return descriptor;
      }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> siDescriptor;
    /// <summary>
    /// Optional string written as the SI attribute. Null means absent: ReadFromXml sets null when
    /// clearing, and WriteAttributesToXml skips both null and empty values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Si
    {
      get
      {
        siDescriptor = siDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        if (!siDescriptor.IsInitialized)
        {
          siDescriptor.Initialize(this, SiStatic, true, false, (string value) => global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"));
        }
        return siDescriptor;
      }
    }

    /// <summary>
    /// Shared descriptor named "Si", created and stored in TraceableTableStatic on first use in the
    /// same way as TableStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SiStatic
    {
      get
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic descriptor = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.Si;
        if (descriptor is null)
        {
          descriptor = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Si");
          global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.Si = descriptor;
        }
        return descriptor;
      }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> viewDescriptor;
    /// <summary>
    /// Optional string written as the VIEW attribute, handled like Si: it is set to null when
    /// absent, and null or empty values are not written.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> View
    {
      get
      {
        viewDescriptor = viewDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        if (!viewDescriptor.IsInitialized)
        {
          // Values are checked against a pattern for an optional run of words. Each word is made
          // of letters and underscores, may start with a minus, and is separated from the next by
          // one or more spaces. For example, "print -web" has that form.
          viewDescriptor.Initialize(this, ViewStatic, true, false, (string value) => global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"));
        }
        return viewDescriptor;
      }
    }

    /// <summary>
    /// Shared descriptor named "View", created once and then reused through TraceableTableStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ViewStatic
    {
      get
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic descriptor = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.View;
        if (descriptor is null)
        {
          descriptor = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("View");
          global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.View = descriptor;
        }
        return descriptor;
      }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum> break_Descriptor;
    /// <summary>
    /// Holds the BREAK attribute as an enum. Undefined stands for absent: WriteAttributesToXml
    /// writes nothing for it, and ReadFromXml and InternalDeleteNonSplitProperties use it when
    /// clearing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum> Break_
    {
      get
      {
        break_Descriptor = break_Descriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum>();
        if (!break_Descriptor.IsInitialized)
        {
          break_Descriptor.Initialize(this, Break_Static, true, false, null);
        }
        return break_Descriptor;
      }
    }

    /// <summary>
    /// Shared descriptor named "Break_", created lazily like the other static descriptors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic Break_Static
    {
      get
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic descriptor = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.Break_;
        if (descriptor is null)
        {
          descriptor = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Break_");
          global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.Break_ = descriptor;
        }
        return descriptor;
      }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum> keepWithPreviousDescriptor;
    /// <summary>
    /// Holds the KEEP-WITH-PREVIOUS attribute as an enum. Undefined again marks it as absent, so it
    /// is never written.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum> KeepWithPrevious
    {
      get
      {
        keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum>();
        if (!keepWithPreviousDescriptor.IsInitialized)
        {
          keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false, null);
        }
        return keepWithPreviousDescriptor;
      }
    }

    /// <summary>
    /// Shared descriptor named "KeepWithPrevious", created once and stored in TraceableTableStatic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic KeepWithPreviousStatic
    {
      get
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic descriptor = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.KeepWithPrevious;
        if (descriptor is null)
        {
          descriptor = new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("KeepWithPrevious");
          global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableTableStatic.KeepWithPrevious = descriptor;
        }
        return descriptor;
      }
    }
    #endregion Properties
    #region Methods
    /// <summary>
    /// Copy operations call this to get a new TraceableTable. It goes through the protected copy
    /// constructor, which passes the source, the new owner and the copy protocol to the base for
    /// the actual copying.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) => new TraceableTable(this, newOwner, copyProtocol);
    
    /// <summary>
    /// Overridden. See <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Traceable.ReadFromXml(System.Xml.Linq.XElement,System.UInt32&amp;,torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol,System.Boolean)"/>
    /// </summary>
    public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // The base reads the inherited members first. atElement is passed by reference, so position
      // counting carries on through the nested reads that follow.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      global::System.Xml.Linq.XAttribute attribute;
      // Each attribute follows the same rule. If it is present, its value is set. If it is absent
      // and clearNonSplits is true, it is reset to null or Undefined. If it is absent and
      // clearNonSplits is false, the current value is kept, so data read earlier survives a node
      // that does not carry it.
      if ((attribute = node.Attribute("SI")) != null)
        this.Si.Set((string)attribute);
      else if (clearNonSplits)
        this.Si.Set(null);
      if ((attribute = node.Attribute("VIEW")) != null)
        this.View.Set((string)attribute);
      else if (clearNonSplits)
        this.View.Set(null);
      // Only the exact texts BREAK and NO-BREAK are mapped. Any other text matches no case and
      // leaves Break_ as it was, even when clearNonSplits is true.
      if ((attribute = node.Attribute("BREAK")) != null)
        switch (attribute.Value)
        {
          case "BREAK":
            this.Break_.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Break);
            break;
          case "NO-BREAK":
            this.Break_.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak);
            break;
        }
      else if (clearNonSplits)
        this.Break_.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined);
      // Same mapping for KEEP-WITH-PREVIOUS: KEEP and NO-KEEP set a value, and any other text
      // changes nothing.
      if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
        switch (attribute.Value)
        {
          case "KEEP":
            this.KeepWithPrevious.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Keep);
            break;
          case "NO-KEEP":
            this.KeepWithPrevious.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep);
            break;
        }
      else if (clearNonSplits)
        this.KeepWithPrevious.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined);
      global::System.Xml.Linq.XElement element;
      // The TABLE child is looked up by name in the same XML namespace as node, so a TABLE in
      // another namespace is not found.
      if ((element = node.Element(node.Name.Namespace + "TABLE")) != null)
      {
        // An existing Table is reused and read into in place, and a new one is created only when
        // none exists. It is then cast to ARObject to reach its ReadFromXml.
        if (this.Table.Value == null)
          this.Table.SetNew(false);
        ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Table.Value).ReadFromXml(element, ref atElement, protocol);
      }
      else if (clearNonSplits && this.Table.Value != null)
        this.Table.Clear();
    }

    
    /// <summary>
    /// Overridden. See <see cref="ARObject.WriteToXml(System.Xml.XmlWriter,torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile,System.Boolean,System.Collections.Generic.HashSet{torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor})"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(global::System.Xml.XmlWriter writer, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      // Attributes go out first because XmlWriter only accepts attributes on the current element
      // before any content has been written to it. They are written only for a full write, never
      // through a split key.
      if (writeNonSplits)
      {
        this.WriteAttributesToXml(writer);
      }
      // SHORT-NAME is written for a full write, or when the ShortName descriptor itself is one of
      // the split keys.
      if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName))) 
      {
        // With a blueprint value or name pattern set, SHORT-NAME carries them as attributes around
        // the name text; for example, NAME-PATTERN "X" with ShortName "T1" gives a SHORT-NAME
        // element with NAME-PATTERN="X" and text T1. Otherwise a plain element is written, and
        // only if the name is non-empty.
        if ((!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value)) || (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value)))
        {
          writer.WriteStartElement("SHORT-NAME");
          if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
          {
            writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
          }
          if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
          {
            writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
          }
          writer.WriteString(this.ShortName.Value);
          writer.WriteEndElement();
        }
        else if (!string.IsNullOrEmpty(this.ShortName.Value))
        {
          writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
        }
      }
      // Fragments and annotations are written only for a full write; unlike most members, no split
      // key brings them in.
      if (this.ShortNameFragments.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
        foreach (var item in this.ShortNameFragments)
        {
          writer.WriteStartElement("SHORT-NAME-FRAGMENT");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.LongName.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
        {
          writer.WriteStartElement("LONG-NAME");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.Desc.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
        {
          writer.WriteStartElement("DESC");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (!string.IsNullOrEmpty(this.Category.Value))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
        {
          writer.WriteElementString("CATEGORY", this.Category.Value);
        }
      }
      if (this.AdminData.Value != null)
      {
        // ADMIN-DATA uses its own test instead of writeNonSplits and the split keys. It is written
        // when this element is not splittable, when no project file is given, or when the admin
        // data belongs to the given project file.
        if ((!(this.IsSplitable)) || (autosarProjectFile == null || ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)this.AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("ADMIN-DATA");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.Introduction.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
        {
          writer.WriteStartElement("INTRODUCTION");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.Annotations.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (var item in this.Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // The TRACE-REFS wrapper is written when at least one reference exists and either a full
      // write is under way or TraceRefs is a split key.
      if (this.TraceRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TraceRefs)))
        {
          writer.WriteStartElement("TRACE-REFS");
          foreach (var refState in this.TraceRefs.AUTOSARReferences)
          {
            // References whose export path is null or empty are skipped, so only references with a
            // path become TRACE-REF elements.
            if (!string.IsNullOrEmpty(refState.ExportInformation.Path))
            {
               torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, refState, "TRACE-REF");
            }
          }
          writer.WriteEndElement();
        }
      }
      // TABLE is written last, after all inherited members, and follows the same rule as the other
      // members: a full write, or Table among the split keys.
      if (this.Table.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Table)))
        {
          writer.WriteStartElement("TABLE");
          ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.Table.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    protected override void WriteAttributesToXml(global::System.Xml.XmlWriter writer)
    {
      // Inherited attributes are written before the own ones. Null or empty strings produce no
      // attribute.
      base.WriteAttributesToXml(writer);
      if (!string.IsNullOrEmpty(this.Si.Value))
      {
        writer.WriteAttributeString("SI", this.Si.Value);
      }
      if (!string.IsNullOrEmpty(this.View.Value))
      {
        writer.WriteAttributeString("VIEW", this.View.Value);
      }
      // Break and NoBreak become BREAK and NO-BREAK, the same texts that ReadFromXml maps back.
      switch (this.Break_.Value)
      {
        case ChapterEnumBreakEnum.Break:
          writer.WriteAttributeString("BREAK", "BREAK");
          break;
        case ChapterEnumBreakEnum.NoBreak:
          writer.WriteAttributeString("BREAK", "NO-BREAK");
          break;
        // Undefined writes no attribute. A later read with clearNonSplits true then sets Undefined
        // again, so the value survives a round trip.
        default:
          break;
      }
      // Keep and NoKeep become KEEP and NO-KEEP. Undefined writes nothing.
      switch (this.KeepWithPrevious.Value)
      {
        case KeepWithPreviousEnum.Keep:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
          break;
        case KeepWithPreviousEnum.NoKeep:
          writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
          break;
        default:
          break;
      }
     }

    /// <summary>
    /// Overridden. See <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Traceable.InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet{torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor})"/>
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      // splitKeyList is used without a null check, so callers must pass a list. Each own property
      // not listed is reset: strings to null, enums to Undefined, and the table is removed.
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!(splitKeyList.Contains(this.Si)))
      {
        this.Si.Set(null);
      }
      if (!(splitKeyList.Contains(this.View)))
      {
        this.View.Set(null);
      }
      if (!(splitKeyList.Contains(this.Break_)))
      {
        this.Break_.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined);
      }
      if (!(splitKeyList.Contains(this.KeepWithPrevious)))
      {
        this.KeepWithPrevious.Set(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined);
      }
      // Clear removes the nested table unless its descriptor is a split key, which leaves
      // Table.Value null for later writes and checks.
      if (!(splitKeyList.Contains(this.Table)))
      {
        this.Table.Clear();
      }
    }

    /// <summary>
    /// Overridden. See <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Traceable.HasNonSplits(System.Xml.Linq.XElement,System.Collections.Generic.HashSet{System.String})"/>
    /// </summary>
    protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
      // Reports whether node holds anything not covered by the split keys. Here the keys are XML
      // names, not descriptors, and the inherited members are checked first by the base.
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      // The condition holds when each of the four attributes is either a split key or missing from
      // node. If any one is present and not a split key, the else branch returns true. For
      // example, with keys {"SI"} and a node carrying SI and VIEW, the VIEW clause fails and the
      // result is true.
      if ((splitKeyList.Contains("SI") || node.Attribute("SI") == null) && (splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null) && (splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null) && (splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null))
      {
        // TABLE counts only when "TABLE" is not a split key and node has a TABLE child in its own
        // namespace.
        if (!splitKeyList.Contains("TABLE"))
        {
          if (node.Element(node.Name.Namespace + "TABLE") != null)
          {
            return true;
          }
        }
      }
      else
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Overridden. See <see cref="global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Traceable.HasNonSplits(System.Collections.Generic.HashSet{torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor})"/>
    /// </summary>
    protected override bool HasNonSplits(System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      // Same check on the model instead of XML. Keys are the descriptors themselves, and a
      // property counts as empty when it is null or Undefined.
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      // Example: with Break_ set to NoBreak and Break_ not in the list, the third clause fails and
      // the method returns true, even if every other property is empty.
      if ((splitKeyList.Contains(this.Si) || this.Si.Value == null) && (splitKeyList.Contains(this.View) || this.View.Value == null) && (splitKeyList.Contains(this.Break_) || this.Break_.Value == global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined) && (splitKeyList.Contains(this.KeepWithPrevious) || this.KeepWithPrevious.Value == global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined))
      {
        // The table counts only when its descriptor is not a split key and it holds a value.
        if (!(splitKeyList.Contains(this.Table)))
        {
          if (!(this.Table.Value == null))
          {
            return true;
          }
        }
      }
      else
      {
        return true;
      }
      return false;
    }
    #endregion Methods
  }
}
