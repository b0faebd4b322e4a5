/*
 * Holds the collection-changed event shared by one list property name across all owners and
 * forwards each static list change to its subscribers. Notifications are sent with the changing
 * owner as sender and are held back while BaseElement reports an open dialog. Subscribing adds
 * each delegate only once, and handlers whose target is a BaseElement are refused both when adding
 * and when removing.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System.Collections.Specialized;
  using System.Linq;

  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.Exceptions;

  public class ListDescriptorStatic :
    BaseDescriptorStatic,
    IListDescriptorStatic,
    INotifyCollectionChanged,
    ICollectionChangeDescriptorStatic
  {
    public ListDescriptorStatic(string propertyName)
      : base(propertyName)
    {
    }

    private event NotifyCollectionChangedEventHandler? collectionChanged;

    /// <summary>
    /// The event args carry the owner, so one static event can report changes from every element
    /// with this property.
    /// </summary>
    void ICollectionChangeDescriptorStatic.NotifyCollectionChanged(StaticListChangedEventArgs e)
    {
      if (this.collectionChanged != null && !BaseElement.IsDialogOpen())
      {
        this.collectionChanged(e.Owner, e);
      }
    }

    public event NotifyCollectionChangedEventHandler? CollectionChanged
    {
      add
      {
        // A static handler has a null Target and is accepted. Only handlers bound to an element
        // instance throw.
        var target = value.Target as BaseElement;
        if (target != null)
        {
          throw new WrongTypeForCollectionChangedException(target);
        }

        // Delegate equality compares target and method, so subscribing the same handler again is
        // ignored instead of running it twice.
        if (this.collectionChanged != null && this.collectionChanged.GetInvocationList().Contains(value))
        {
          return;
        }

        this.collectionChanged += value;
      }

      remove
      {
        var target = value.Target as BaseElement;
        if (target != null)
        {
          throw new WrongTypeForCollectionChangedException(target);
        }

        // Removing a handler that was never added does nothing.
        this.collectionChanged -= value;
      }
    }
  }
}
