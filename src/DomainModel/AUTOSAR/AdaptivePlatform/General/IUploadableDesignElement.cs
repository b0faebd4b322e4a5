using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General
{
  /// <summary>
  /// Interface of <see cref="UploadablePackageElement" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IUploadablePackageElement : IARElement
  {
  }

  /// <summary>
  /// Interface of <see cref="UploadableDesignElement" />.
  /// </summary>
  [GeneratedCode("AR", "")]
  public partial interface IUploadableDesignElement : IUploadablePackageElement
  {
  }
}
