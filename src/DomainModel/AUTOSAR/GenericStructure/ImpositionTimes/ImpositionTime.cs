using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes
{
  /// <summary>
  /// Interface of <see cref="ImpositionTime" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IImpositionTime : IIdentifiable
  {
  }

  /// <summary>
  /// AUTOSAR ImpositionTime (IMPOSITION-TIME): one point in the process at which a specification item is imposed, member of an ImpositionTimeDefinitionGroup. It has no content beyond the Identifiable attributes.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 1002)]
  public class ImpositionTime : Identifiable, IImpositionTime
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ImpositionTime" /> class with the given name and owner.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ImpositionTime(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Initializes a new instance as a copy of <paramref name="source"/> owned by <paramref name="newOwner"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected ImpositionTime(ImpositionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Creates a copy of this element for the given owner.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ImpositionTime(this, newOwner, copyProtocol);
    }
  }
}
