using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR StructuredReq
  /// </summary>
  public partial interface IStructuredReq : ITraceable
  {
    /// <summary>
    /// Gets the descriptor of the Date-role.
    /// </summary>
    IPrimitiveDescriptor<DateTime?> Date { get; }

    /// <summary>
    /// Gets the descriptor of the IssuedBy-role.
    /// </summary>
    IPrimitiveDescriptor<String> IssuedBy { get; }

    /// <summary>
    /// Gets the descriptor of the Type-role.
    /// </summary>
    IPrimitiveDescriptor<String> Type { get; }

    /// <summary>
    /// Gets the descriptor of the Importance-role.
    /// </summary>
    IPrimitiveDescriptor<String> Importance { get; }

    /// <summary>
    /// Gets the descriptor of the Description-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Description { get; }

    /// <summary>
    /// Gets the descriptor of the Rationale-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Rationale { get; }

    /// <summary>
    /// Gets the descriptor of the AppliesToDependencies-role.
    /// </summary>
    IPrimitiveListDescriptor<StandardNameEnum> AppliesToDependencies { get; }

    /// <summary>
    /// Gets the descriptor of the Dependencies-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Dependencies { get; }

    /// <summary>
    /// Gets the descriptor of the UseCase-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> UseCase { get; }

    /// <summary>
    /// Gets the descriptor of the Conflicts-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Conflicts { get; }

    /// <summary>
    /// Gets the descriptor of the SupportingMaterial-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> SupportingMaterial { get; }

    /// <summary>
    /// Gets the descriptor of the Remark-role.
    /// </summary>
    ICreateablePropertyDescriptor<IDocumentationBlock> Remark { get; }

    /// <summary>
    /// Gets the descriptor of the TestedItemRefs-role.
    /// </summary>
    IARListDescriptor<StructuredReqSubtypes.ITestedItemRefs> TestedItemRefs { get; }

    /// <summary>
    /// Gets the descriptor of the VariationPoint-role.
    /// </summary>
    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    /// <summary>
    /// Gets the descriptor of the Si-role.
    /// </summary>
    IPrimitiveDescriptor<String> Si { get; }

    /// <summary>
    /// Gets the descriptor of the View-role.
    /// </summary>
    IPrimitiveDescriptor<String> View { get; }

    /// <summary>
    /// Gets the descriptor of the Break_-role.
    /// </summary>
    IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_ { get; }

    /// <summary>
    /// Gets the descriptor of the KeepWithPrevious-role.
    /// </summary>
    IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IStructuredReq" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class StructuredReqStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Date" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Date;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.IssuedBy" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic IssuedBy;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Type" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Type;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Importance" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Importance;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Description" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Description;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Rationale" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Rationale;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.AppliesToDependencies" />-role.
    /// </summary>
    public static IPrimitiveListDescriptorStatic AppliesToDependencies;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Dependencies" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Dependencies;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.UseCase" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic UseCase;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Conflicts" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Conflicts;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.SupportingMaterial" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic SupportingMaterial;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Remark" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Remark;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.TestedItemRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic TestedItemRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.VariationPoint" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic VariationPoint;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IStructuredReq.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
