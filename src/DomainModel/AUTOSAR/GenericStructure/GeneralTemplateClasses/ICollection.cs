using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// Interface for the class AUTOSAR Collection
  /// </summary>
  public partial interface ICollection : IARElement
  {
    /// <summary>
    /// Gets the descriptor of the ElementRoleBlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> ElementRoleBlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the ElementRoleNamePattern-role.
    /// </summary>
    IPrimitiveDescriptor<string> ElementRoleNamePattern { get; }

    /// <summary>
    /// Gets the descriptor of the AutoCollect-role.
    /// </summary>
    IPrimitiveDescriptor<AutoCollectEnum> AutoCollect { get; }

    /// <summary>
    /// Gets the descriptor of the CollectionSemantics-role.
    /// </summary>
    IPrimitiveDescriptor<string> CollectionSemantics { get; }

    /// <summary>
    /// Gets the descriptor of the ElementRole-role.
    /// </summary>
    IPrimitiveDescriptor<string> ElementRole { get; }

    /// <summary>
    /// Gets the descriptor of the ElementRefs-role.
    /// </summary>
    IARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.IElementRefs> ElementRefs { get; }

    /// <summary>
    /// Gets the descriptor of the SourceElementRefs-role.
    /// </summary>
    IARListDescriptor<GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs> SourceElementRefs { get; }

    /// <summary>
    /// Gets the descriptor of the CollectedInstanceIrefs-role.
    /// </summary>
    ICreateableListDescriptor<IAnyInstanceRef> CollectedInstanceIrefs { get; }

    /// <summary>
    /// Gets the descriptor of the SourceInstanceIrefs-role.
    /// </summary>
    ICreateableListDescriptor<IAnyInstanceRef> SourceInstanceIrefs { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ICollection" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class CollectionStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ICollection.ElementRoleBlueprintValue" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ElementRoleBlueprintValue;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.ElementRoleNamePattern" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ElementRoleNamePattern;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.AutoCollect" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic AutoCollect;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.CollectionSemantics" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic CollectionSemantics;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.ElementRole" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ElementRole;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.ElementRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic ElementRefs;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.SourceElementRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic SourceElementRefs;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.CollectedInstanceIrefs" />-role.
    /// </summary>
    public static IListDescriptorStatic CollectedInstanceIrefs;

    /// <summary>
    /// Static descriptor of the <see cref="ICollection.SourceInstanceIrefs" />-role.
    /// </summary>
    public static IListDescriptorStatic SourceInstanceIrefs;
  }
}
