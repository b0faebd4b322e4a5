namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Collections.Specialized;
  using System.Linq;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.Exceptions;

  /// <summary>
  /// Descriptor storing the constant/static parameters of a property.
  /// This descriptor is created by <see cref="EntityDescriptorDefinitionStatic.AddPrimitiveList{TListItem}(String)"/>.
  /// </summary>
  /// <remarks>
  /// Since the descriptor holds meta data of an element property, i.e. the property definition,
  /// this descriptor exists only once. The type of this instance is a descendant of
  /// <see cref="BaseDescriptorStatic"/>.
  /// </remarks>
  public class PrimitiveListDescriptorStatic : BaseDescriptorStatic, IPrimitiveListDescriptorStatic, ICollectionChangeDescriptorStatic
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="propertyName">The name of the property the object stands for.</param>
    public PrimitiveListDescriptorStatic(String propertyName)
      : base(propertyName)
    {
    }

    /// <summary>
    /// <see cref="NotifyCollectionChangedEventHandler"/> that gets called if the list/collection changes for a
    /// given owner (<see cref="StaticListChangedEventArgs.Owner">StaticCollectionChangedEventArgs.Owner</see>).
    /// </summary>
    /// <remarks>
    /// During a dialog the notification is blocked via <see cref="BaseElement.IsDialogOpen()"/>.
    /// This blocks all System.Windows.Data.Bindings.WPF is nicely wired up into the torneTec event system
    /// for standard data classes. This means bindings that support dialog orientation. This event
    /// does not obey the invocation list on purpose as this is a static event (per element instance).
    /// </remarks>
    private event NotifyCollectionChangedEventHandler collectionChanged;

    /// <summary>
    /// <see cref="ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs)"/>
    /// </summary>
    void ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs e)
    {
      // The static event serves every element of this type, so it is raised with the per-element
      // owner from the args as sender. While a dialog is open nothing is raised and the change is
      // not queued here.
      if (collectionChanged != null && !BaseElement.IsDialogOpen())
      {
        // Subscribers tell elements apart only by the sender, which is e.Owner and not this
        // descriptor.
        this.collectionChanged(e.Owner, e);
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
    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
      // Any handler whose target is a BaseElement is rejected with an exception. Only handlers on
      // non-element objects, or static handlers with a null target, can subscribe.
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
          // This is reached only when the same delegate is not already in the invocation list.
          // Subscribing twice therefore still leaves one call per notification.
          this.collectionChanged += value;
        }
      }

      // Removal applies the same target check as add, so a BaseElement target throws here as well.
      remove
      {
        // only subscribe to static events for the object itself (e.g. <c>value.Target == this</c>) not for instance events of embedded objects.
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
