/*
 * Implements a property that holds at most one child element, on top of BasePropertyDescriptor.
 * The value is exposed through the Field member, which also answers the owner's child queries.
 * GetChildren, RemoveChild and ContainsElement treat Field as the only possible child.
 * DeleteOldValue and DeleteValues both remove the previous value from the model.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
	using System;
	using System.Collections.Generic;

	using Core;

	public abstract class PropertyDescriptor<TPropertyInterface, TPropertyType>
		: BasePropertyDescriptor<TPropertyInterface, TPropertyType>, IInternalElementDescriptor
		where TPropertyInterface : IBaseElement
		where TPropertyType : BaseElement, TPropertyInterface
	{
		#region Checks

		public class Checks : BaseChecks
		{
		}

		#endregion

		public override bool IsPropertyDescriptor
		{
			get { return true; }
		}

		protected PropertyDescriptor(string propertyName, BaseElement owner, Func<BaseElement, TPropertyType> fieldGetter, Action<BaseElement, TPropertyType> fieldSetter, Checks checks, bool isVisible = false, bool isMandatory = false)
			: base(propertyName, owner, fieldGetter, fieldSetter, checks, isVisible, isMandatory)
		{
			IncludesOwnedEntities = true;
		}

		public override ElementCheckResult TryGet(out TPropertyInterface value)
		{
			var checkResult = CheckGet();

			TPropertyType realValue;
			// A failed get check yields default, which is null for this reference type, together
			// with the failing result.
			if (!checkResult)
			{
				realValue = default(TPropertyType);
			}
			else
			{
				realValue = Field;
			}

			value = realValue;

			return checkResult;
		}

		public IEnumerable<IBaseElement> GetChildren()
		{
			if (Field != null)
			{
				yield return Field;
			}
		}

		void IInternalElementDescriptor.RemoveChild(BaseElement element)
		{
			// A null element also clears the field, whatever it holds.
			if (element == null || Field == element)
			{
				Field = null;
			}
		}

		public bool ContainsElement(IBaseElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			return Field == element;
		}

		public bool IncludesOwnedEntities { get; set; }

		public override bool IsOwnedEntity
		{
			get { return IncludesOwnedEntities; }
		}

		protected override void DeleteOldValue(TPropertyType oldValue)
		{
			// Null and already deleted values are skipped, so only a live previous value is
			// deleted through the owner.
			if (oldValue != null && !oldValue.IsDeleted)
			{
				Owner.DeleteChild(oldValue, this);
			}
		}

		internal override void DeleteValues()
		{
			var item = Field;
			// Field is cleared before InternalDelete runs on the former value.
			Field = null;
			if (item != null)
			{
				item.InternalDelete();
			}
		}
	}
}
