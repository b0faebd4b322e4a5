namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.Exceptions;

  /// <summary>
  /// Descriptor storing the constant/static parameters of a property.
  /// This descriptor is created by <see cref="EntityDescriptorDefinitionStatic.AddProperty{TProperty}(String)"/>.
  /// </summary>
  /// <remarks>
  /// Since the descriptor holds meta data of an element property, i.e. the property definition,
  /// this descriptor exists only once. The type of this instance is a descendant of
  /// <see cref="PropertyDescriptorStatic"/>.
  /// </remarks>
  public class PropertyDescriptorStatic : BaseDescriptorStatic, IPropertyDescriptorStatic, IPropertyChangeDescriptorStatic
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="propertyName">The name of the property the object stands for.</param>
    public PropertyDescriptorStatic(String propertyName)
      : base(propertyName)
    {
    }

    /// <summary>
    /// Event that is notified when a property value of an element changed.
    /// The notification is blocked during a dialog via <see cref="BaseElement.IsDialogOpen()"/>.
    /// All Bindings in WPF are nicely wired up into the torneTec event system for standard
    /// data classes. This means bindings that support dialog orientation.
    /// This event does not obey the invocation list on purpose as this is a static event
    /// (per element instance).
    /// </summary>
    /// <remarks>
    /// During a dialog the notification is blocked via <see cref="BaseElement.IsDialogOpen()"/>.
    /// WPF is nicely wired up into the torneTec event system for standard data classes.
    /// This means bindings that support dialog orientation.
    /// This event does not obey the invocation list on purpose as this is a static event (per element instance).
    /// </remarks>
    private event PropertyChangedEventHandler propertyChanged;

    /// <summary>
    /// This event should not be used directly, consider using <see cref="BaseElement.PropertyChangedAction"/>
    /// or <see cref="BaseElement.PropertyChangedHandler"/> instead.
    /// <see cref="INotifyPropertyChanged.PropertyChanged"/>
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
      // Handlers whose target is a BaseElement are rejected with an exception. Only non-element or
      // static handlers are kept.
      add
      {
        // only subscribe to static events for the object itself (e.g. <c>value.Target == this</c>) not for instance events of embedded objects.
        BaseElement element = value.Target as BaseElement;
        if (element != null)
        {
          throw new WrongTypeForPropertyChangedException(element);
        }

        // To prevent redundant event calls, we check the existing delegate invocation list
        if (this.propertyChanged == null || !this.propertyChanged.GetInvocationList().Contains(value))
        {
          // Because of the invocation-list check, adding the same delegate again still gives one
          // call per change.
          this.propertyChanged += value;
        }
      }

      // Removing a delegate that was never added does nothing, as with any C# delegate removal.
      remove
      {
        // only unsubscribe to static events for the object itself (e.g. <c>value.Target == this</c>) not for instance events of embedded objects.
        BaseElement element = value.Target as BaseElement;
        if (element != null)
        {
          throw new WrongTypeForPropertyChangedException(element);
        }

        // Do not check the invocation list for the unsubscription: Not really performance critical for us
        this.propertyChanged -= value;
      }
    }

    /// <summary>
    /// <see cref="IPropertyChangeDescriptorStatic.NotifyPropertyChanged(StaticPropertyChangedEventArgs)"/>
    /// </summary>
    void IPropertyChangeDescriptorStatic.NotifyPropertyChanged(StaticPropertyChangedEventArgs e)
    {
      // Raised with e.Owner as sender so one static event covers all instances. Nothing is raised
      // or queued while a dialog is open.
      if (this.propertyChanged != null && !BaseElement.IsDialogOpen())
      {
        this.propertyChanged(e.Owner, e);
      }
    }
  }
}
