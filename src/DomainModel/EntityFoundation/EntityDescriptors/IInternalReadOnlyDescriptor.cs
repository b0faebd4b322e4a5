namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Interface that description get to create read only child descriptor.
    /// </summary>
    /// <remarks>This interface is only for internal purpose.</remarks>
    public interface IInternalReadOnlyDescriptor
    {
        /// <summary>
        /// Called so a read-only child descriptor can refresh its notification state; it takes no
        /// arguments.
        /// </summary>
        void UpdateNotification();
    }
}
