using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
  /// <summary>
  /// An element that may carry ADMIN-DATA.
  /// </summary>
  public interface IHasAdminData
  {
    /// <summary>
    /// Gets the descriptor of the AdminData-role.
    /// </summary>
    ICreateablePropertyDescriptor<IAdminData> AdminData { get; }
  }
}
