using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Common base class of the attributes of an SdgClass. It adds no XML of its own.
  /// </summary>
  [DataContract(IsReference = true)]
  public abstract class SdgAttribute : Identifiable, ISdgAttribute
  {
    [GeneratedCode("AR", "")]
    public SdgAttribute(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName { get { return "SdgAttribute"; } }

    [GeneratedCode("AR", "")]
    public SdgAttribute(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected SdgAttribute(SdgAttribute source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
  }

  /// <summary>
  /// Interface for the class AUTOSAR SdgAttribute
  /// </summary>
  public partial interface ISdgAttribute : IIdentifiable
  {
  }
}
