namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Represent base static class for a descriptor. Needed for the notification model.
    /// </summary>
    public abstract class BaseDescriptorStatic : IBaseDescriptorStatic
    {
        protected BaseDescriptorStatic(string propertyName)
        {
            // Both null and empty names are rejected, so every static descriptor has a usable
            // property name.
            if (string.IsNullOrEmpty(propertyName)) { throw new System.ArgumentException("propertyName"); }
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
