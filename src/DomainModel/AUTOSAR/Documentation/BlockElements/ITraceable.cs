using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.TraceableSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Interface for the class AUTOSAR Traceable
  /// </summary>
  public partial interface ITraceable : IIdentifiable
  {
    /// <summary>
    /// Gets the descriptor of the TraceRefs-role.
    /// </summary>
    IARListDescriptor<ITraceRefs> TraceRefs { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ITraceable" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class TraceableStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ITraceable.TraceRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic TraceRefs;
  }
}
