using System.Collections.Specialized;
using System.ComponentModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Property change sent by a static (class-level) descriptor; the sender is the owning element.
    /// </summary>
    public class StaticPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        internal StaticPropertyChangedEventArgs(string propertyName, BaseElement owner, IPropertyChangeDescriptorStatic staticDescriptor)
            : base(propertyName)
        {
            Owner = owner;
            StaticDescriptor = staticDescriptor;
        }

        /// <summary>The element whose property changed.</summary>
        public BaseElement Owner { get; }

        /// <summary>The static descriptor that sends the change.</summary>
        public IBaseDescriptorStatic StaticDescriptor { get; }
    }

    /// <summary>
    /// Collection change sent by a static (class-level) descriptor; the sender is the owning element.
    /// </summary>
    public class StaticListChangedEventArgs : NotifyCollectionChangedEventArgs
    {
        internal StaticListChangedEventArgs(NotifyCollectionChangedAction action, object item, BaseElement owner, ICollectionChangeDescriptorStatic staticDescriptor)
            : base(action, item)
        {
            Owner = owner;
            StaticDescriptor = staticDescriptor;
        }

        /// <summary>The element whose list changed.</summary>
        public BaseElement Owner { get; }

        /// <summary>The static descriptor that sends the change.</summary>
        public IBaseDescriptorStatic StaticDescriptor { get; }
    }
}

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// A change propagated from an element to its owners and modified-observers.
    /// </summary>
    public interface IPropagateChangedEventArgs
    {
        /// <summary>The element that changed.</summary>
        BaseElement Element { get; }

        /// <summary>The descriptor of the changed property or list.</summary>
        IBaseDescriptor Descriptor { get; }
    }

    /// <summary>
    /// A property change propagated to the owners.
    /// </summary>
    public class PropagatePropertyChangedEventArgs : PropertyChangedEventArgs, IPropagateChangedEventArgs
    {
        /// <summary />
        public PropagatePropertyChangedEventArgs(BaseElement element, string propertyName, IBaseDescriptor descriptor)
            : base(propertyName)
        {
            Element = element;
            Descriptor = descriptor;
        }

        /// <inheritdoc/>
        public BaseElement Element { get; }

        /// <inheritdoc/>
        public IBaseDescriptor Descriptor { get; }
    }

    /// <summary>
    /// A collection change propagated to the owners.
    /// </summary>
    public class PropagateCollectionChangedEventArgs : NotifyCollectionChangedEventArgs, IPropagateChangedEventArgs
    {
        /// <summary />
        public PropagateCollectionChangedEventArgs(NotifyCollectionChangedAction action, object item, BaseElement element, IBaseDescriptor descriptor)
            : base(action, item)
        {
            Element = element;
            Descriptor = descriptor;
        }

        /// <inheritdoc/>
        public BaseElement Element { get; }

        /// <inheritdoc/>
        public IBaseDescriptor Descriptor { get; }
    }
}
