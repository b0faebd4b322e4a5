using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
  /// <summary>
  /// An ARXML file of an AUTOSAR root. Reading it adds its packages and elements to the root (each split
  /// read is assigned to this file); writing it writes the AUTOSAR element with the splits assigned to it.
  /// </summary>
  [DataContract(IsReference = true)]
  public class AutosarProjectFile : BaseElement, IAutosarProjectFile
  {
    /// <summary>
    /// The namespace of the AUTOSAR R4 schema, used when the file was not read from a document.
    /// </summary>
    public const string DefaultSchemaNamespace = "http://autosar.org/schema/r4.0";

    private static readonly XNamespace xsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> filePathDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> schemaNamespaceDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> schemaLocationDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<bool> splitStructureChangedDescriptor;

    [GeneratedCode("AR", "")]
    public AutosarProjectFile(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected AutosarProjectFile(AutosarProjectFile source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <inheritdoc/>
    public event NotifyCollectionChangedEventHandler SplitAssignmentChanged;

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> FilePath
    {
      get
      {
        this.filePathDescriptor = this.filePathDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.filePathDescriptor.IsInitialized)
        {
          this.filePathDescriptor.Initialize(this, FilePathStatic, true, false, null);
        }
        return this.filePathDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic FilePathStatic
    {
      get
      {
        return AutosarProjectFileStatic.FilePath = AutosarProjectFileStatic.FilePath ?? new PrimitiveDescriptorStatic("FilePath");
      }
    }

    /// <summary>
    /// The namespace of the AUTOSAR element of the file.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> SchemaNamespace
    {
      get
      {
        this.schemaNamespaceDescriptor = this.schemaNamespaceDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.schemaNamespaceDescriptor.IsInitialized)
        {
          this.schemaNamespaceDescriptor.Initialize(this, SchemaNamespaceStatic, false, false, null);
        }
        return this.schemaNamespaceDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SchemaNamespaceStatic
    {
      get
      {
        return AutosarProjectFileStatic.SchemaNamespace = AutosarProjectFileStatic.SchemaNamespace ?? new PrimitiveDescriptorStatic("SchemaNamespace");
      }
    }

    /// <summary>
    /// The xsi:schemaLocation of the AUTOSAR element of the file.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> SchemaLocation
    {
      get
      {
        this.schemaLocationDescriptor = this.schemaLocationDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.schemaLocationDescriptor.IsInitialized)
        {
          this.schemaLocationDescriptor.Initialize(this, SchemaLocationStatic, false, false, null);
        }
        return this.schemaLocationDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SchemaLocationStatic
    {
      get
      {
        return AutosarProjectFileStatic.SchemaLocation = AutosarProjectFileStatic.SchemaLocation ?? new PrimitiveDescriptorStatic("SchemaLocation");
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<bool> SplitStructureChanged
    {
      get
      {
        this.splitStructureChangedDescriptor = this.splitStructureChangedDescriptor ?? new PrimitiveDescriptor<bool>();
        if (!this.splitStructureChangedDescriptor.IsInitialized)
        {
          this.splitStructureChangedDescriptor.Initialize(this, SplitStructureChangedStatic, false, false, null);
        }
        return this.splitStructureChangedDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SplitStructureChangedStatic
    {
      get
      {
        return AutosarProjectFileStatic.SplitStructureChanged = AutosarProjectFileStatic.SplitStructureChanged ?? new PrimitiveDescriptorStatic("SplitStructureChanged");
      }
    }

    /// <inheritdoc/>
    public IAutosar RootAutosar => Owner as IAutosar;

    /// <inheritdoc/>
    public void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement split)
    {
      SplitAssignmentChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, split));
    }

    /// <inheritdoc/>
    public void InternalFireSplitStructureChanged()
    {
      SplitStructureChanged.Set(true);
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new AutosarProjectFile(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the whole document at <see cref="FilePath"/> into the AUTOSAR root, then resolves the references.
    /// A file that cannot be read, or whose content the element readers refuse, is reported by a message.
    /// </summary>
    /// <returns>True if the document was read.</returns>
    public bool Read()
    {
      ReadProtocol = null;
      XElement node;
      try
      {
        node = XDocument.Load(FilePath.Value, LoadOptions.SetLineInfo | LoadOptions.PreserveWhitespace).Root;
      }
      catch (Exception e) when (e is XmlException || e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
      {
        EntityFoundationMessages.ValueParsingXmlParentMessage(FilePath.Value, "AUTOSAR", string.Empty, e.Message).Submit();
        return false;
      }
      if (node == null || node.Name.LocalName != "AUTOSAR")
      {
        EntityFoundationMessages.ValueParsingXmlParentMessage(FilePath.Value, "AUTOSAR", node?.Name.LocalName ?? string.Empty, "no AUTOSAR element").Submit();
        return false;
      }
      SchemaNamespace.Set(node.Name.NamespaceName);
      SchemaLocation.Set((string)node.Attribute(xsiNamespace + "schemaLocation"));

      var root = (Autosar)RootAutosar;
      // Elements read before are matched again by their split keys.
      root.ClearTouchedByXmlRead();
      // The first file of a root is imported; further files are read as splits of the same model.
      var protocol = ReadProtocol = root.ArPackages.Any() ? new XmlReadProtocol(this, this) : new XmlReadProtocol();
      var preferred = root.PreferredAutosarProjectFileRef.Value;
      root.PreferredAutosarProjectFileRef.Set(this);
      try
      {
        // References are resolved when the monitor is disposed, after the whole document is read.
        using (AutosarReference.DelayTargetResolve())
        {
          uint atElement = 0;
          root.ReadFromXml(node, ref atElement, protocol, false);
        }
      }
      catch (Exception e) when (e is ArgumentException || e is FormatException || e is ArPathEmptyException || e is WrongDestinationForDescriptorException)
      {
        EntityFoundationMessages.ValueParsingXmlParentMessage(FilePath.Value, "AUTOSAR", string.Empty, e.Message).Submit();
        return false;
      }
      finally
      {
        root.PreferredAutosarProjectFileRef.Set(preferred);
      }
      SplitStructureChanged.Set(false);
      return true;
    }

    /// <summary>
    /// Gets what the last <see cref="Read"/> counted: added, updated and replaced elements.
    /// </summary>
    public XmlReadProtocol ReadProtocol { get; private set; }

    /// <summary>
    /// Writes the file to <paramref name="path"/> (default: <see cref="FilePath"/>).
    /// </summary>
    public void Write(string path = null)
    {
      // Not indented: an indenting writer puts whitespace before the inline elements of mixed content.
      var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
      using (var writer = XmlWriter.Create(path ?? FilePath.Value, settings))
      {
        WriteTo(writer);
      }
      SplitStructureChanged.Set(false);
    }

    /// <summary>
    /// Writes the AUTOSAR element with its schema namespace and the packages assigned to this file.
    /// </summary>
    public void WriteTo(XmlWriter writer)
    {
      writer.WriteStartDocument();
      writer.WriteStartElement("AUTOSAR", SchemaNamespace.Value ?? DefaultSchemaNamespace);
      if (!string.IsNullOrEmpty(SchemaLocation.Value))
      {
        writer.WriteAttributeString("xmlns", "xsi", null, xsiNamespace.NamespaceName);
        writer.WriteAttributeString("xsi", "schemaLocation", xsiNamespace.NamespaceName, SchemaLocation.Value);
      }
      // The only file of a root holds the whole model.
      ((IARObject)RootAutosar).WriteToXml(writer, RootAutosar.AutosarProjectFiles.Count == 1 ? null : this, true, null);
      writer.WriteEndElement();
      writer.WriteEndDocument();
    }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="AutosarProjectFile" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AutosarProjectFileStatic
  {
    /// <summary>
    /// Initializes a property descriptor to access the <see cref="AutosarProjectFile.FilePath" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic FilePath;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="AutosarProjectFile.SchemaNamespace" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic SchemaNamespace;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="AutosarProjectFile.SchemaLocation" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic SchemaLocation;

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="AutosarProjectFile.SplitStructureChanged" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic SplitStructureChanged;
  }
}
