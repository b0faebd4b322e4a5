using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
  /// <summary>
  /// Interface for the class AUTOSAR DocRevision
  /// </summary>
  public partial interface IDocRevision : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the RevisionLabel-role.
    /// </summary>
    IPrimitiveDescriptor<string> RevisionLabel { get; }

    /// <summary>
    /// Gets the descriptor of the RevisionLabelP1-role.
    /// </summary>
    IPrimitiveDescriptor<string> RevisionLabelP1 { get; }

    /// <summary>
    /// Gets the descriptor of the RevisionLabelP2-role.
    /// </summary>
    IPrimitiveDescriptor<string> RevisionLabelP2 { get; }

    /// <summary>
    /// Gets the descriptor of the State-role.
    /// </summary>
    IPrimitiveDescriptor<string> State { get; }

    /// <summary>
    /// Gets the descriptor of the IssuedBy-role.
    /// </summary>
    IPrimitiveDescriptor<string> IssuedBy { get; }

    /// <summary>
    /// Gets the descriptor of the Date-role.
    /// </summary>
    IPrimitiveDescriptor<DateTime?> Date { get; }

    /// <summary>
    /// Gets the descriptor of the Modifications-role.
    /// </summary>
    ICreateableListDescriptor<IModification> Modifications { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IDocRevision" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DocRevisionStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.RevisionLabel" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic RevisionLabel;

    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.RevisionLabelP1" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic RevisionLabelP1;

    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.RevisionLabelP2" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic RevisionLabelP2;

    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.State" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic State;

    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.IssuedBy" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic IssuedBy;

    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.Date" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Date;

    /// <summary>
    /// Static descriptor of the <see cref="IDocRevision.Modifications" />-role.
    /// </summary>
    public static IListDescriptorStatic Modifications;
  }
}
