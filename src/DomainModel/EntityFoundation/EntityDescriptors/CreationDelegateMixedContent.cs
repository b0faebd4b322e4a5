using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Simple implementation of the <see cref="ICreationDelegateMixedContent"/> interface using lambdas/delegates.
    /// </summary>
    public class CreationDelegateMixedContent : CreationDelegate, ICreationDelegateMixedContent
    {
        /// <summary>
        /// Initializes this creation delegate with custom delegates and a string determining a property name and
        /// the hidden property / mixed content descriptor.
        /// </summary>
        /// <param name="interfaceType"></param>
        /// <param name="createNewMethod"></param>
        /// <param name="checkCreateMethod"></param>
        /// <param name="propertyName"></param>
        /// <param name="descriptor"></param>
        public CreationDelegateMixedContent(Type interfaceType, Func<object> createNewMethod, Func<ElementCheckResult> checkCreateMethod, string propertyName, IBaseDescriptor descriptor)
            : base(interfaceType, createNewMethod, checkCreateMethod)
        {
            // Both values are set only by the constructors, because the property setters are
            // private.
            PropertyName = propertyName;
            Descriptor = descriptor;
        }

        /// <summary>
        /// Returns the data model element's interface name or its type name as property type name.
        /// For primitive data elements (properties and lists), this returns the interface name; else, the base type's
        /// type name (requires the data model element interface name convention).
        /// </summary>
        public override string TypeName
        {
            get
            {
                // Primitive elements keep the full interface name. Other elements drop the leading
                // character and underscores, as the base class does.
                if (IsPrimitive)
                {
                    return InterfaceType.Name;
                }
                return base.TypeName;
            }
        }

        /// <summary>
        /// Creates the creation delegate with mixed content extension from the simple creation delegate.
        /// </summary>
        /// <param name="creationDelegate"></param>
        /// <param name="propertyName"></param>
        /// <param name="descriptor"></param>
        public CreationDelegateMixedContent(ICreationDelegate creationDelegate, string propertyName, IBaseDescriptor descriptor)
            : base(creationDelegate.InterfaceType, creationDelegate.CreateNew, creationDelegate.CheckCreateNew)
        {
            PropertyName = propertyName;
            Descriptor = descriptor;
        }

        /// <summary>
        /// Returns the property name or the special element name special case that indicates an orderable list.
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Determines whether the created element will be a primitive data element (primitive property descriptor or primitive list descriptor)
        /// or not (property, list or orderable list descriptor).
        /// </summary>
        public bool IsPrimitive => Descriptor.IsPrimitiveDescriptor | Descriptor.IsPrimitiveListDescriptor | Descriptor.IsMixedStringContentDescriptor;

        /// <summary>
        /// Returns the descriptor that owns the mixed content.
        /// </summary>
        public IBaseDescriptor Descriptor { get; private set; }
    }
}
