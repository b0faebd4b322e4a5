using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Prms
  /// </summary>
  public partial interface IPrms : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the Label-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultilanguageLongName> Label { get; }

    /// <summary>
    /// Gets the descriptor of the Prm-role.
    /// </summary>
    ICreateableListDescriptor<IGeneralParameter> Prm { get; }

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

  public partial class Prms
  {
    /// <summary>
    /// Helper class that contains static property descriptors for all properties <see cref="IPrms" /> provides.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static partial class PrmsStatic
    {
      /// <summary>
      /// Static descriptor of the <see cref="IPrms.Label" />-role.
      /// </summary>
      public static IPropertyDescriptorStatic Label;

      /// <summary>
      /// Static descriptor of the <see cref="IPrms.Prm" />-role.
      /// </summary>
      public static IListDescriptorStatic Prm;

      /// <summary>
      /// Static descriptor of the <see cref="IPrms.Si" />-role.
      /// </summary>
      public static IPrimitiveDescriptorStatic Si;

      /// <summary>
      /// Static descriptor of the <see cref="IPrms.View" />-role.
      /// </summary>
      public static IPrimitiveDescriptorStatic View;

      /// <summary>
      /// Static descriptor of the <see cref="IPrms.Break_" />-role.
      /// </summary>
      public static IPrimitiveDescriptorStatic Break_;

      /// <summary>
      /// Static descriptor of the <see cref="IPrms.KeepWithPrevious" />-role.
      /// </summary>
      public static IPrimitiveDescriptorStatic KeepWithPrevious;
    }
  }
}
