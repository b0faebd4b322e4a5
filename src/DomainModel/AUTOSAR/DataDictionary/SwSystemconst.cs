using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  /// <summary>
  /// Interface for the class AUTOSAR SwSystemconst
  /// </summary>
  public partial interface ISwSystemconst : IARElement
  {
  }

  /// <summary>
  /// AUTOSAR SwSystemconst (SW-SYSTEMCONST): a system constant that formulas reference by SYSC-REF; its values come
  /// from the SwSystemconstantValueSets of a PredefinedVariant.
  /// </summary>
  [DataContract(IsReference = true)]
  public class SwSystemconst : ARElement, ISwSystemconst
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconst" />-class with a unique default name.
    /// </summary>
    [GeneratedCode("AR", "")]
    public SwSystemconst(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "SwSystemconst"; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconst" />-class.
    /// </summary>
    [GeneratedCode("AR", "")]
    public SwSystemconst(string name, BaseElement owner) : base(name, owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconst" />-class as a copy of the given <paramref name="source"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected SwSystemconst(SwSystemconst source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Copies the current <see cref="SwSystemconst" />.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwSystemconst(this, newOwner, copyProtocol);
    }
  }
}
