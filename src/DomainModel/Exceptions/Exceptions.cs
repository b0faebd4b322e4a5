using System;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// An error of the entity foundation described by a user message.
    /// </summary>
    public class EntityFoundationException : Exception
    {
        /// <summary />
        public EntityFoundationException(RawMessage rawMessage)
            : base(rawMessage?.ToString())
        {
            RawMessage = rawMessage;
        }

        /// <summary>The message that describes the error.</summary>
        public RawMessage RawMessage { get; }
    }

    /// <summary>A formula cannot be calculated.</summary>
    public class FormulaException : EntityFoundationException
    {
        /// <summary />
        public FormulaException(RawMessage rawMessage) : base(rawMessage) { }
    }

    /// <summary>The category of an engineering object cannot be found from its file extensions.</summary>
    public class AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionException : EntityFoundationException
    {
        /// <summary />
        public AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionException(RawMessage rawMessage) : base(rawMessage) { }
    }

    /// <summary>A model element subscribed to a property change event of a descriptor.</summary>
    public class WrongTypeForPropertyChangedException : Exception
    {
        /// <summary />
        public WrongTypeForPropertyChangedException(BaseElement element)
            : base($"An element ({element?.GetType().Name}) may not subscribe to PropertyChanged of a descriptor.") { }
    }

    /// <summary>A model element subscribed to a collection change event of a descriptor.</summary>
    public class WrongTypeForCollectionChangedException : Exception
    {
        /// <summary />
        public WrongTypeForCollectionChangedException(BaseElement element)
            : base($"An element ({element?.GetType().Name}) may not subscribe to CollectionChanged of a descriptor.") { }
    }

    /// <summary>A model element subscribed to the deletion event of an element.</summary>
    public class WrongTypeForDeletedException : Exception
    {
        /// <summary />
        public WrongTypeForDeletedException(BaseElement element)
            : base($"An element ({element?.GetType().Name}) may not subscribe to NotifyDeleted.") { }
    }

    /// <summary>The element is already deleted.</summary>
    public class ElementAlreadyDeletedException : Exception
    {
        /// <summary />
        public ElementAlreadyDeletedException(string typeName) : base($"The element ({typeName}) is already deleted.") { }
    }

    /// <summary>The element is faulty.</summary>
    public class ElementIsFaultyException : Exception
    {
        /// <summary />
        public ElementIsFaultyException(string typeName) : base($"The element ({typeName}) is faulty.") { }
    }

    /// <summary>The element cannot be written.</summary>
    public class ElementNotWriteableException : Exception
    {
        /// <summary />
        public ElementNotWriteableException() : base("The element cannot be written.") { }
    }

    /// <summary>An AUTOSAR path or its destination is empty.</summary>
    public class ArPathEmptyException : Exception
    {
        /// <summary />
        public ArPathEmptyException() : base("The AUTOSAR path or its destination is empty.") { }
    }

    /// <summary>A name is empty.</summary>
    public class NameEmptyException : Exception
    {
        /// <summary />
        public NameEmptyException() : base("The name is empty.") { }
    }

    /// <summary>The type cannot be the target of the reference.</summary>
    public class TypeNotAllowedAsTargetException : Exception
    {
        /// <summary />
        public TypeNotAllowedAsTargetException(string typeName) : base($"The type {typeName} is not allowed as target.") { }
    }

    /// <summary>The destination does not fit the reference descriptor.</summary>
    public class WrongDestinationForDescriptorException : Exception
    {
        /// <summary />
        public WrongDestinationForDescriptorException(string dest, string ownerDest, string propertyName)
            : base($"The destination {dest} does not fit the property {propertyName} of {ownerDest}.") { }
    }
}
