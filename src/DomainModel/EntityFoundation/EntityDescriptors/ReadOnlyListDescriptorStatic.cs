namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Collections.Specialized;
  using System.Linq;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.Exceptions;

  /// <summary>
  /// Descriptor storing the constant/static parameters of a read-only list property.
  /// This descriptor is created by <see cref="EntityDescriptorDefinitionStatic.AddReadOnlyList{TElementInterface}(String)"/>.
  /// </summary>
  /// <remarks>
  /// Since the descriptor holds meta data of an element property, i.e. the property definition,
  /// this descriptor exists only once. The type of this instance is a descendant of
  /// <see cref="BaseDescriptorStatic"/>.
  /// </remarks>
  public class ReadOnlyListDescriptorStatic : BaseDescriptorStatic, IReadOnlyListDescriptorStatic, ICollectionChangeDescriptorStatic
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="propertyName">The name of the property the object stands for.</param>
    public ReadOnlyListDescriptorStatic(String propertyName)
      : base(propertyName)
    {
    }

    /// <summary>
    /// <see cref="NotifyCollectionChangedEventHandler"/> that gets called if the list/collection changes for a
    /// given owner (<see cref="StaticListChangedEventArgs.Owner">StaticCollectionChangedEventArgs.Owner</see>).
    /// </summary>
    /// <remarks>
    /// During a dialog the notification is blocked via <see cref="BaseElement.IsDialogOpen()"/>.
    /// All Bindings in WPF are nicely wired up into the torneTec event system for standard data classes.
    /// This means bindings that support dialog orientation. This event
    /// does not obey the invocation list on purpose as this is a static event (per element instance).
    /// </remarks>
    private event NotifyCollectionChangedEventHandler collectionChanged;

    /// <summary>
    /// <see cref="ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs)"/>
    /// </summary>
    void ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs e)
    {
      // A single static event serves every element of this type, with the owner as sender. It is
      // suppressed and not queued while a dialog is open.
      if (collectionChanged != null && !BaseElement.IsDialogOpen())
      {
        // Listeners must use the sender, which is e.Owner, to know which element's list changed.
        this.collectionChanged(e.Owner, e);
      }
    }

    /// <summary>
    /// An event that is notified when the list/collection changes for the instance. The 
    /// notification is blocked during a dialog via <see cref="BaseElement.IsDialogOpen()"/>.
    /// All Bindings in WPF are nicely wired up into the torneTec event system for standard 
    /// data classes. This means bindings that support dialog orientation.
    /// This event should not be used directly, consider using <see cref="BaseElement.PropertyChangedAction"/>
    /// or <see cref="BaseElement.PropertyChangedHandler"/> instead.
    /// </summary>
    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
      // Handlers whose target is a BaseElement are rejected with an exception. Only non-element or
      // static handlers can subscribe.
      add
      {
        // only subscribe to static events for the object itself (e.g. <c>value.Target == this</c>) not for instance events of embedded objects.
        BaseElement element = value.Target as BaseElement;
        if (element != null)
        {
          throw new WrongTypeForCollectionChangedException(element);
        }

        // To prevent redundant event calls, we check the existing delegate invocation list
        if (this.collectionChanged == null || !this.collectionChanged.GetInvocationList().Contains(value))
        {
          // Reached only for a delegate not yet in the list, so duplicate subscriptions collapse
          // to one call.
          this.collectionChanged += value;
        }
      }

      // Removal throws for BaseElement targets just like add. Removing an absent delegate does
      // nothing.
      remove
      {
        // only unsubscribe to static events for the object itself (e.g. <c>value.Target == this</c>) not for instance events of embedded objects.
        BaseElement element = value.Target as BaseElement;
        if (element != null)
        {
          throw new WrongTypeForCollectionChangedException(element);
        }

        // Do not check the invocation list for the unsubscription: Not really performance critical for us
        this.collectionChanged -= value;
      }
    }
  }
}
