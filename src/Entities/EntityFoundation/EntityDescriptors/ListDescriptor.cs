/*
 * Implements a list-valued property of an element on top of BaseListDescriptor, translating
 * between the items stored in the underlying list and the interface elements callers see. An
 * IListElementConverter does this translation. The default converter casts items directly, while
 * ListProxyConverter treats stored items as proxies wrapping the real element. Choosing
 * ListProxyConverter makes IsProxyDescriptor true, so removed proxies are handed to
 * BaseElement.Pool.MarkForDeletion. The removal paths TryClear, TryRemove, RemoveChild and
 * DeleteValues differ in whether they check, notify the owner, update mixed content or delete the
 * removed elements.
 */
namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using DomainModel.InterfaceLayer.Exceptions;
	using DomainModel.InterfaceLayer.Messages;

	using Core;
	using Core.Functions;

	public abstract class ListDescriptor<TListItemInterface, TListItemType>
		: BaseListDescriptor<TListItemInterface, TListItemType>, IInternalElementDescriptor
		where TListItemInterface : class, IBaseElement
		where TListItemType : class, IAmCloneableWithPrototol
	{
		#region Checks

		public class Checks : BaseChecks
		{
		}

		#endregion

		#region Converter

		/// <summary>
		/// Maps between a stored list item and the interface element or BaseElement it stands for;
		/// ToItem receives the list so a converter can search it.
		/// </summary>
		public interface IListElementConverter
		{
			TListItemInterface ToItemInterface(TListItemType item);
			TListItemType ToItem(IList<TListItemType> list, TListItemInterface itemInterface);

			BaseElement ToBaseElement(TListItemType item);
			BaseElement ToBaseElement(TListItemInterface itemInterface);
		}

		private class ListElementDefaultConverter : IListElementConverter
		{
			public TListItemInterface ToItemInterface(TListItemType item)
			{
				return item as TListItemInterface;
			}

			public TListItemType ToItem(IList<TListItemType> list, TListItemInterface itemInterface)
			{
				return itemInterface as TListItemType;
			}

			public BaseElement ToBaseElement(TListItemType item)
			{
				return item as BaseElement;
			}

			public BaseElement ToBaseElement(TListItemInterface itemInterface)
			{
				return itemInterface as BaseElement;
			}

			public static readonly ListElementDefaultConverter Default = new ListElementDefaultConverter();
		}

		public class ListProxyConverter : IListElementConverter
		{
			public TListItemInterface ToItemInterface(TListItemType item)
			{
				// Expects every stored item to implement IListElementProxy; the result is the
				// wrapped element.
				return (item as IListElementProxy<TListItemInterface>).Element;
			}

			public TListItemType ToItem(IList<TListItemType> list, TListItemInterface itemInterface)
			{
				// Linear search comparing wrapped elements by reference; returns null when no
				// proxy in the list wraps itemInterface.
				return list.FirstOrDefault(item => (item as IListElementProxy<TListItemInterface>).Element == itemInterface);
			}

			public BaseElement ToBaseElement(TListItemType item)
			{
				return (item as IListElementProxy<TListItemInterface>).Element as BaseElement;
			}

			public BaseElement ToBaseElement(TListItemInterface itemInterface)
			{
				return itemInterface as BaseElement;
			}
		}

		#endregion

		public override bool IsListDescriptor
		{
			get { return true; }
		}

		protected bool IsProxyDescriptor
		{
			get { return elementConverter is ListProxyConverter; }
		}

		protected ListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<TListItemType>> listGetter, Checks checks, bool isVisible = false, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, byte minOccurrence = 0, byte maxOccurrence = 255)
			: this(propertyName, owner, listGetter, ListElementDefaultConverter.Default, checks, isVisible, mixedContent, minOccurrence, maxOccurrence)
		{
			IncludesOwnedEntities = true;
		}

		/// <summary>
		/// This c'tor is used by ListProxyDescriptors
		/// </summary>
		protected ListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<TListItemType>> listGetter, IListElementConverter elementConverter, Checks checks, bool isVisible = false, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, byte minOccurrence = 0, byte maxOccurrence = 255)
			: base(propertyName, owner, listGetter, checks, isVisible, mixedContent, minOccurrence, maxOccurrence)
		{
			this.elementConverter = elementConverter;
			IncludesOwnedEntities = true;
		}

		public override ElementCheckResult TryClear()
		{
			var checkResult = CheckClear();
			// ElementCheckResult is used as a condition; when the clear check fails nothing
			// changes and the failing result is returned as is.
			if (checkResult)
			{
				// prepare list for functions that needs a copy pointing to the elements
				var items = List.ToArray();

				// remove from the list
				List.Clear();

				// notify owner object about changes
				Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);

				// Handle Mixed Content
				if (IsMixedContent)
				{
					MixedContentDescriptor.ClearContent(PropertyName);
				}

				// delete items from model
				Owner.DeleteChildren(items.Select(item => elementConverter.ToBaseElement(item)), this);

				// mark clones for deletion
				if (IsProxyDescriptor)
				{
					// items is the snapshot taken before List.Clear, so the proxies removed from
					// the list can still be marked here after their elements were deleted.
					foreach (var itemType in items)
					{
						BaseElement.Pool.MarkForDeletion(itemType);
					}
				}
			}

			return checkResult;
		}

		public override ElementCheckResult TryRemove(TListItemInterface item)
		{
			var checkResult = CheckRemove(item);
			if (checkResult)
			{
				// With the default converter this is a cast; with proxies it is the wrapping item,
				// or null if none wraps item.
				var listItem = elementConverter.ToItem(List, item);
				// If the element is not in the list, no notification, mixed-content update or
				// deletion happens, yet the passing check result is still returned.
				if (List.Remove(listItem))
				{
					Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item, true);

					// Handle Mixed Content
					if (IsMixedContent)
					{
						MixedContentDescriptor.RemoveContent(item, PropertyName);
					}

					// delete item from model
					if (!item.IsDeleted)
					{
						// Skipped for an element already marked deleted, so the owner is not asked
						// to delete it again.
						Owner.DeleteChild(elementConverter.ToBaseElement(item), this);
					}

					// mark clone for deletion
					if (IsProxyDescriptor)
					{
						BaseElement.Pool.MarkForDeletion(listItem);
					}

					return checkResult;
				}
			}

			return checkResult;
		}

		public override bool Contains(TListItemInterface item)
		{
			return List.Contains(elementConverter.ToItem(List, item));
		}

		public override bool Contains(object item)
		{
			// The cast throws InvalidCastException for an object of another type.
			return Contains((TListItemInterface)item);
		}

		public override int Count
		{
			get { return List.Count; }
		}

		public override IEnumerator<TListItemInterface> GetEnumerator()
		{
			// Each stored item is converted lazily as the enumeration reaches it.
			return List.Select(item => elementConverter.ToItemInterface(item)).GetEnumerator();
		}

		IEnumerable<IBaseElement> IInternalElementDescriptor.GetChildren()
		{
			return List.Select(item => elementConverter.ToBaseElement(item));
		}

		void IInternalElementDescriptor.RemoveChild(BaseElement element)
		{
			// Detaches the element without any check, owner notification or deletion of the
			// element, and returns early when it is not in this list; an element of another type
			// casts to null.
			var item = elementConverter.ToItem(List, element as TListItemInterface);
			if (!List.Remove(item))
			{
				return;
			}

			// Handle Mixed Content
			if (IsMixedContent)
			{
				MixedContentDescriptor.RemoveContent(element, PropertyName);
			}

			// mark clone for deletion
			if (IsProxyDescriptor)
			{
				BaseElement.Pool.MarkForDeletion(item);
			}
		}

		bool IInternalElementDescriptor.ContainsElement(IBaseElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			var item = elementConverter.ToItem(List, element as TListItemInterface);
			// ToItem gives null for an element of another type or, with proxies, one not wrapped
			// in this list.
			return item != null && List.Contains(item);
		}

		public bool IncludesOwnedEntities { get; set; }

		/// <summary>
		/// Both constructors set IncludesOwnedEntities to true; its setter can change it
		/// afterwards.
		/// </summary>
		public override bool IsOwnedEntity
		{
			get { return IncludesOwnedEntities; }
		}

		internal override void DeleteValues()
		{
			// Converted before the list is emptied so the elements are still reachable for
			// deletion afterwards.
			var items = List.Select(item => elementConverter.ToBaseElement(item)).ToList();

			// Items leave from the front one at a time, with no owner notification or
			// mixed-content update; each removed proxy is marked for deletion.
			while (List.Any())
			{
				var item = List.First();
				List.RemoveAt(0);

				if (IsProxyDescriptor)
				{
					BaseElement.Pool.MarkForDeletion(item);
				}
			}

			// Elements are deleted only after the list is already empty.
			foreach (var item in items)
			{
				item.InternalDelete();
			}
		}

		#region Fields

		private IListElementConverter elementConverter;

		#endregion
	}
}
