using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Simple implementation of the ICreationDelegate interface using lambdas/delegates.
    /// </summary>
    public class CreationDelegate : ICreationDelegate
    {
        /// <summary>
        /// All three fields are set only in the constructor and are never reassigned.
        /// </summary>
        private Func<object> createNewDelegate;
        private Func<ElementCheckResult> checkCreateNewDelegate;
        private Type interfaceType;

        /// <summary>
        /// Creates a new instance of the interface type by calling to the given create delegate method.
        /// </summary>
        /// <returns></returns>
        public object CreateNew()
        {
            // The delegate result is not checked against InterfaceType. Any mismatch appears only
            // where the caller uses the result.
            return createNewDelegate();

        }

        /// <summary>
        /// Executes the check delegate and returns its result (failure / success).
        /// </summary>
        /// <returns></returns>
        public ElementCheckResult CheckCreateNew()
        {
            // This throws NullReferenceException if the check delegate passed to the constructor
            // was null.
            return checkCreateNewDelegate();
        }

        /// <summary>
        /// Returns the interface type of the data model element.
        /// </summary>
        public Type InterfaceType => interfaceType;

        /// <summary>
        /// Returns the name of the data element to create.
        /// Implicitly: removes first character of interface name and strings leading underscores.
        /// </summary>
        public virtual string TypeName => interfaceType.Name.Substring(1).TrimStart('_');

        /// <summary>
        /// Initializes the creation delegate simply.
        /// </summary>
        /// <param name="interfaceType"> The data model element's interface type. </param>
        /// <param name="createNewMethod"> Delegate that creates a new data model element. This must be assignable to the interface type. </param>
        /// <param name="checkCreateMethod"> Delegate that performs checks before executing creation. </param>
        public CreationDelegate(Type interfaceType, Func<object> createNewMethod, Func<ElementCheckResult> checkCreateMethod)
        {
            this.interfaceType = interfaceType;
            this.createNewDelegate = createNewMethod;
            this.checkCreateNewDelegate = checkCreateMethod;
        }
    }
}
