using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>A list (or property) operation cannot be performed.</summary>
    public class CannotPerformListOperationException : Exception
    {
        /// <summary />
        public CannotPerformListOperationException(string propertyName, string operation, string item = null)
            : base($"The operation {operation} cannot be performed on {propertyName}" + (item == null ? "." : $" for {item}.")) { }
    }

    /// <summary>The target of a reference is not available.</summary>
    public class TargetNotAvailableException : Exception
    {
        /// <summary />
        public TargetNotAvailableException() : base("The target of the reference is not available.") { }
    }

    /// <summary>A KeepAliveForRetarget scope is disposed more often than it was opened.</summary>
    public class KeepAliveForRetargetException : Exception
    {
        /// <summary />
        public KeepAliveForRetargetException() : base("KeepAliveForRetarget is disposed without being active.") { }
    }

    /// <summary>A DelayTargetResolve scope is disposed more often than it was opened.</summary>
    public class DelayTargetResolveException : Exception
    {
        /// <summary />
        public DelayTargetResolveException() : base("DelayTargetResolve is disposed without being active.") { }
    }

    /// <summary>The element cannot be moved to the target.</summary>
    public class MoveNotSupportedException : Exception
    {
        /// <summary />
        public MoveNotSupportedException(IARObject source, IARObject target)
            : base($"{source?.GetType().Name} cannot be moved to {target?.GetType().Name}.") { }
    }

    /// <summary>The AUTOSAR root of the target cannot hold the element.</summary>
    public class AUTOSARRootNotSuitableForElementException : Exception
    {
        /// <summary />
        public AUTOSARRootNotSuitableForElementException(string rootType, string elementName)
            : base($"The AUTOSAR root {rootType} is not suitable for {elementName}.") { }
    }
}
