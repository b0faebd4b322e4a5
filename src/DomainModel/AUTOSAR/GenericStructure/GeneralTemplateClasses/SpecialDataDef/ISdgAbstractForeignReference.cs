using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
  /// <summary>
  /// Interface for the class AUTOSAR SdgAbstractForeignReference
  /// </summary>
  public partial interface ISdgAbstractForeignReference : ISdgAttribute
  {
    /// <summary>
    /// Gets the descriptor of the DestMetaClass-role.
    /// </summary>
    IPrimitiveDescriptor<string> DestMetaClass { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISdgAbstractForeignReference" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class SdgAbstractForeignReferenceStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="ISdgAbstractForeignReference.DestMetaClass" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic DestMetaClass;
  }
}
