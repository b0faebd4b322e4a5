/*
 * Describes a single element-valued property whose value can be replaced by a freshly created
 * element. Check expressions collected in the nested Checks class are compiled once by the
 * constructor into checkSetNew. SetNew, both TrySetNew forms, CheckSetNew and the delegate from
 * CreateableTypes all hand create and checkSetNew to the inherited TrySetNewGeneric or
 * CheckSetNewGeneric. Clearing the property is governed by the same check as setting a new value.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using Core;
	using Core.Functions;

	public class CreateablePropertyDescriptor<TPropertyInterface, TPropertyType>
		: PropertyDescriptor<TPropertyInterface, TPropertyType>, ICreateablePropertyDescriptor<TPropertyInterface>
		where TPropertyInterface : IBaseElement
		where TPropertyType : BaseElement, TPropertyInterface
	{
		#region Checks

		public class Checks : PropertyDescriptor<TPropertyInterface, TPropertyType>.Checks
		{
			private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewMethod;

			public void AddCheckSetNew(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNewMethod)
			{
				// Each call merges the new expression with the one stored so far via
				// ExpressionHelper.CombineWithoutParam; the first call starts from null.
				checkSetNewMethod = ExpressionHelper.CombineWithoutParam(checkSetNewMethod, customCheckSetNewMethod);
			}

			internal Func<BaseElement, ElementCheckResult> CheckSetNewMethod
			{
				get { return ExpressionHelper.CompileExpression(this.checkSetNewMethod); }
			}
		}

		#endregion

		public override IEnumerable<ICreationDelegate> CreateableTypes
		{
			get
			{
				// Exactly one creation option is offered, typed by the property's interface,
				// calling back into SetNew and CheckSetNew.
				yield return new CreationDelegate(typeof(TPropertyInterface), () => SetNew(), CheckSetNew);
			}
		}

		public override bool IsCreateablePropertyDescriptor 
		{
			get { return true; }
		}

		public CreateablePropertyDescriptor(string propertyName, BaseElement owner, Func<BaseElement, TPropertyType> fieldGetter, Action<BaseElement, TPropertyType> fieldSetter, Func<BaseElement, TPropertyType> createMethod, Checks checks, bool isVisible = false, bool isMandatory = false)
			: base(propertyName, owner, fieldGetter, fieldSetter, checks, isVisible, isMandatory)
		{
			create = createMethod;
			// Read once here, so checks added to the Checks instance after construction are not
			// seen by this descriptor.
			this.checkSetNew = checks.CheckSetNewMethod;
		}

		public TPropertyInterface SetNew()
		{
			TPropertyInterface newItem;
			// The check result goes to BaseElement.EvaluateResultForException before newItem is
			// returned.
			BaseElement.EvaluateResultForException(TrySetNew(out newItem));
			return newItem;
		}

		public ElementCheckResult TrySetNew(out TPropertyInterface value)
		{
			return TrySetNewGeneric(create, checkSetNew, out value);
		}

		object ICreateablePropertyDescriptor.SetNew()
		{
			return SetNew();
		}

		public ElementCheckResult CheckSetNew()
		{
			return CheckSetNewGeneric(checkSetNew);
		}

		ElementCheckResult ICreateablePropertyDescriptor.TrySetNew(out object element)
		{
			TPropertyInterface typedValue;
			ElementCheckResult result = TrySetNewGeneric(create, checkSetNew, out typedValue);
			element = typedValue;
			return result;
		}

		public override ElementCheckResult CheckClear()
		{
			// Clearing is allowed exactly when setting a new value is, since both consult
			// checkSetNew.
			return CheckSetNew();
		}

		#region Fields

		private readonly Func<BaseElement, ElementCheckResult> checkSetNew;
		private readonly Func<BaseElement, TPropertyType> create;

		#endregion
	}
}
