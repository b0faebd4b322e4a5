/*
 * Keeps property-changed subscribers at the static descriptor level for one property name and
 * raises them with the event args' Owner as sender.
 */
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary />
    public class PrimitiveDescriptorStatic : BaseDescriptorStatic, IPrimitiveDescriptorStatic, IPropertyChangeDescriptorStatic
    {
        /// <summary />
        public PrimitiveDescriptorStatic(string propertyName) : base(propertyName) { }

        private event PropertyChangedEventHandler? propertyChanged;

        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Handlers targeting a BaseElement are rejected, and a handler already subscribed
                // is not added twice.
                if (value.Target is BaseElement)
                    throw new WrongTypeForPropertyChangedException((BaseElement)value.Target);

                if (propertyChanged == null || !propertyChanged.GetInvocationList().Contains(value))
                    propertyChanged += value;
            }
            remove
            {
                if (value.Target is BaseElement)
                    throw new WrongTypeForPropertyChangedException((BaseElement)value.Target);

                propertyChanged -= value;
            }
        }

        void IPropertyChangeDescriptorStatic.NotifyPropertyChanged(StaticPropertyChangedEventArgs e)
        {
            // While a dialog is open, notifications are dropped here rather than queued.
            if (this.propertyChanged != null && !BaseElement.IsDialogOpen())
                this.propertyChanged.Invoke(e.Owner, e);
        }
    }
}
