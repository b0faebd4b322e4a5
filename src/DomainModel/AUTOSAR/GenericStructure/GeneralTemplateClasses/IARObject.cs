using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR ARObject
  /// </summary>
  public partial interface IARObject : IBaseElement, IEntityId, IEntityInRootAutosar, ICloneableEntity, IContainsIcons
  {
    /// <summary>
    /// Gets the descriptor of the S-role.
    /// </summary>
    IPrimitiveDescriptor<string> S { get; }

    /// <summary>
    /// Gets the descriptor of the T-role.
    /// </summary>
    IPrimitiveDescriptor<DateTime?> T { get; }

    /// <summary>
    /// Gets the package that owns this element directly or indirectly.
    /// </summary>
    IARPackage OwningPackage { get; }

    /// <summary>
    /// Gets the AUTOSAR root this element belongs to.
    /// </summary>
    IAutosar RootAutosar { get; }

    /// <summary>
    /// Gets the path of split keys from the AUTOSAR root to this element.
    /// </summary>
    string SplitKeyPathName { get; }

    /// <summary>
    /// Gets or sets whether the last XML read touched this element.
    /// </summary>
    bool TouchedByXmlRead { get; set; }

    /// <summary>
    /// Returns the split key of this element.
    /// </summary>
    string SplitKey();

    /// <summary>
    /// Deletes all properties that are not part of the split key.
    /// </summary>
    void DeleteNonSplitProperties();

    /// <summary>
    /// Returns the absolute AUTOSAR path of the reference held by the node.
    /// </summary>
    string ParseAbsoluteReferencePath(XElement node);

    /// <summary>
    /// Reads the element from its ARXML node.
    /// </summary>
    void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true);

    /// <summary>
    /// Writes the element to ARXML.
    /// </summary>
    void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null);
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IARObject" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class ARObjectStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IARObject.S" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic S;

    /// <summary>
    /// Static descriptor of the <see cref="IARObject.T" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic T;
  }
}
