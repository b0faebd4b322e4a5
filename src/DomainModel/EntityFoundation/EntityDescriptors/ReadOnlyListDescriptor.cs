namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.Core.UndoRedo;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.Exceptions;

  /// <summary>
  /// Encapsulation of a read-only list property
  /// This class holds the dynamic parameters of a list property.
  /// </summary>
  /// <seealso cref="IReadOnlyListDescriptor{TListItemInterface}"/>
  /// <typeparam name="TListItemInterface">Specification of the type of the list/collection entities as INTERFACE.
  /// This type is used to return the value by property getter, e.g. PropertyName.</typeparam>
  public class ReadOnlyListDescriptor<TListItemInterface> : BaseDescriptor, IReadOnlyListDescriptor<TListItemInterface>, IInternalReadOnlyDescriptor, ICollectionChangeDescriptor
  {
    /// <summary>
    /// The method to invoke for getting the items.
    /// </summary>
    private Func<IEnumerable<TListItemInterface>> getListDelegate;

    /// <summary>
    /// The object to help during dialogs for <see cref="INotifyCollectionChanged.CollectionChanged" />.
    /// </summary>
    private DialogListDescriptorEvents collectionChangedDialog = null;

    /// <summary>
    /// The set of descriptors optionally provided that notify changes of this collection. 
    /// As the method is built in a way that these descriptors could change through updates.
    /// </summary>
    private readonly HashSet<IBaseDescriptor> notificationDescriptorSet = new HashSet<IBaseDescriptor>();

    /// <summary>
    /// Command class that can be used by undo commands to update notifications.
    /// </summary>
    private class UpdateNotificationsCommand : IUndoOrRedoCommand
    {
      /// <summary>
      /// The descriptor that should be used for the update.
      /// </summary>
      private ReadOnlyListDescriptor<TListItemInterface> Descriptor { get; }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="descriptor">The descriptor to use.</param>
      public UpdateNotificationsCommand(ReadOnlyListDescriptor<TListItemInterface> descriptor)
      {
        // The command holds only the descriptor and re-evaluates subscriptions when run, so it
        // stays valid across undo and redo.
        this.Descriptor = descriptor;
      }

      /// <summary>
      /// <see cref="IUndoOrRedoCommand.Run(IUndoRedoCommand)"/>
      /// </summary>
      public void Run(IUndoRedoCommand redoCommand)
      {
        // The redo command argument is ignored. Running simply rewires notifications to the
        // current descriptor set.
        this.Descriptor.UpdateNotificationDescriptors();
      }
    }

    /// <summary>
    /// Initializes this instance.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="staticDescriptor">The static descriptor.</param>
    /// <param name="getList">The method to get the list.</param>
    /// <param name="isVisible">Optional value that decides whether a <see cref="ReadOnlyListDescriptor{TListItemInterface}"/>
    /// shall be visible in the structure tree or not. Should normally be false.</param>
    /// <param name="notificationDescriptors">An optional method that allows updates of notification descriptors
    /// during project live time.</param>
    /// <exception cref="ArgumentException">The supplied parameter <paramref name="getList"/> is <c>null</c>.</exception>
    /// <remarks>
    /// <para>
    ///   For detailed information on the description argument types see <see cref="BaseElement.Create{TElement}()"/>.
    /// </para>
    /// </remarks>
    public void Initialize(BaseElement owner, IReadOnlyListDescriptorStatic staticDescriptor, Func<IEnumerable<TListItemInterface>> getList, Boolean isVisible = false, Func<IEnumerable<IBaseDescriptor>> notificationDescriptors = null)
    {
      // Initialization is idempotent. A second call keeps the first getList and notification
      // source.
      if (this.IsInitialized)
      {
        return;
      }

      // The base must be initialized first because later steps use Owner.
      base.Initialize(owner, staticDescriptor, isVisible);

      // check parameters
      this.getListDelegate = getList ?? throw new ArgumentException("getList");

      // initialize field related information
      this.DoNotify = true;

      // A null function means no notification descriptors. UpdateNotificationDescriptors then only
      // clears the set and returns.
      this.NotificationDescriptors = notificationDescriptors;

      // This wires up the initial subscriptions so that changes in the source descriptors reach
      // this list's listeners.
      this.UpdateNotificationDescriptors();
    }

    /// <summary>
    /// Defines whether the item shall notify its owner.
    /// </summary>
    protected bool DoNotify { get; set; }

    /// <summary>
    /// Stores the items used for notifications.
    /// </summary>
    protected Func<IEnumerable<IBaseDescriptor>> NotificationDescriptors { get; set; }

    /// <summary>
    /// Shortcut for the number of contained elements.
    /// </summary>
    public int Count
    {
      get
      {
        // Each call re-runs the getList delegate and enumerates it fully. For example, a 10-item
        // list is walked 10 steps on every access.
        return this.List.Count();
      }
    }

    /// <summary>
    /// <see cref="IReadOnlyListDescriptor.Contains(Object)"/>
    /// </summary>
    bool IReadOnlyListDescriptor.Contains(object item)
    {
      // The cast throws InvalidCastException for an item of another type, instead of returning
      // false.
      return this.Contains((TListItemInterface)item);
    }

    /// <summary>
    /// Returns whether the contained element is owned directly by the parent element or is a reference to another element.
    /// </summary>
    public override bool IsOwnedEntity
    {
      // The items belong elsewhere. This descriptor only exposes them, and that is why CloneValues
      // copies nothing.
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Indicates wether the descriptor is only readable. Note: This means that the internal values may be changed.
    /// </summary>
    public override bool IsReadOnlyDescriptor
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Returns the list stored internally.
    /// This property guarantees that the value returned cannot be invalidated by any action.
    /// </summary>
    protected internal IEnumerable<TListItemInterface> List
    {
      get
      {
        // check if read action is allowed
        UserTransactionManager.CheckRead();
        // Reading requires a read transaction and an active owner. Otherwise an exception is
        // thrown before the delegate runs.
        BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

        // The delegate is invoked on every access and nothing is cached, so the result always
        // reflects the current source.
        return this.getListDelegate();
      }
    }

    /// <summary>
    /// Evaluates if at least one element of the list has a generic reference to the parameter element.
    /// </summary>
    /// <param name="item">The element you want to search for in the list.</param>
    /// <returns>True if reference found, false otherwise.</returns>
    public Boolean Contains(TListItemInterface item)
    {
      return this.List.Contains(item);
    }

    /// <summary>
    /// <see cref="IEnumerable{TListItemInterface}.GetEnumerator"/>
    /// </summary>
    public IEnumerator<TListItemInterface> GetEnumerator()
    {
      return this.List.GetEnumerator();
    }

    /// <summary>
    /// <see cref="IEnumerable.GetEnumerator"/>
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// <see cref="BaseDescriptor.FireUndefinedEvent"/>
    /// </summary>
    internal override void FireUndefinedEvent()
    {
      // Reset is used because a computed list has no single changed item to report.
      this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
    }

    /// <summary>
    /// <see cref="BaseDescriptor.CloneValues"/>
    /// </summary>
    internal override void CloneValues(IDynamicDescriptor source, ICopyProtocol copyProtocol)
    {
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
      // On deletion this unsubscribes from all sources. Once the owner is deleted, no new
      // subscriptions are made.
      this.UpdateNotificationDescriptors();
    }

    /// <summary>
    /// <see cref="IInternalReadOnlyDescriptor.UpdateNotification"/>
    /// </summary>
    void IInternalReadOnlyDescriptor.UpdateNotification()
    {
      this.UpdateNotificationDescriptors();
    }

    /// <summary>
    /// <see cref="ITransactionDescriptor.CommitDialog(IDialogContainer)"/>
    /// </summary>
    public void CommitDialog(IDialogContainer dc)
    {
    }

    /// <summary>
    /// <see cref="ITransactionDescriptor.RollbackDialog(IDialogContainer)"/>
    /// </summary>
    public void RollbackDialog(IDialogContainer dc)
    {
    }

    /// <summary>
    /// <see cref="ITransactionDescriptor.RemoveEvents(IDialogContainer)"/>
    /// </summary>
    public void RemoveEvents(IDialogContainer dc)
    {
      // Dialog handlers are closed for this container. The helper is dropped only when no other
      // dialog still needs it.
      if (this.collectionChangedDialog != null)
      {
        this.collectionChangedDialog.CloseDialogEvents(dc);

        if (!this.collectionChangedDialog.IsNeeded)
        {
          this.collectionChangedDialog = null;
        }
      }
    }

    /// <summary>
    /// This event should not be used directly, consider using <see cref="BaseElement.PropertyChangedAction"/>
    /// or <see cref="BaseElement.PropertyChangedHandler"/> instead.
    /// An event that is notified when the list/collection changes for the instance. The 
    /// notification is blocked during a dialog via <see cref="BaseElement.IsDialogOpen()"/>.
    /// All Bindings in WPF are nicely wired up into the torneTec event system for standard 
    /// data classes. This means bindings that support dialog orientation.
    /// </summary>
    protected event NotifyCollectionChangedEventHandler CollectionChanged;

    /// <summary>
    /// <see cref="ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs)"/>
    /// </summary>
    void ICollectionChangeDescriptor.NotifyCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      // During a dialog, changes reach only handlers registered while the dialog was open. Normal
      // subscribers stay silent until it closes.
      if (BaseElement.IsDialogOpen())
      {
        if (this.DoNotify && this.collectionChangedDialog != null)
        {
          this.collectionChangedDialog.GetActualPropertyChangedEventHandler()?.Invoke(this.Owner, e);
        }
      }
      else
      {
        // DoNotify gates both paths, so turning it off silences dialog and normal listeners alike.
        if (this.DoNotify)
        {
          this.CollectionChanged?.Invoke(this.Owner, e);
        }
      }
    }

    /// <summary>
    /// <see cref="INotifyCollectionChanged.CollectionChanged"/>
    /// </summary>
    event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
    {
      // Handlers whose target is a BaseElement are rejected with an exception.
      add
      {
        // only subscribe to instance events (i.e. by instance object), not for static events by element types (these need a call to CollectionChangeDescriptorStatic.SubscribeTo).
        BaseElement element = value.Target as BaseElement;
        if (element != null)
        {
          throw new WrongTypeForCollectionChangedException(element);
        }

        // Handlers added during a dialog go to the dialog helper, not the normal event. They are
        // removed again through RemoveEvents.
        if (BaseElement.IsDialogOpen())
        {
          // Dialog handling
          if (collectionChangedDialog == null)
          {
            collectionChangedDialog = new DialogListDescriptorEvents(this);
          }

          collectionChangedDialog.CollectionChangedEvent += value;

          // Subscriptions are re-evaluated so the new dialog listener is fed. During a dialog this
          // also queues a delayed update.
          this.UpdateNotificationDescriptors();

          return;
        }

        // To prevent redundant event calls, we check the existing delegate invocation list
        if (this.CollectionChanged == null || !this.CollectionChanged.GetInvocationList().Contains(value))
        {
          this.CollectionChanged += value;
        }
      }

      // Removal mirrors add: a BaseElement target throws.
      remove
      {
        // only unsubscribe to instance events (i.e. by instance object), not for static events by element types (these need a call to CollectionChangeDescriptorStatic.UnsubscribeFrom).
        BaseElement element = value.Target as BaseElement;
        if (element != null)
        {
          throw new WrongTypeForCollectionChangedException(element);
        }

        // During a dialog only the dialog helper is touched. A handler registered before the
        // dialog stays subscribed.
        if (BaseElement.IsDialogOpen())
        {
          // Dialog handling
          // We assume that no static deregistration will happen on the fly and do not keep the dictionary intact.
          if (collectionChangedDialog != null)
          {
            collectionChangedDialog.CollectionChangedEvent -= value;
          }

          this.UpdateNotificationDescriptors();

          return;
        }

        // Do not check the invocation list for the unsubscription: Not really performance critical for us
        this.CollectionChanged -= value;
      }
    }

    /// <summary>
    /// Notification handler
    /// </summary>
    /// <param name="sender">the sender</param>
    /// <param name="args">the event args</param>
    private void CollectionChangedHandler(Object sender, NotifyCollectionChangedEventArgs args)
    {
      // The args are ignored. Any source change is reported as a Reset of this whole list.
      this.NotifyOwner();
    }

    /// <summary>
    /// Notification handler
    /// </summary>
    /// <param name="sender">the sender</param>
    /// <param name="args">the event args</param>
    private void PropertyChangedHandler(Object sender, PropertyChangedEventArgs args)
    {
      // Any property change of a source also triggers a full Reset.
      this.NotifyOwner();
    }

    /// <summary>
    /// Common method for notification
    /// </summary>
    private void NotifyOwner()
    {
      // Returns without re-evaluating sources, so subscriptions stay as they are while DoNotify is
      // off.
      if (!this.DoNotify)
      {
        return;
      }

      // The Reset is skipped for an owner that is not alive, but subscriptions are still
      // re-evaluated and can then be dropped.
      if (this.Owner.CheckIsAlive())
      {
        this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
      }

      // The sources may depend on the list content, so they are recomputed after every change.
      this.UpdateNotificationDescriptors();
    }

    /// <summary>
    /// Evaluate the notification descriptors
    /// </summary>
    protected void UpdateNotificationDescriptors()
    {
      // During a dialog a repeat run is queued for when the dialog ends, but the rewiring below
      // still happens now.
      if (BaseElement.IsDialogOpen())
      {
        // The queued entry is keyed by the owner, so the dialog container can associate it with
        // the element.
        DialogContainer.GetActualContainer().AddDelayedEvent(new KeyValuePair<IBaseElement, Action>(this.Owner, this.UpdateNotificationDescriptors));
      }
      else if (!DialogContainer.IsCancellingDialog && UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored && !UndoRedoManager.IsUndoRedoInProgress)
      {
        // This registers a rewiring step with undo tracking, so undo and redo restore matching
        // subscriptions. It is skipped while cancelling, while not tracking and during undo or
        // redo itself.
        UndoRedoManager.Instance.AddUpdateAction(UpdateNotificationDescriptors);
      }

      // unsubscribe
      foreach (IBaseDescriptor descriptor in this.notificationDescriptorSet)
      {
        if (descriptor is System.Collections.Specialized.INotifyCollectionChanged notifyCollectionChanged)
        {
          notifyCollectionChanged.CollectionChanged -= this.CollectionChangedHandler;
        }

        if (descriptor is INotifyPropertyChanged notifyPropertyChanged)
        {
          notifyPropertyChanged.PropertyChanged -= this.PropertyChangedHandler;
        }
      }

      // The set is cleared even when no resubscription follows. A deleted or disconnected owner
      // therefore keeps no subscriptions.
      this.notificationDescriptorSet.Clear();

      // subscribe
      if (this.NotificationDescriptors == null || this.Owner.IsDeleted || this.Owner.IsInDeletion
        || this.Owner.IsDisconnectedFromProject())
      {
        // Only subscribe in an isValid state.
        return;
      }

      // The source function is invoked anew each time, so changed sources are picked up. A
      // duplicate descriptor is subscribed twice but kept once in the set.
      foreach (IBaseDescriptor descriptor in this.NotificationDescriptors.Invoke())
      {
        if (descriptor is System.Collections.Specialized.INotifyCollectionChanged notifyCollectionChanged)
        {
          notifyCollectionChanged.CollectionChanged += this.CollectionChangedHandler;
        }

        if (descriptor is INotifyPropertyChanged notifyPropertyChanged)
        {
          notifyPropertyChanged.PropertyChanged += this.PropertyChangedHandler;
        }

        // The set records exactly what was subscribed, so the next run can unsubscribe it.
        this.notificationDescriptorSet.Add(descriptor);
      }
    }
  }
}
