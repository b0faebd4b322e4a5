using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  /// <summary>
  /// Static descriptor class for the read-only property descriptor.
  /// </summary>
  public class ReadOnlyPropertyDescriptorStatic : BaseDescriptorStatic, IReadOnlyPropertyDescriptorStatic, IPropertyChangeDescriptorStatic
  {
    /// <summary>
    /// Constructor of <see cref="ReadOnlyPropertyDescriptorStatic"/>.
    /// </summary>
    /// <param name="propertyName">The name of the descriptor.</param>
    public ReadOnlyPropertyDescriptorStatic(string propertyName) : base(propertyName)
    {
    }

    private event PropertyChangedEventHandler propertyChanged;
    /// <summary>
    /// Same subscription rules as the instance descriptor, without the dialog routing.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
      add
      {
        if (value.Target is BaseElement element)
        {
          throw new WrongTypeForPropertyChangedException(element);
        }

        // This check is necessary to avoid subscribing to the event multiple times, as we obtain a new delegate
        // object each time the getter of the property `BaseCommand.PropertyChanged` is accessed.
        if (this.propertyChanged == null || !this.propertyChanged.GetInvocationList().Contains(value))
        {
          this.propertyChanged += value;
        }
      }

      remove
      {
        if (value.Target is BaseElement element)
        {
          throw new WrongTypeForPropertyChangedException(element);
        }

        this.propertyChanged -= value;
      }
    }

    void IPropertyChangeDescriptorStatic.NotifyPropertyChanged(StaticPropertyChangedEventArgs e)
    {
      // Static notices are dropped entirely while a dialog is open; they are not queued for later.
      if (this.propertyChanged != null && ! BaseElement.IsDialogOpen())
      {
        // The owner from the event arguments is passed as sender, not this static descriptor.
        this.propertyChanged(e.Owner, e);
      }
    }
  }
}
