using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR Xref
  /// </summary>
  public partial interface IXref : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ResolutionPolicy-role.
    /// </summary>
    IPrimitiveDescriptor<ResolutionPolicyEnum> ResolutionPolicy { get; }

    /// <summary>
    /// Gets the descriptor of the ShowContent-role.
    /// </summary>
    IPrimitiveDescriptor<ShowContentEnum> ShowContent { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourceAliasName-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourceAliasNameEnum> ShowResourceAliasName { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourceCategory-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourceCategoryEnum> ShowResourceCategory { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourceLongName-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourceLongNameEnum> ShowResourceLongName { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourceNumber-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourceNumberEnum> ShowResourceNumber { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourcePage-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourcePageEnum> ShowResourcePage { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourceShortName-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourceShortNameEnum> ShowResourceShortName { get; }

    /// <summary>
    /// Gets the descriptor of the ShowResourceType-role.
    /// </summary>
    IPrimitiveDescriptor<ShowResourceTypeEnum> ShowResourceType { get; }

    /// <summary>
    /// Gets the descriptor of the ShowSee-role.
    /// </summary>
    IPrimitiveDescriptor<ShowSeeEnum> ShowSee { get; }

    /// <summary>
    /// Gets the descriptor of the Label1-role.
    /// </summary>
    ICreateablePropertyDescriptor<ISingleLanguageLongName> Label1 { get; }

    /// <summary>
    /// Gets the descriptor of the ReferrableRef-role.
    /// </summary>
    IARPropertyDescriptor<XrefSubtypes.IReferrableRef> ReferrableRef { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IXref" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class XrefStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IXref.ResolutionPolicy" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ResolutionPolicy;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowContent" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowContent;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourceAliasName" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourceAliasName;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourceCategory" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourceCategory;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourceLongName" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourceLongName;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourceNumber" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourceNumber;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourcePage" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourcePage;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourceShortName" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourceShortName;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowResourceType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowResourceType;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ShowSee" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ShowSee;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.Label1" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic Label1;

    /// <summary>
    /// Static descriptor of the <see cref="IXref.ReferrableRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ReferrableRef;
  }
}
