using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles
{
  /// <summary>
  /// Interface of <see cref="LifeCycleState" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface ILifeCycleState : IIdentifiable
  {
  }

  /// <summary>
  /// AUTOSAR LifeCycleState (LIFE-CYCLE-STATE): one state of a LifeCycleStateDefinitionGroup. It has no content beyond the Identifiable attributes.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 100, 950)]
  public class LifeCycleState : Identifiable, ILifeCycleState
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LifeCycleState" /> class with the given name and owner.
    /// </summary>
    [GeneratedCode("AR", "")]
    public LifeCycleState(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Initializes a new instance as a copy of <paramref name="source"/> owned by <paramref name="newOwner"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected LifeCycleState(LifeCycleState source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Creates a copy of this element for the given owner.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new LifeCycleState(this, newOwner, copyProtocol);
    }
  }
}
