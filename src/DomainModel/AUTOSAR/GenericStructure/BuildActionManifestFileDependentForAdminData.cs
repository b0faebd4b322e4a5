using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.EcuConfigurationHelper;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;

/// <summary>
/// Policies for source file
/// </summary>
static class BuildActionManifestFileDependentForAdminData
{
    // SDG policies
    private const string BamfSourceFile = "BAMF_SOURCE_FILE";
    private const string Path = "PATH";
    private const string Hash = "HASH";

    /// <summary>
    /// Set generation source file information to an Artifact.
    /// </summary>
    /// <param name="fileDependent">The file dependent to set value.</param>
    /// <param name="path">Normalized path of generation source file</param>
    /// <param name="hash">Hash value of generation source file(SHA256)</param>
    public static void SetSourceFile(IBuildActionManifestFileDependent fileDependent, string path, string hash)
    {
        // Missing containers are created level by level (admin data, SDG, contents, SDs), making
        // this call idempotent for the structure.
        var adminData = fileDependent.AdminData.Value;
        if (adminData == null)
        {
            adminData = fileDependent.AdminData.SetNew(true);
        }

        // Only the first SDG with this GID is reused, so repeated calls update one group instead
        // of appending duplicates; any later duplicates are left untouched.
        var sdg = adminData.Sdgs.FirstOrDefault(s => s.Gid.Value == BamfSourceFile);
        if (sdg == null)
        {
            sdg = adminData.Sdgs.AddNew(true);
            sdg.Gid.Set(BamfSourceFile);
        }

        var sdgContents = sdg.SdgContents.Value;
        if (sdgContents == null)
        {
            sdgContents = sdg.SdgContents.SetNew(true);
        }

        var sdDescription = sdgContents.Sd.FirstOrDefault(s => s.Gid.Value == Path);
        if (sdDescription == null)
        {
            sdDescription = sdgContents.Sd.AddNew(true);
            sdDescription.Gid.Set(Path);
        }

        var sdHash = sdgContents.Sd.FirstOrDefault(s => s.Gid.Value == Hash);
        if (sdHash == null)
        {
            sdHash = sdgContents.Sd.AddNew(true);
            sdHash.Gid.Set(Hash);
        }

        // Values are assigned after both SDs exist, so a pre-existing PATH or HASH is overwritten
        // in place rather than added again.
        sdDescription.Value.Set(path);
        sdHash.Value.Set(hash);
    }

    /// <summary>
    /// Get generation source file information from an Artifact.
    /// </summary>
    /// <param name="fileDependent">The file dependent to get value.</param>
    /// <param name="path">Normalized path of generation source file</param>
    /// <param name="hash">Hash value of generation source file(SHA256)</param>
    /// <returns>False when no source file information</returns>
    public static bool GetSourceFile(IBuildActionManifestFileDependent fileDependent, out string path, out string hash)
    {
        var sdg = fileDependent.AdminData.Value?.Sdgs.FirstOrDefault(s => s.Gid.Value == BamfSourceFile);
        var sdgContents = sdg?.SdgContents.Value;
        var sdDescription = sdgContents?.Sd.FirstOrDefault(s => s.Gid.Value == Path);
        var sdHash = sdgContents?.Sd.FirstOrDefault(s => s.Gid.Value == Hash);
        // Both SDs must be present to report success; an SDG holding only PATH or only HASH counts
        // as having no source file information, even though the set side would complete it.
        if (sdDescription == null || sdHash == null)
        {
            path = null;
            hash = null;
            return false;
        }

        // A found SD may still hold a null value, so true does not guarantee non-null strings.
        path = sdDescription.Value.Value;
        hash = sdHash.Value.Value;
        return true;
    }
}
