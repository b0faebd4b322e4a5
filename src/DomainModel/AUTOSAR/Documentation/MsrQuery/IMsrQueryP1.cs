using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
  /// <summary>
  /// Interface for the class AUTOSAR MsrQueryP1
  /// </summary>
  public partial interface IMsrQueryP1 : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the MsrQueryProps-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMsrQueryProps> MsrQueryProps { get; }

    /// <summary>
    /// Gets the descriptor of the MsrQueryResultP1-role.
    /// </summary>
    ICreateablePropertyDescriptor<ITopicContent> MsrQueryResultP1 { get; }

    /// <summary>
    /// Gets the descriptor of the Si-role.
    /// </summary>
    IPrimitiveDescriptor<string> Si { get; }

    /// <summary>
    /// Gets the descriptor of the View-role.
    /// </summary>
    IPrimitiveDescriptor<string> View { get; }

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
  /// Helper class that contains static property descriptors for all properties <see cref="IMsrQueryP1" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class MsrQueryP1Static
  {
    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP1.MsrQueryProps" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MsrQueryProps;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP1.MsrQueryResultP1" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MsrQueryResultP1;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP1.Si" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Si;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP1.View" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic View;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP1.Break_" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Break_;

    /// <summary>
    /// Static descriptor of the <see cref="IMsrQueryP1.KeepWithPrevious" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic KeepWithPrevious;
  }
}
