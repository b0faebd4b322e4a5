using System;
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    [Persistent(IdentityField = "sdId", VersionField = "version")]
    public class BaseElementObserverListProxy : IEquatable<BaseElementObserverListProxy>
    {
        [ManuallyMappedField]
        private int version;

        [ManuallyMappedField]
        private Guid sdId;

        private IBaseElement owner;
        private IElementObserver element;

#pragma warning disable 1591

        /// <summary>
        /// The ORM needs this parameterless constructor to materialise stored links. It sets no
        /// owner or watcher, so those stay null until the ORM fills them.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private BaseElementObserverListProxy()
        {
        }

#pragma warning restore 1591

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseElementObserverListProxy"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        /// <exception cref="ArgumentNullException"><paramref name="element"/> or <paramref name="owner"/> is <see langword="NULL" />.</exception>
        public BaseElementObserverListProxy(IBaseElement owner, IElementObserver element)
        {
            // Both arguments are checked before any field is set or any context is touched, so a
            // null argument leaves no partly built link in the context.
            DoAssert.IfArgumentNull(owner, "owner");
            DoAssert.IfArgumentNull(element, "element");

            Element = element;

            // The watcher is added to the open edit context only while a dialog is open and
            // temporary entities are not being created. Outside a dialog nothing is added.
            if (BaseElement.Pool.IsDialogOpen() && !BaseElement.CreateTempEntity)
            {
                // add element to context if not in edit context
                BaseElement.Pool.AddObjectToActualContext(element);
            }

            // Owner is set last, after the watcher has been placed in the edit context.
            Owner = owner;
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        public int Version
        {
            get { return this.version; }
        }

        /// <summary>
        /// Gets the sd id.
        /// </summary>
        public Guid SdId
        {
            get { return this.sdId; }
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        public IBaseElement Owner
        {
            get { return this.owner; }

            private set { this.owner = value; }
        }

        /// <summary>
        /// Gets the element.
        /// </summary>
        public IElementObserver Element
        {
            get { return this.element; }

            private set { this.element = value; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
        /// <returns>
        /// 	<see langword="true"/> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public bool Equals(BaseElementObserverListProxy other)
        {
            if (other == null)
            {
                return false;
            }
            // A reference match returns early and skips the watcher comparison.
            if (other == this)
            {
                return true;
            }

            // Equality depends only on the watcher, so two links with different owners or stored
            // identities still compare equal. Element is compared with ==, which for an interface
            // type is reference identity.
            return other.Element == this.Element;
        }
    }
}
