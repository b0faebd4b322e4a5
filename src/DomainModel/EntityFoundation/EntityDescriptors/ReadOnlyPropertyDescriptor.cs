using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  /// <summary>
  /// Implementation of a read-only property descriptor.
  /// </summary>
  /// <typeparam name="TPropertyInterface">The C# domain model property type.</typeparam>
  public class ReadOnlyPropertyDescriptor<TPropertyInterface> : BaseDescriptor, IPropertyChangeDescriptor, IReadOnlyPropertyDescriptor<TPropertyInterface>, IInternalReadOnlyDescriptor
  {
    /// <summary>
    /// Descriptors currently subscribed to; each one is unsubscribed before the set is rebuilt, so
    /// a descriptor is never hooked twice.
    /// </summary>
    private readonly HashSet<IBaseDescriptor> notificationDescriptorSet = new HashSet<IBaseDescriptor>();

    /// <summary>
    /// Function pointer to the method that returns the current property value.
    /// </summary>
    [FoundationAttributes.TransientField]
    protected Func<TPropertyInterface> GetFieldDelegate;

    /// <summary>
    /// Created on first subscription while a dialog is open and dropped again in RemoveEvents once
    /// it is no longer needed.
    /// </summary>
    private DialogDescriptorEvents propertyChangedDialog;

    /// <summary>
    /// Method to initialize the read-only property descriptor.
    /// </summary>
    /// <param name="owner">The owner of this descriptor.</param>
    /// <param name="staticDescriptor">The static descriptor to this descriptor.</param>
    /// <param name="getField">A function pointer to the method that returns the current property value.</param>
    /// <param name="isVisible">A flag to set the current visibility.</param>
    /// <param name="notificationDescriptors">A function pointer to the method that returns a list of notification descriptor instances.</param>
    public void Initialize(BaseElement owner, IReadOnlyPropertyDescriptorStatic staticDescriptor, Func<TPropertyInterface> getField, bool isVisible = false, Func<IEnumerable<IBaseDescriptor>> notificationDescriptors = null)
    {
      // Repeated calls are ignored, so the first getter and notification list stay in effect.
      if (IsInitialized)
      {
        return;
      }

      Initialize(owner, staticDescriptor, isVisible);
      // A null getter is rejected here, which lets Value call the delegate without a null check.
      this.GetFieldDelegate = getField ?? throw new ArgumentException(nameof(getField));
      NotificationDescriptors = notificationDescriptors;

      // The dependency subscriptions must exist before DoNotify is set, so that changes during
      // setup raise no owner notification.
      UpdateNotificationDescriptors();
      DoNotify = true;
    }

    /// <summary>
    /// Always returns false.
    /// </summary>
    public override bool IsOwnedEntity => false;

    /// <summary>
    /// Always returns true.
    /// </summary>
    public override bool IsReadOnlyDescriptor => true;

    /// <summary>
    /// Stores the function pointer to the method that returns a list of notification descriptor instances that the read-only property descriptor should handle.
    /// </summary>
    protected Func<IEnumerable<IBaseDescriptor>> NotificationDescriptors { get; set; }

    /// <summary>
    /// Property that defines if the descriptor should notify or not.
    /// </summary>
    protected bool DoNotify { get; set; }

    /// <summary>
    /// Returns the current property value by calling the <see cref="GetFieldDelegate"/> function pointer.
    /// </summary>
    public virtual TPropertyInterface Value
    {
      get
      {
        UserTransactionManager.CheckRead();
        // Reading the value of an inactive owner throws, rather than running the getter against
        // it.
        BaseElement.EvaluateResultForException(Owner.CheckIsActive());

        return GetFieldDelegate();
      }
    }

    object IReadOnlyPropertyDescriptor.Value => Value;

    /// <inheritdoc />
    public Type ValueType => typeof(TPropertyInterface);

    private event PropertyChangedEventHandler PropertyChanged;

    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
      add
      {
        // Element handlers are rejected so that elements cannot subscribe to descriptor events
        // through this path.
        if (value.Target is BaseElement element)
        {
          throw new WrongTypeForPropertyChangedException(element);
        }

        // While a dialog is open, handlers go to the dialog event holder instead, so they can be
        // removed when the dialog closes.
        if (BaseElement.IsDialogOpen())
        {
          propertyChangedDialog ??= new DialogDescriptorEvents(this);
          propertyChangedDialog.PropertyChangedEvent += value;
          UpdateNotificationDescriptors();
          return;
        }

        // This check is necessary to avoid subscribing to the event multiple times, as we obtain a new delegate
        // object each time the getter of the property `BaseCommand.PropertyChanged` is accessed.
        if (PropertyChanged == null || !PropertyChanged.GetInvocationList().Contains(value))
        {
          this.PropertyChanged += value;
        }
      }

      remove
      {
        if (value.Target is BaseElement element)
        {
          throw new WrongTypeForPropertyChangedException(element);
        }

        // Removal has to follow the same dialog-or-direct split as add, or the handler stays
        // attached to the other list.
        if (BaseElement.IsDialogOpen())
        {
          if (propertyChangedDialog != null)
          {
            propertyChangedDialog.PropertyChangedEvent -= value;
          }

          UpdateNotificationDescriptors();
          return;
        }

        this.PropertyChanged -= value;
      }
    }

    void IPropertyChangeDescriptor.NotifyPropertyChanged()
    {
      // During a dialog the sender is this descriptor; outside a dialog it is the owner element.
      if (BaseElement.IsDialogOpen())
      {
        propertyChangedDialog?.GetActualPropertyChangedEventHandler()?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        return;
      }

      PropertyChanged?.Invoke(Owner, new PropertyChangedEventArgs(PropertyName));
    }

    private void CollectionChangedHandler(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
      NotifyOwner();
    }

    private void PropertyChangedHandler(object sender, PropertyChangedEventArgs args)
    {
      NotifyOwner();
    }

    private void NotifyOwner()
    {
      // Suppresses notices until Initialize has finished.
      if (!DoNotify)
      {
        return;
      }

      // The dependencies are always rebuilt, even when the owner is no longer alive and is not
      // notified.
      if (Owner.CheckIsAlive())
      {
        Owner.NotifyPropertyChanged(PropertyName, this, false);
      }

      UpdateNotificationDescriptors();
    }

    /// <summary>
    /// Updates the notification descriptors.
    /// </summary>
    protected void UpdateNotificationDescriptors()
    {
      // While a dialog is open, the same rebuild is queued to run again later, after the immediate
      // rebuild below.
      if (BaseElement.IsDialogOpen())
      {
        DialogContainer.GetActualContainer().AddDelayedEvent(new KeyValuePair<IBaseElement, Action>(Owner, UpdateNotificationDescriptors));
      }
      else if (!DialogContainer.IsCancellingDialog && UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored && !UndoRedoManager.IsUndoRedoInProgress)
      {
        UndoRedoManager.Instance.AddUpdateAction(UpdateNotificationDescriptors);
      }

      foreach (var descriptor in notificationDescriptorSet)
      {
        if (descriptor is System.Collections.Specialized.INotifyCollectionChanged collectionChanged)
        {
          collectionChanged.CollectionChanged -= CollectionChangedHandler;
        }

        if (descriptor is INotifyPropertyChanged changeable)
        {
          changeable.PropertyChanged -= PropertyChangedHandler;
        }
      }
      // After this point the descriptor holds no subscriptions, so a deleted or disconnected owner
      // leaves none behind.
      notificationDescriptorSet.Clear();

      // The list delegate is not called for deleted or detached owners, so those owners stay
      // unsubscribed.
      if (NotificationDescriptors == null || Owner.IsDeleted || Owner.IsInDeletion || Owner.IsDisconnectedFromProject())
      {
        return;
      }

      foreach (var descriptor in NotificationDescriptors())
      {
        if (descriptor is System.Collections.Specialized.INotifyCollectionChanged collectionChanged)
        {
          collectionChanged.CollectionChanged += CollectionChangedHandler;
        }

        if (descriptor is INotifyPropertyChanged changeable)
        {
          changeable.PropertyChanged += PropertyChangedHandler;
        }

        // The set ignores duplicates, so a descriptor returned twice is recorded once but its
        // handlers are still added once per occurrence.
        notificationDescriptorSet.Add(descriptor);
      }
    }

    /// <inheritdoc />
    internal override void CloneValues(IDynamicDescriptor source, ICopyProtocol copyProtocol)
    {
    }

    /// <inheritdoc />
    internal override void DeleteValues()
    {
      // Deleting the owner releases all dependency subscriptions through the early return in
      // UpdateNotificationDescriptors.
      UpdateNotificationDescriptors();
    }

    /// <inheritdoc />
    internal override void FireUndefinedEvent()
    {
      // The final argument marks the notice as an undefined event, unlike the call in NotifyOwner.
      Owner.NotifyPropertyChanged(PropertyName, this, true);
    }

    /// <summary>
    /// Commits the current dialog.
    /// </summary>
    /// <param name="dc">The dialog to be committed.</param>
    public void CommitDialog(IDialogContainer dc)
    {
    }

    /// <summary>
    /// Rolls back the current dialog.
    /// </summary>
    /// <param name="dc">The dialog to be rolled back.</param>
    public void RollbackDialog(IDialogContainer dc)
    {
    }

    /// <summary>
    /// Removes the current events from the property descriptor.
    /// </summary>
    /// <param name="dc">The dialog container that should be handled.</param>
    public void RemoveEvents(IDialogContainer dc)
    {
      if (propertyChangedDialog != null)
      {
        // The holder is kept while other dialogs still need it.
        propertyChangedDialog.CloseDialogEvents(dc);
        if (!propertyChangedDialog.IsNeeded)
        {
          propertyChangedDialog = null;
        }
      }
    }

    void IInternalReadOnlyDescriptor.UpdateNotification()
    {
      UpdateNotificationDescriptors();
    }

    private class UpdateNotificationsCommand : IUndoOrRedoCommand
    {
      private ReadOnlyPropertyDescriptor<TPropertyInterface> Descriptor { get; }

      public UpdateNotificationsCommand(ReadOnlyPropertyDescriptor<TPropertyInterface> descriptor)
      {
        this.Descriptor = descriptor;
      }
      public void Run(IUndoRedoCommand redoCommand)
      {
        Descriptor.UpdateNotificationDescriptors();
      }
    }
  }
}
