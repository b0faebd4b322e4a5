using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes {
    /// <summary>
    /// An attribute to define that a specific property change event (like AscetIdChanged) should be sent.
    /// </summary>
    /// <remarks>This attribute has no influence on the automatically generated PropertyChanged-event.</remarks>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class NamedPropertyChangedEventAttribute : Attribute {
        /// <summary>
        /// Settable after construction, unlike the other attributes here.
        /// </summary>
        private string propertyName;

        /// <summary>
        /// Initializes a new instance of the <see cref="NamedPropertyChangedEventAttribute"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property (including the 'Changed'-Suffix).</param>
        public NamedPropertyChangedEventAttribute(string propertyName) {
            // Stored as given, so the name must already end in 'Changed'.
            this.propertyName = propertyName;
        }

        public string PropertyName {
            get { return propertyName; }
            set { propertyName = value; }
        }
    }

}
