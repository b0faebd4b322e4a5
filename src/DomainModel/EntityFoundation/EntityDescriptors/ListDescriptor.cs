/*
 * Carries out list operations for a property whose items are owned by the descriptor's Owner
 * element. Each mutating method runs its check first and then records one undo step. It then
 * changes the list, raises a collection change on the owner and mirrors the change into the
 * mixed-content descriptor when the property has mixed content. Where items are deleted, that
 * happens last. The public Try methods return a failing check result to the caller, while MoveTo
 * and AddCopy throw through EvaluateResultForException.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;
  using System.Linq;
  using System.Runtime.Serialization;

  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.Core.UndoRedo;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

  [DataContract]
  [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:File may only contain a single class", Justification = "Descriptors shall keep several similar classes in one file", Scope = "Class", Target = "~T:torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor`2")]
  public abstract class ListDescriptor<TListItemInterface, TListItemType>
    : BaseListDescriptor<TListItemInterface, TListItemType>,
    IInternalElementDescriptor
    where TListItemInterface : class, IBaseElement
    where TListItemType : class, IAmCloneableWithPrototol, IEntityId
  {
    public override bool IsOwnedEntity => true;

    public override bool IsListDescriptor => true;

    public override ElementCheckResult TryClear()
    {
      // A failing CheckClear comes back to the caller unchanged, and nothing is recorded or
      // notified.
      var result = this.CheckClear();
      if (!result)
      {
        return result;
      }

      using var step = UndoRedoManager.RecordAsOneStep();

      // The items are copied before clearing, because they must still be deleted once the list is
      // empty.
      var entities = this.GetList().ToList();
      // If ClearList reports no change, the successful check result is returned without a Reset
      // notification or any deletion.
      if (!this.ClearList())
      {
        return result;
      }

      this.Owner.NotifyCollectionChanged(
        this,
        NotifyCollectionChangedAction.Reset,
        null,
        true);

      if (this.IsMixedContent)
      {
        this.GetMixedContentDescriptor().ClearContent(this.PropertyName);
      }

      // Deleting must be last operation because everything else will fail if object is "IsDeleted" already
      this.Owner.DeleteChildren(entities.Cast<BaseElement>().ToList(), this, false);
      return result;
    }

    public override ElementCheckResult TryRemove(TListItemInterface item)
    {
      var result = this.CheckRemove(item);
      if (!result)
      {
        return result;
      }

      // Removing and deleting the item are undone as one step.
      using var step = UndoRedoManager.RecordAsOneStep();

      // An item that is not a TListItemType reaches RemoveFromList as null.
      var entity = item as TListItemType;
      if (!this.RemoveFromList(entity))
      {
        return result;
      }

      this.Owner.NotifyCollectionChanged(
        this,
        NotifyCollectionChangedAction.Remove,
        item,
        true);

      if (this.IsMixedContent)
      {
        this.GetMixedContentDescriptor().RemoveContent(item, this.PropertyName);
      }

      // Deleting must be last operation because everything else will fail if object is "IsDeleted" already
      if (!item.IsDeleted)
      {
        this.Owner.DeleteChild(item as BaseElement, this, false);
      }

      return result;
    }

    /// <summary>
    /// Moves the item from this list into target as one undo step, so nothing is deleted. A failed
    /// remove or add check throws. If target is not this same descriptor type, the item is only
    /// removed from here. If the item is already in target, it is not added again.
    /// </summary>
    public void MoveTo(TListItemInterface item, IListDescriptor<TListItemInterface> target)
    {
      using var step = UndoRedoManager.RecordAsOneStep();
      var targetDescriptor = target as ListDescriptor<TListItemInterface, TListItemType>;

      if (this.Contains(item))
      {
        BaseElement.EvaluateResultForException(this.CheckRemove(item));
        this.RemoveFromList(item as TListItemType);

        this.Owner.NotifyCollectionChanged(
          this,
          NotifyCollectionChangedAction.Remove,
          item,
          true);

        if (this.IsMixedContent)
        {
          this.GetMixedContentDescriptor().RemoveContent(item, this.PropertyName);
        }
      }

      if (targetDescriptor != null && !targetDescriptor.Contains(item))
      {
        // The add check runs with a null argument, so it tests only whether target accepts another
        // item.
        BaseElement.EvaluateResultForException(targetDescriptor.CheckAddNewGeneric(null));

        if (item is BaseElement baseElement)
        {
          // The owner is changed before the item goes into the target list, and a refusal throws
          // before the list is touched.
          BaseElement.EvaluateResultForException(baseElement.TrySetOwner(targetDescriptor.Owner));
        }

        targetDescriptor.AddToList(item as TListItemType);
        AutosarReference.ResolveAutosarReferences(item);

        targetDescriptor.Owner.NotifyCollectionChanged(
          targetDescriptor,
          NotifyCollectionChangedAction.Add,
          item,
          true);

        if (targetDescriptor.IsMixedContent)
        {
          targetDescriptor.GetMixedContentDescriptor().AddContent(item, targetDescriptor.PropertyName);
        }
      }
    }

    /// <summary>
    /// Deep-copies the item through the protocol, which is passed by reference, and adds the copy
    /// to this list under this descriptor's owner.
    /// </summary>
    public TListItemInterface AddCopy(TListItemInterface item, ref ICloneProtocol protocol, bool addCopyPrefix)
    {
      using var step = UndoRedoManager.RecordAsOneStep();
      var itemCopy = ((ICloneableEntity)item).DeepCopy<TListItemInterface>(ref protocol);
      if (itemCopy is BaseElement newElement)
      {
        BaseElement.EvaluateResultForException(newElement.TrySetOwner(this.Owner));
      }

      if (addCopyPrefix)
      {
        this.CreateContainerIfNecessary();

        // The copy is renamed only when addCopyPrefix is set and the source has a non-empty
        // UniqueName; the new name comes from the owner, based on the source's name.
        if (!string.IsNullOrEmpty((item as IAmNamedUniquely)?.UniqueName))
        {
          var newTarget = itemCopy as IAmNamedUniquely;
          newTarget.SetName(this.Owner.CreateNewDefaultNameCopyCIdentifier((item as IAmNamedUniquely).UniqueName));
        }
      }

      this.AddToList(itemCopy as TListItemType);
      AutosarReference.ResolveAutosarReferences(null);

      this.Owner.NotifyCollectionChanged(
        this,
        NotifyCollectionChangedAction.Add,
        itemCopy,
        true);

      if (this.IsMixedContent)
      {
        this.GetMixedContentDescriptor().AddContent(itemCopy, this.PropertyName);
      }

      return itemCopy;
    }

    public override int IndexOf(TListItemInterface item)
    {
      return this.GetList().IndexOf(item as TListItemType);
    }

    /// <summary>
    /// Reading must be allowed and the owner must be active, or this throws. A write-protected
    /// owner returns its failing check instead. A default-sorted list or a negative index gives a
    /// failure whose message and exception are built only when requested. The upper bound of
    /// toIndex is left to MoveInList.
    /// </summary>
    public override ElementCheckResult TryMove(TListItemInterface item, int toIndex)
    {
      UserTransactionManager.CheckRead();

      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      var resultWriteCheck = this.Owner.CheckIsWriteable();
      if (!resultWriteCheck)
      {
        return resultWriteCheck;
      }

      if (this.IsDefaultSorting || toIndex < 0)
      {
        return new ElementCheckResult(
          () => EntityFoundationMessages.CannotPerformListOperationMessage(this.PropertyName, "Move", item.ToString()),
          () => new CannotPerformListOperationException(this.PropertyName, "Move", item.ToString()));
      }

      using var step = UndoRedoManager.RecordAsOneStep();

      // A Reset is raised only if MoveInList reports a change. An item of another type is ignored,
      // and the result is still the successful write check.
      if (item is TListItemType listItem && this.MoveInList(listItem, toIndex))
      {
        this.Owner.NotifyCollectionChanged(
          this,
          NotifyCollectionChangedAction.Reset,
          null,
          true);
      }

      return resultWriteCheck;
    }

    /// <inheritdoc/>
    public override bool Contains(TListItemInterface item)
    {
      return this.GetList().Contains(item as TListItemType);
    }

    /// <inheritdoc/>
    public override int GetCount()
    {
      return this.GetList().Count;
    }

    /// <inheritdoc/>
    public override IEnumerator<TListItemInterface> GetEnumerator()
    {
      return this.GetList().Cast<TListItemInterface>().GetEnumerator();
    }

    /// <summary>
    /// Takes the element out of the list and the mixed content only. It records no undo step,
    /// raises no notification and does not delete the element.
    /// </summary>
    void IInternalElementDescriptor.RemoveChild(IBaseElement element)
    {
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      var containedEntity = element as TListItemType;
      if (!this.RemoveFromList(containedEntity))
      {
        return;
      }

      if (this.IsMixedContent)
      {
        this.MixedContentDescriptor.RemoveContent(element, this.PropertyName);
      }
    }

    /// <summary>
    /// Null throws, while an element of another type simply gives false.
    /// </summary>
    bool IInternalElementDescriptor.ContainsElement(IBaseElement element)
    {
      if (element == null)
      {
        throw new ArgumentNullException(nameof(element));
      }

      var entity = element as TListItemType;

      return entity != null && this.GetList().Contains(entity);
    }

    IEnumerable<IBaseElement> IInternalElementDescriptor.GetChildren()
    {
      return this.GetList().Cast<IBaseElement>();
    }

    /// <summary>
    /// A null or empty list returns at once. Otherwise the items are copied, the list is cleared,
    /// and each item is deleted through InternalDelete, with no undo step or notification raised
    /// here.
    /// </summary>
    internal override void DeleteValues()
    {
      var list = this.GetList();
      if (list is not { Count: > 0 })
      {
        return;
      }

      var entities = list.ToList();
      this.ClearList();
      foreach (var entity in entities.Cast<BaseElement>())
      {
        entity.InternalDelete();
      }
    }
  }
}
