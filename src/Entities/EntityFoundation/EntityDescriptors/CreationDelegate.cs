/*
 * Wraps a pair of callbacks: one creates an element of a given interface type, and one checks
 * whether that creation is allowed. Callers can then offer creation without knowing which
 * descriptor stands behind it.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
	using System;
	using Core;

	public class CreationDelegate : ICreationDelegate
	{
		#region interface ICreationDelegate

		private Func<object> createNewDelegate;
		private Func<ElementCheckResult> checkCreateNewDelegate;
		private Type interfaceType;

		public object CreateNew()
		{
			return createNewDelegate();
		}

		public ElementCheckResult CheckCreateNew()
		{
			return checkCreateNewDelegate();
		}

		public Type InterfaceType
		{
			get { return interfaceType; }
		}

		public string TypeName
		{
			// Drops the first character and then any leading underscores, so an interface named
			// IOrder or I_Order yields Order.
			get { return interfaceType.Name.Substring(1).TrimStart('_'); }
		}

		#endregion

		public CreationDelegate(Type interfaceType, Func<object> createNewMethod, Func<ElementCheckResult> checkCreateMethod)
		{
			this.interfaceType = interfaceType;
			createNewDelegate = createNewMethod;
			checkCreateNewDelegate = checkCreateMethod;
		}
	}
}
