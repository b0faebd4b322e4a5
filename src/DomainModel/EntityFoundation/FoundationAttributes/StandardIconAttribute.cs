using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes {

    /// <summary>
    /// Defines an attribute for the name of standard Icons.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class StandardIconAttribute : Attribute {

        /// <summary>
        /// The resource manager type (TSource.Resources.{ApplicationId}.Images)
        /// </summary>
        private Type resourceManagerType;

        /// <summary>
        /// The icon name to use
        /// </summary>
        private string iconName;

        /// <summary>
        /// Determines, whether this icon is the default icon for the element
        /// </summary>
        private bool isDefaultIcon;

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardIconAttribute"/> class.
        /// </summary>
        /// <param name="iconName">The icon name.</param>
        public StandardIconAttribute(string iconName) {
            // With this constructor the resource manager type stays null and IsDefaultIcon stays
            // false.
            this.iconName = iconName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardIconAttribute"/> class.
        /// </summary>
        /// <param name="resourceManagerType">The resource manager type (TSource.Resources.{ApplicationId}.Images)</param>
        /// <param name="iconName">The icon name.</param>
        /// <param name="isDefaultIcon">if set to <c>true</c> [is default icon].</param>
        public StandardIconAttribute(Type resourceManagerType, string iconName, bool isDefaultIcon) {
            // Several of these may be placed on one class; this flag marks the one used by
            // default.
            this.isDefaultIcon = isDefaultIcon;
            this.iconName = iconName;
            this.resourceManagerType = resourceManagerType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardIconAttribute"/> class.
        /// </summary>
        /// <param name="resourceManagerType">The resource manager type (TSource.Resources.{ApplicationId}.Images)</param>
        /// <param name="iconName">The icon name.</param>
        public StandardIconAttribute(Type resourceManagerType, string iconName)
            : this(resourceManagerType, iconName, true) {
        }

        /// <summary>
        /// Gets a value indicating whether this instance is default icon.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is default icon; otherwise, <c>false</c>.
        /// </value>
        public bool IsDefaultIcon {
            get {
                return this.isDefaultIcon;
            }
        }

        public string IconName {
            get {
                return this.iconName;
            }
        }

        public Type ResourceManagerType {
            get {
                return this.resourceManagerType;
            }
        }
    }
}
