/*
 * Base for a descriptor that binds one named property to its owning element. Initialize links the
 * descriptor to the owner and to a static descriptor exactly once, and takes PropertyName from the
 * static descriptor. The Is… flags all default to false for subclasses to override. The explicit
 * IInternalBaseDescriptor members forward to internal abstract methods that each subclass
 * implements.
 */
using System.Runtime.Serialization;
using System.Text;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    [DataContract]
    public abstract class BaseDescriptor : IDynamicDescriptor, IBaseDescriptor, IInternalBaseDescriptor
    {
        public abstract bool IsOwnedEntity { get; }

        abstract internal void CloneValues(IDynamicDescriptor source, ICopyProtocol copyProtocol);

        abstract internal void DeleteValues();

        abstract internal void FireUndefinedEvent();

        public virtual bool IsPrimitiveDescriptor => false;

        public virtual bool IsPrimitiveListDescriptor => false;

        public virtual bool IsCreateableListDescriptor => false;

        public virtual bool IsCreateablePropertyDescriptor => false;

        public virtual bool IsListDescriptor => false;

        public virtual bool IsORListDescriptor => false;

        public virtual bool IsORPropertyDescriptor => false;

        public virtual bool IsARListDescriptor => false;

        public virtual bool IsARPropertyDescriptor => false;

        public virtual bool IsPropertyDescriptor => false;

        public virtual bool IsMixedContentDescriptor => false;

        public virtual bool IsMixedStringContentDescriptor => false;

        public virtual bool IsCalculatedDescriptor => false;

        public virtual bool IsReadOnlyDescriptor => false;

        public virtual bool IsMixedContent => false;

        protected void Initialize(BaseElement owner, IBaseDescriptorStatic staticDescriptor, bool isVisible)
        {
            // Repeat calls return at once, even with different arguments. Only the first
            // successful call binds the owner.
            if (IsInitialized)
                return;

            if (staticDescriptor == null)
            {
                // Checked before owner, so a call with both arguments null reports
                // staticDescriptor. A failed call leaves IsInitialized false.
                throw new System.ArgumentException("staticDescriptor");
            }

            this.Owner = owner ?? throw new System.ArgumentException("owner");
            IsVisible = isVisible;

            this.PropertyName = staticDescriptor.PropertyName;

            this.NotificationDescriptor = staticDescriptor;
            // Set last, so a throw above lets a later call retry.
            IsInitialized = true;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Needs Initialize to have run, since Owner is null until then and Owner.GetType() would
        /// throw.
        /// </summary>
        public string Description => AUTOSARMapper.GetAttributeDesc(Owner.GetType(), PropertyName);

        public BaseElement Owner { get; private set; }

        public IBaseElement OwningElement => Owner;

        /// <summary>
        /// contains a static descriptor which is needed for clients can subscribe and notify for descriptors. This is only a generated descriptor and not part of the meta model and cannot serialized. It inherited from BaseDescriptorStatic
        /// </summary>
        public IBaseDescriptorStatic NotificationDescriptor { get; private set; }

        public string PropertyName { get; set; }

        /// <summary>
        /// Removes all trailing underscores; for example, "Class_" becomes "Class".
        /// </summary>
        public string GetGuiPropertyName => PropertyName.TrimEnd('_');

        public bool IsVisible { get; set; }

        public virtual string FieldName => CreateFieldName(this.PropertyName);

        /// <summary>
        /// Lower-cases only the first character, so "ShortName" becomes "shortName". The name must
        /// be non-empty, or sb[0] throws.
        /// </summary>
        static string CreateFieldName(string propertyName)
        {
            StringBuilder sb = new StringBuilder(propertyName);
            sb[0] = char.ToLowerInvariant(sb[0]);
            return sb.ToString();
        }

        /// <summary>
        /// These explicit implementations let interface callers reach the internal abstract
        /// members, which stay hidden from the public surface of the class.
        /// </summary>
        void IInternalBaseDescriptor.CloneValues(IDynamicDescriptor source, ICopyProtocol copyProtocol)
        {
            CloneValues(source, copyProtocol);
        }

        void IInternalBaseDescriptor.DeleteValues()
        {
            DeleteValues();
        }

        void IInternalBaseDescriptor.FireUndefinedEvent()
        {
            FireUndefinedEvent();
        }
    }
}
