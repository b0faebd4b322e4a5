using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  /// <summary>
  /// Interface for the class AUTOSAR LOverviewParagraph
  /// </summary>
  public partial interface ILOverviewParagraph : IMixedContentForOverviewParagraph
  {
    /// <summary>
    /// Gets the descriptor of the BlueprintValue-role.
    /// </summary>
    IPrimitiveDescriptor<string> BlueprintValue { get; }

    /// <summary>
    /// Gets the descriptor of the L-role.
    /// </summary>
    IPrimitiveDescriptor<LEnum> L { get; }
  }

  public partial class LOverviewParagraph
  {
    /// <summary>
    /// Helper class that contains static property descriptors for all properties <see cref="ILOverviewParagraph" /> provides.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static partial class LOverviewParagraphStatic
    {
      /// <summary>
      /// Static descriptor of the <see cref="ILOverviewParagraph.BlueprintValue" />-role.
      /// </summary>
      public static IPrimitiveDescriptorStatic BlueprintValue;

      /// <summary>
      /// Static descriptor of the <see cref="ILOverviewParagraph.L" />-role.
      /// </summary>
      public static IPrimitiveDescriptorStatic L;
    }
  }
}
