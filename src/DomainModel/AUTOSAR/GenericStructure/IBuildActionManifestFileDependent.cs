using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EcuConfigurationHelper
{
  /// <summary>
  /// An element that records in its admin data the source file it was generated from (SDG BAMF_SOURCE_FILE).
  /// </summary>
  public interface IBuildActionManifestFileDependent
  {
    /// <summary>
    /// Gets the AdminData role that holds the source-file record.
    /// </summary>
    ICreateablePropertyDescriptor<IAdminData> AdminData { get; }

    /// <summary>
    /// Stores the normalized path and the SHA256 hash of the source file.
    /// </summary>
    void SetSourceFile(string path, string hash);

    /// <summary>
    /// Returns the stored path and hash; false when the admin data holds no complete record.
    /// </summary>
    bool GetSourceFile(out string path, out string hash);
  }
}
