namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using torneTec.ZalmeRa.Core.UndoRedo;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

  /// <summary>
  /// Encapsulation of a property
  /// This class holds the dynamic parameters like the value.
  /// </summary>
  /// <typeparam name="TPropertyInterface">Specification of the value/type of the property as INTERFACE.
  /// This type is used to return the value by property getter, e.g. PropertyName.</typeparam>
  /// <typeparam name="TPropertyType">Specification of the value/type of the property as CLASS.
  /// This type is used to store property value, e.g. m_PropertyName.</typeparam>
  [DataContract]
  public abstract class PropertyDescriptor<
    TPropertyInterface, TPropertyType
  > : BasePropertyDescriptor<TPropertyInterface, TPropertyType>, IInternalElementDescriptor
    where TPropertyInterface : class, IBaseElement
    where TPropertyType : BaseElement, TPropertyInterface
  {

    /// <summary>
    /// Returns whether this is a property descriptor.
    /// </summary>
    public override bool IsPropertyDescriptor
    {
      // This is always true for this descriptor kind, so generic code can tell it apart from list
      // descriptors.
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Returns whether the contained element is owned directly by the parent element or is a reference to another element.
    /// </summary>
    public override bool IsOwnedEntity
    {
      // The value is owned by the parent, not referenced. Replacing or clearing it therefore
      // deletes the child, as DeleteOldValue and DeleteValues show.
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Try to retrieve value.
    /// </summary>
    /// <param name="value">The value if retrieving is allowed, otherwise null.</param>
    /// <returns>The proper status value from <see cref="ElementCheckResult"/>.</returns>
    /// <seealso cref="CheckGet()"/>
    public override Core.ElementCheckResult TryGet(out TPropertyInterface value)
    {
      // ElementCheckResult converts to bool here. The field is read only when the check passes, so
      // a failed check yields null together with the failing result.
      ElementCheckResult result = this.CheckGet();
      TPropertyType retVal = result ? this.GetField() : null;

      value = retVal;
      return result;
    }

    /// <summary>
    /// <see cref="BasePropertyDescriptor{TPropertyInterface,TPropertyType}.DeleteOldValue(TPropertyType)"/>
    /// </summary>
    protected override void DeleteOldValue(TPropertyType oldValue)
    {
      // A child that is already deleted is skipped, which avoids a second deletion through the
      // owner.
      BaseElement oldElement = oldValue as BaseElement;
      if (oldElement != null && !oldElement.IsDeleted)
      {
        this.Owner.DeleteChild(oldElement, this, false);
      }
    }

    /// <summary>
    /// <see cref="IInternalElementDescriptor.GetChildren"/>
    /// </summary>
    IEnumerable<IBaseElement> IInternalElementDescriptor.GetChildren()
    {
      // An empty property yields no children, never a null entry.
      if (this.Value != null)
      {
        yield return this.Value;
      }
    }

    /// <summary>
    /// <see cref="IInternalElementDescriptor.RemoveChild(IBaseElement)"/>
    /// </summary>
    void IInternalElementDescriptor.RemoveChild(IBaseElement element)
    {
      // A null argument clears the field unconditionally. Any other element clears it only if it
      // is the stored value, so removing an unrelated element does nothing.
      if (element == null || this.GetField() == (object)element)
      {
        this.SetField(null);
      }
    }

    /// <summary>
    /// <see cref="IInternalElementDescriptor.ContainsElement(IBaseElement)"/>
    /// </summary>
    bool IInternalElementDescriptor.ContainsElement(IBaseElement element)
    {
      // A null element throws rather than returning true for an empty field.
      if (element == null)
      {
        throw new ArgumentNullException(nameof(element));
      }

      return this.GetField() == (object)element;
    }

    /// <summary>
    /// Delete the values.
    /// </summary>
    /// <remarks>This method is used the release the values of an object.
    /// It is not guaranteed, that the object can be reset from this state.
    /// This method is typical used if the object/descriptor shall never be used again, e.g.
    /// in case of DeleteElementXY methods.</remarks>
    internal override void DeleteValues()
    {
      // The field is cleared before the child is deleted, so the descriptor no longer holds the
      // child during InternalDelete.
      BaseElement child = this.GetField();
      this.SetField(null);

      if (child != null)
      {
        child.InternalDelete();
      }
    }

    /// <summary>
    /// Move the reference stored in this descriptor to the given target descriptor.
    /// </summary>
    /// <param name="target">The property descriptor of the same type as this one holding this element to whom the element shall be moved.</param>
    public void MoveTo(IPropertyDescriptor<TPropertyInterface> target)
    {
      // The cast throws InvalidCastException unless the target is this same concrete descriptor
      // type.
      PropertyDescriptor<TPropertyInterface, TPropertyType> descriptorTarget = (PropertyDescriptor<TPropertyInterface, TPropertyType>)target;

      TPropertyType value = this.Value as TPropertyType;
      if (value != null)
      {
        // Both checks run before any mutation. If either throws, source and target stay unchanged.
        BaseElement.EvaluateResultForException(this.CheckClear());
        BaseElement.EvaluateResultForException(descriptorTarget.CheckSetNewGeneric(null));
        this.SetField(null);

        // The source is notified as cleared before the target is assigned, so listeners see the
        // removal first.
        this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
        // If the target already holds this exact element, the owner is not changed and no second
        // notification is raised.
        if (descriptorTarget.Value != value)
        {
          // Ownership is switched before the field is set. If TrySetOwner fails, the element is
          // left detached from both descriptors.
          BaseElement.EvaluateResultForException(value.TrySetOwner(descriptorTarget.Owner));
          descriptorTarget.SetField(value);
          // References are resolved after the element is in place under its new owner.
          AutosarReference.ResolveAutosarReferences(value);

          descriptorTarget.Owner.NotifyPropertyChanged(this.PropertyName, target, true);
        }
      }
    }

    /// <summary>
    /// Creates deep copy of <paramref name="item"/> and set it as property value.
    /// </summary>
    /// <param name="item">Item to copy.</param>
    /// <param name="protocol">Copy protocol in which the copied item will be written in.</param>
    /// <param name="addCopyPostfix">Telling whether to add a "_COPY" postfix</param>
    public TPropertyInterface SetCopy(TPropertyInterface item, ref ICloneProtocol protocol, bool addCopyPostfix)
    {
      using var step = UndoRedoManager.RecordAsOneStep();
      // The cast throws if the item is not an ICloneableEntity. The copy is made before anything
      // in this descriptor changes.
      TPropertyInterface retValue = ((ICloneableEntity)item).DeepCopy<TPropertyInterface>(ref protocol);

      BaseElement element = retValue as BaseElement;
      if (element != null)
      {
        // The copy is owned by this descriptor's owner before naming, so the name helper sees the
        // right context.
        BaseElement.EvaluateResultForException(element.TrySetOwner(Owner));
      }

      if (addCopyPostfix)
      {
        // The container is created first because the copy name is derived in the owner's context.
        this.CreateContainerIfNeccessary();

        // Add _COPY
        IReferrable item_ = item as IReferrable;
        // The copy is renamed only when the source has a non-empty short name. Otherwise the copy
        // keeps the name it got from DeepCopy.
        if (!String.IsNullOrEmpty(item_?.ShortName?.Value))
        {
          ((IReferrable)retValue).ShortName.Set(ElementNameHelper.CreateNewDefaultNameCopyCIdentifier(Owner, item_.ShortName.Value));
        }
      }

      // The old value is captured before overwriting so it can be deleted after listeners are
      // notified.
      TPropertyType oldValue = this.GetField();
      this.SetField(retValue as TPropertyType);
      AutosarReference.ResolveAutosarReferences(null);

      this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);
      // The old value is deleted only outside a dialog and only if it is not already deleted.
      // During a dialog it stays alive.
      if (oldValue != null && !oldValue.IsDeleted && !BaseElement.IsDialogOpen())
      {
        this.DeleteOldValue(oldValue);
      }

      return retValue;
    }
  }
}
