using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The base descriptor from that all other descriptors should derive (except it has to be a list descriptor).
    /// </summary>
    public abstract class BaseDescriptor : IBaseDescriptor
    {
        #region internal interface for Svc

        /// <summary>
        /// Gets a value indicating whether this instance is owned entity.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is owned entity; otherwise, <c>false</c>.
        /// </value>
        public abstract bool IsOwnedEntity
        {
            // Each derived class decides this value; the list and property descriptors shown here
            // always return false.
            get;
        }

        /// <summary>
        /// Clones the values from the parameter <paramref name="source"/> (is always of the same type as this instance)
        /// and assigns the values to this instance.
        /// </summary>
        /// <param name="source">The source (is always of the same type as this instance) from that the values are cloned.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        internal abstract void CloneValues(BaseDescriptor source, ICopyProtocol copyProtocol);

        /// <summary>
        /// Deletes the values.
        /// </summary>
        internal abstract void DeleteValues();

        #endregion internal interface for Svc

        /// <summary>
        /// Fires the dummy event for undefined values.
        /// </summary>
        internal abstract void FireUndefinedEvent();

        /// <summary>
        /// Gets a value indicating whether the instance is <see cref="IPrimitiveDescriptor"/>.
        /// </summary>
        /// <value><c>true</c> if is <see cref="IPrimitiveDescriptor"/>; otherwise, <c>false</c>.</value>
        public virtual bool IsPrimitiveDescriptor
        {
            // This type flag and the ones below default to false, and a subclass overrides only
            // the ones that describe itself. Callers check these flags instead of doing type
            // tests.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="IPrimitiveListDescriptor"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="IPrimitiveListDescriptor"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsPrimitiveListDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="ICreateableListDescriptor"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="ICreateableListDescriptor"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsCreateableListDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="ICreateablePropertyDescriptor"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="ICreateablePropertyDescriptor"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsCreateablePropertyDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="IListDescriptor"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="IListDescriptor"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsListDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="IOREntityListDescriptor{TEntityInterface}"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="IOREntityListDescriptor{TEntityInterface}"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsORListDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="IOREntityPropertyDescriptor{TEntityInterface}"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="IOREntityPropertyDescriptor{TEntityInterface}"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsORPropertyDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="IPropertyDescriptor{TPropertyInterface}"/>.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is <see cref="IPropertyDescriptor{TPropertyInterface}"/>; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsPropertyDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="IMixedContentDescriptor"/>.
        /// </summary>
        /// <value><c>true</c> if this instance is <see cref="IMixedContentDescriptor"/>; otherwise, <c>false</c>.</value>
        public virtual bool IsMixedContentDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a <see cref="IMixedStringContentDescriptor"/>.
        /// </summary>
        /// <value><c>true</c> if this instance is <see cref="IMixedStringContentDescriptor"/>; otherwise, <c>false</c>.</value>
        public virtual bool IsMixedStringContentDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is <see cref="ICalculatedDescriptor"/>.
        /// </summary>
        /// <value><c>true</c> if this instance is <see cref="ICalculatedDescriptor"/>; otherwise, <c>false</c>.</value>
        public virtual bool IsCalculatedDescriptor
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is readonly.
        /// </summary>
        /// <value><c>true</c> if this instance is readonly; otherwise, <c>false</c>.</value>
        public virtual bool IsReadOnlyDescriptor
        {
            // Derived classes override this flag. The read-only list and property descriptors
            // return true, and the calculated list returns it to false.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether instance is a mixed content descriptor (IPrimitiveListDescriptor)
        /// </summary>
        /// <value><c>true</c> if instance is mixed content descriptor (IPrimitiveListDescriptor); otherwise, <c>false</c>.</value>
        public virtual bool IsMixedContent
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the description of the described attribute of the owner type.
        /// </summary>
        public string Description { get { return AUTOSARMapper.GetAttributeDesc(Owner.GetType(), PropertyName); } }

        /// <summary>
        /// Gets the instance object the descriptor references.
        /// </summary>
        /// <value>The instance object the descriptor references.</value>
        protected BaseElement Owner { get; private set; }

        /// <summary>
        /// Gets the name of the property descriptor.
        /// </summary>
        /// <value>The name of the property descriptor.</value>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Gets the GUI property name by taking out the '_' form the element name
        /// </summary>
        public string GetGuiPropertyName
        {
            get
            {
                // All trailing underscores are removed, not only one. For example "Category__"
                // becomes "Category"; leading and inner underscores are kept.
                return this.PropertyName.TrimEnd('_');
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is to be showed to the user.
        /// </summary>
        /// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
        public bool IsVisible { get; private set; }

        /// <summary>
        /// provides the name of the field descriptor
        /// </summary>
        public virtual string FieldName
        {
            // This value is computed again on every read and is not cached.
            get { return CreateFieldName(PropertyName); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseDescriptor"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property descriptor.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        /// <exception cref="System.ArgumentException"></exception>
        protected BaseDescriptor(string propertyName, BaseElement owner, bool isVisible)
        {
            // A null or empty name or a null owner throws ArgumentException with no message, so
            // every descriptor has a usable name and owner.
            if (string.IsNullOrEmpty(propertyName) || owner == null)
                throw new System.ArgumentException();

            // Owner and PropertyName have private setters, so these values stay fixed for the life
            // of the descriptor.
            Owner = owner;
            PropertyName = propertyName;
            this.IsVisible = isVisible;
        }

        /// <summary>
        /// Creates the field name.
        /// </summary>
        /// <param name="propertyName">Name of the property descriptor.</param>
        /// <returns></returns>
        private static string CreateFieldName(string propertyName)
        {
            var createdFieldName = new StringBuilder(propertyName);
            // Only the first character is lowered, with the invariant culture so the result does
            // not depend on the current locale. For example "ShortName" becomes "shortName" and
            // "X" becomes "x". The constructor rejects an empty name, so index 0 always exists.
            createdFieldName[0] = char.ToLowerInvariant(createdFieldName[0]);

            return createdFieldName.ToString();
        }
    }
}
