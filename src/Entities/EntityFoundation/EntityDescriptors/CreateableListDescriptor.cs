/*
 * Describes a list property of an element whose items can be created on demand. It adds a factory
 * delegate and an add-new check to the list behaviour inherited from ListDescriptor. Check
 * expressions are gathered in the nested Checks class, and the constructor compiles them once into
 * checkAddNew. AddNew, both TryAddNew overloads and the delegate from CreateableTypes all hand
 * create and checkAddNew to the inherited TryAddNewGeneric.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using Core;
	using Core.Functions;

	public class CreateableListDescriptor<TListItemInterface, TListItemType>
		: ListDescriptor<TListItemInterface, TListItemType>, ICreateableListDescriptor<TListItemInterface>
		where TListItemInterface : class, IBaseElement
		where TListItemType : BaseElement, TListItemInterface
	{
		#region Checks

		public class Checks : ListDescriptor<TListItemInterface, TListItemType>.Checks
		{
			private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewMethod;

			public void AddCheckAddNew(Expression<Func<BaseElement, ElementCheckResult>> customClearMethod)
			{
				// Each call merges the new expression with the one stored so far via
				// ExpressionHelper.CombineWithoutParam; the first call starts from a null stored
				// expression.
				checkAddNewMethod = ExpressionHelper.CombineWithoutParam(checkAddNewMethod, customClearMethod);
			}

			internal Func<BaseElement, ElementCheckResult> CheckAddNewMethod
			{
				// Compiles again on every read, and yields null when no check was ever added.
				get { return checkAddNewMethod != null ? checkAddNewMethod.Compile() : null; }
			}
		}

		#endregion

		public CreateableListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<TListItemType>> getList, Func<BaseElement, TListItemType> createMethod, Checks checks, bool isVisible = false, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, byte minOccurrence = 0, byte maxOccurrence = 255)
			: base(propertyName, owner, getList, checks, isVisible, mixedContent, minOccurrence, maxOccurrence)
		{
			create = createMethod;
			// The check is read only once, here, so checks added to the Checks instance after
			// construction have no effect on this descriptor.
			this.checkAddNew = checks.CheckAddNewMethod;
		}

		public override IEnumerable<ICreationDelegate> CreateableTypes
		{
			get
			{
				// Exposes exactly one creation option, typed by the list's interface, whose create
				// and check calls route back to AddNew and CheckAddNew.
				yield return new CreationDelegate(typeof(TListItemInterface), () => AddNew(), CheckAddNew);
			}
		}

		public override bool IsCreateableListDescriptor
		{
			get { return true; }
		}

		public TListItemInterface AddNew()
		{
			TListItemInterface newItem;
			// The check result is passed to BaseElement.EvaluateResultForException before newItem
			// is returned.
			BaseElement.EvaluateResultForException(TryAddNew(out newItem));
			return newItem;
		}

		object ICreateableListDescriptor.AddNew()
		{
			return AddNew();
		}

		public ElementCheckResult TryAddNew(out TListItemInterface item)
		{
			return TryAddNewGeneric(create, checkAddNew, out item);
		}

		public ElementCheckResult TryAddNew(out object item)
		{
			TListItemInterface result;
			// Same path as the typed overload; the typed result is then widened to object for the
			// untyped caller.
			ElementCheckResult checkResult = TryAddNewGeneric(create, checkAddNew, out result);
			item = result;
			return checkResult;
		}

		public ElementCheckResult CheckAddNew()
		{
			return CheckAddNewGeneric(checkAddNew);
		}

		#region Fields

		private readonly Func<BaseElement, ElementCheckResult> checkAddNew;
		private readonly Func<BaseElement, TListItemType> create;

		#endregion
	}
}
