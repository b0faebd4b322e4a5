/*
 * Holds one serialized value of TValueType for an owner element, adding validation, undo/redo
 * recording and buffering while a dialog is open. During a dialog, the first write creates a
 * DescriptorDialogContainer, and reads and writes go to it until CommitDialog hands its value to
 * SetField or RollbackDialog cancels it. Outside a dialog, SetField writes the field directly and
 * records a SetCommand holding the previous value. Running that command restores the value through
 * SilentSet, which registers the reverse command for redo. TrySet joins these steps: it checks,
 * skips equal values, writes inside one undo step, runs the change callback and notifies. Change
 * subscribers are split the same way between a dialog-scoped holder and a plain event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.ComponentModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary />
    [DataContract]
    [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1519:CurlyBracketsMustNotBeOmitted", Justification = "Generated code.")]
    public class PrimitiveDescriptor<TValueType> 
        : BaseDescriptor, IPrimitiveDescriptor<TValueType>, INotifyPropertyChanged, IPropertyChangeDescriptor, IInternalPrimitiveDescriptor
    {

        #region Fields
        /// <summary>
        /// A default value is left out of the serialized form; since the member is not required,
        /// its absence leaves the field at its default.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private TValueType field = default(TValueType);
        #endregion


        #region Public methods
        [TransientField]
        private Func<TValueType, ElementCheckResult>? checkSetDelegate = null;

        /// <summary>
        /// Assigned once through ValueChangedCallback; a second assignment throws.
        /// </summary>
        [TransientField]
        private Action<TValueType>? valueChangedCallback = null;        

        [TransientField]
        private DialogDescriptorEvents? propertyChangedDialog = null;

        /// <summary />
        public new void Initialize(BaseElement owner, IPrimitiveDescriptorStatic staticDescriptor, bool isVisible = false,
            bool isMandatory = false, Func<TValueType, ElementCheckResult>? checkSet = null)
        {
            // Repeated calls are ignored, so the first call's mandatory flag and checkSet remain.
            if (IsInitialized)
                return;

            base.Initialize(owner, staticDescriptor, isVisible);
            this.IsMandatory = isMandatory;
            this.checkSetDelegate = checkSet;
        }
        #endregion


        #region Dialog-Container
        /// <summary />
        protected void CreateContainerIfNeccessary()
        {
            // The container is created only while a dialog is open and none exists yet, and it
            // captures the current stored value.
            if (Ddc == null && BaseElement.IsDialogOpen())
                Ddc = new DescriptorDialogContainer<TValueType>(this, Field);
        }

        /// <summary />
        protected bool IsInContainerMode
        {
            get
            {
                // Container mode also needs an uncommitted container and an open dialog. Without
                // these, reads and writes fall back to the plain field even if a container object
                // still exists.
                return Ddc != null && !Ddc.IsCommitted && BaseElement.IsDialogOpen();
            }
        }

        /// <summary />
        protected DescriptorDialogContainer<TValueType>? Ddc { get; set; }

        /// <summary />
        public void CommitDialog(IDialogContainer dc)
        {
            // Ddc must be set before this call. When Commit yields a value, it is written through
            // SetField, and the change notification is not raised at once. Instead it is queued on
            // the dialog container as a delayed event, and only when the value differs from the
            // container's original and the owner is not deleted.
            if (Ddc.Commit(dc, out TValueType newValue))
            {
                SetField(newValue);
                if (!object.Equals(newValue, Ddc.OriginalElement) && !Owner.IsDeleted)
                    dc.AddDelayedEvent(new KeyValuePair<IBaseElement, Action>(Owner, () => { Owner.NotifyPropertyChanged(PropertyName, this); }));
            }

            // The container is dropped once it reports it is no longer needed, so a later dialog
            // starts with a fresh one.
            if (Ddc != null && !Ddc.IsNeeded)
                Ddc = null;
        }

        /// <summary />
        public void RollbackDialog(IDialogContainer dc)
        {
            // Ddc must be set here too; the container discards its buffered value, and the real
            // field was never touched.
            Ddc.Cancel(dc);

            if (Ddc != null && !Ddc.IsNeeded)
                Ddc = null;
        }

        /// <summary />
        public void RemoveEvents(IDialogContainer dc)
        {
            // Closes this dialog's subscriptions and drops the holder once it is no longer needed.
            if (propertyChangedDialog != null)
            {
                propertyChangedDialog.CloseDialogEvents(dc);
                if (!propertyChangedDialog.IsNeeded)
                    propertyChangedDialog = null;
            }
        }
        #endregion

        #region Properties
        /// <summary />
        private TValueType Field
        {
            get
            {
                return field;
            }
            set
            {
                field = value;
            }
        }

        /// <summary />
        public bool IsMandatory { get; private set; }

        /// <summary />
        public override bool IsOwnedEntity
        {
            get { return false; }
        }


        /// <summary />
        public Action<TValueType> ValueChangedCallback
        {
            protected get
            {
                // Returns null when no callback was assigned, despite the non-nullable type;
                // TrySet therefore invokes it with ?.
                return valueChangedCallback!;
            }
            set
            {
                // The setter rejects any second assignment, even of the same delegate.
                if (valueChangedCallback != null)
                    throw new ArgumentException("ValueChangedCallback is already defined");

                valueChangedCallback = value;
            }
        }

        /// <summary />
        public virtual TValueType Value
        {
            get
            {
                return GetField()!;
            }
        }

        Type IPrimitiveDescriptor.ValueType
        {
            get
            {
                return typeof(TValueType);
            }
        }

        /// <summary />
        public override bool IsPrimitiveDescriptor
        {
            get
            {
                return true;
            }
        }
        #endregion


        /// <summary />
        protected internal TValueType GetField()
        {
            // Every read checks read access and throws if the owner is inactive, so Value can
            // throw as well as return.
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            if (IsInContainerMode)
                return Ddc!.GetValue();
            else
                return Field;
        }

        /// <summary />
        protected void SetField(TValueType value)
        {
            // A write during an open dialog may create the container as a side effect, and then
            // the value lands only in the container.
            UserTransactionManager.CheckWrite();

            CreateContainerIfNeccessary();

            if (IsInContainerMode)
            {
                Ddc!.SetValue(DialogContainer.GetActualContainer(), value);
            }
            else
            {
                // For example, if the field holds 3 and 5 is written, a SetCommand with 3 is
                // recorded. Running it on undo calls SilentSet(3), which records SetCommand(5) as
                // the redo. Nothing is recorded while tracking is off or ignored.
                var originalValue = Field;
                Field = value;

                if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
                {
                    var setCommand = new SetCommand(this, originalValue);
                    UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(setCommand, null));
                }
            }
        }

        /// <summary>
        /// Bypasses checks, the dialog container and notifications; it is used only by SetCommand
        /// when undoing or redoing.
        /// </summary>
        private void SilentSet(TValueType value, IUndoRedoCommand? redoCommand)
        {
            var orgValue = Field;
            Field = value;

            if (redoCommand != null)
                redoCommand.AddRedoAction(new SetCommand(this, orgValue));
        }

        /// <summary />
        public void Set(TValueType value)
        {
            BaseElement.EvaluateResultForException(TrySet(value));
        }

        /// <summary />
        public virtual ElementCheckResult CheckSet(TValueType value)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

            var result = this.Owner.CheckIsWriteable();
            if (result && this.checkSetDelegate != null)
                result = this.checkSetDelegate(value);

            return result;
        }

        /// <summary />
        public virtual ElementCheckResult TrySet(TValueType value)
        {
            var result = CheckSet(value);
            if (!result)
                return result;

            // Equality uses object.Equals, so writing 5 over 5 returns success with no undo step,
            // callback or notification.
            if (object.Equals(GetField(), value))
                return result;

            // What the change entails (references resolved again by the callback...) is undone with it.
            using var step = UndoRedoManager.RecordAsOneStep();
            SetField(value);
            // The callback gets the value read back through GetField, which during a dialog is the
            // container's value.
            ValueChangedCallback?.Invoke(GetField()!);

            Owner.NotifyPropertyChanged(PropertyName, this);

            return result;
        }

        object IPrimitiveDescriptor.GetValue()
        {
            return this.Value;
        }

        void IPrimitiveDescriptor.Set(object value)
        {
            // The cast throws for a wrong type; a null object unboxed to a value-type TValueType
            // throws as well.
            this.Set((TValueType)value);
        }

        ElementCheckResult IPrimitiveDescriptor.CheckSet(object value)
        {
            return this.CheckSet((TValueType)value);
        }

        ElementCheckResult IPrimitiveDescriptor.TrySet(object value)
        {
            return this.TrySet((TValueType)value);
        }

        internal override void CloneValues(IDynamicDescriptor sourceDescriptor, ICopyProtocol copyProtocol)
        {
            CreateContainerIfNeccessary();

            // Cloning is refused while an uncommitted dialog buffers this value.
            if (IsInContainerMode)
                throw new CannotPerformListOperationException(PropertyName, "CloneValues");

            // The source must be a PrimitiveDescriptor of the same TValueType, or the cast throws.
            var otherField = ((PrimitiveDescriptor<TValueType>)sourceDescriptor).GetField();
            var value = otherField as ICloneable;
            // Clonable entities are reset to default, other clonables are copied with Clone, and
            // anything else is assigned as is. A non-clonable reference type therefore ends up
            // shared by both descriptors.
            if (value != null)
            {
                if (otherField is ICloneableEntity)
                {
                    // entities are cloned in EntityDescriptors. set default to avoid undefined references.
                    SetField(default);
                }
                else
                {
                    SetField((TValueType)value.Clone());
                }
            }
            else
            {
                SetField(otherField);
            }
        }

        internal override void DeleteValues()
        {
            // Resets through SetField, so the reset can be undone, but no change notification is
            // raised.
            SetField(default(TValueType)!);
        }

        /// <summary>
        /// Holds the descriptor and the value that running a command writes back.
        /// </summary>
        private abstract class BaseItemCommand
        {
            protected BaseItemCommand(PrimitiveDescriptor<TValueType> decriptor, TValueType redoValue)
            {
                this.Decriptor = decriptor;
                this.Value = redoValue;
            }

            protected PrimitiveDescriptor<TValueType> Decriptor { get; }

            protected TValueType Value { get; }
        }

        private class SetCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            internal SetCommand(PrimitiveDescriptor<TValueType> decriptor, TValueType redoValue)
                : base(decriptor, redoValue)
            {
            }

            public void Run(IUndoRedoCommand redoCommand)
            {
                Decriptor.SilentSet(this.Value, redoCommand);
            }
        }

        private event PropertyChangedEventHandler? PropertyChanged;

        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Handlers whose target is a BaseElement are rejected; static handlers have a null
                // target and pass.
                if (value.Target is BaseElement)
                    throw new WrongTypeForPropertyChangedException((BaseElement)value.Target);

                // During a dialog, handlers go to the dialog holder without the duplicate check;
                // outside a dialog, a handler already subscribed is not added twice.
                if (BaseElement.IsDialogOpen())
                {
                    if (propertyChangedDialog == null)
                        propertyChangedDialog = new DialogDescriptorEvents(this);
                    propertyChangedDialog.PropertyChangedEvent += value;
                }
                else if (PropertyChanged == null || !PropertyChanged.GetInvocationList().Contains(value))
                {
                    PropertyChanged += value;
                }
            }
            remove
            {
                if (value.Target is BaseElement)
                    throw new WrongTypeForPropertyChangedException((BaseElement)value.Target);

                // Removal follows the current dialog state, so a handler added outside a dialog
                // stays subscribed if removed while one is open.
                if (BaseElement.IsDialogOpen())
                {
                    if (propertyChangedDialog != null)
                        propertyChangedDialog.PropertyChangedEvent -= value;
                }
                else
                {
                    PropertyChanged -= value;
                }
            }
        }

        void IPropertyChangeDescriptor.NotifyPropertyChanged()
        {
            if (BaseElement.IsDialogOpen())
            {
                // During a dialog the sender is this descriptor; outside a dialog it is the owner.
                propertyChangedDialog?.GetActualPropertyChangedEventHandler()?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
            }
            else
            {
                PropertyChanged?.Invoke(Owner, new PropertyChangedEventArgs(PropertyName));
            }
        }

        internal override void FireUndefinedEvent()
        {
            // Routes through the owner, which decides how the notification reaches subscribers.
            Owner.NotifyPropertyChanged(PropertyName, this);
        }
    }
}
