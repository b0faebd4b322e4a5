using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR IndentSample
  /// </summary>
  public partial interface IIndentSample : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the ItemLabelPos-role.
    /// </summary>
    IPrimitiveDescriptor<ItemLabelPosEnum> ItemLabelPos { get; }

    /// <summary>
    /// Gets the descriptor of the L2-role.
    /// </summary>
    ICreateableListDescriptor<ILOverviewParagraph> L2 { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IIndentSample" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class IndentSampleStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IIndentSample.ItemLabelPos" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic ItemLabelPos;

    /// <summary>
    /// Static descriptor of the <see cref="IIndentSample.L2" />-role.
    /// </summary>
    public static IListDescriptorStatic L2;
  }
}
