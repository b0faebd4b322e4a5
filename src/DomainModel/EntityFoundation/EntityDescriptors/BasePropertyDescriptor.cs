/*
 * Holds one related object for an owning element and routes every read and write either through
 * the persisted field or through a dialog container. While a dialog is open, SetField stages
 * values in a DescriptorDialogContainer, which CommitDialog writes back or RollbackDialog cancels.
 * Outside a dialog, writes go straight to the field and record an undo SetCommand, whose replay
 * through SilentSet records the opposite redo. TrySetNewGeneric and TryClear run the owner's
 * checks first, swap the value inside one undo step, notify the owner and hand the displaced value
 * to the subclass's DeleteOldValue. Change listeners are likewise kept in a dialog-scoped
 * DialogDescriptorEvents during a dialog and in a plain event otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Descriptor representing the relation between the owner and some other object.
    /// </summary>
    /// <typeparam name="TPropertyInterface">The interface type of the related object.</typeparam>
    /// <typeparam name="TPropertyType">The class type of the related object.</typeparam>
    [DataContract]
    public abstract class BasePropertyDescriptor<TPropertyInterface, TPropertyType> : BaseDescriptor,
        IPropertyDescriptor<TPropertyInterface>, IPropertyChangeDescriptor
        where TPropertyInterface : class, IBaseElement
        where TPropertyType : class, IMayBeDeleted, IAmCloneableWithPrototol, IEntityId
    {
        #region Creation methods

        /// <summary>
        /// List of types that can be assigned to property.
        /// </summary>
        public abstract IEnumerable<ICreationDelegate> CreateableTypes { get; }


        /// <summary>
        /// Subclasses supply the typed read; Value and the untyped IPropertyDescriptor.TryGet both
        /// route through it.
        /// </summary>
        public abstract ElementCheckResult TryGet(out TPropertyInterface value);
        
        #endregion

        #region  Methods for handling removed properties

        /// <summary>
        /// Delete the old value.
        /// </summary>
        /// <param name="oldValue">The old value that shall be deleted.</param>
        protected abstract void DeleteOldValue(TPropertyType oldValue);

        #endregion

        #region implementation

        /// <summary>
        /// This is the only persisted state of the descriptor; with EmitDefaultValue false a null
        /// value is left out of the serialized data. GetField and SetField wrap it with transaction
        /// checks and dialog staging.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private TPropertyType field;

        /// <summary>
        /// Indicates if this property is mandatory.
        /// </summary>
        public bool IsMandatory { get; private set; }

        /// <summary>
        /// Optional and set once in Initialize; when it is null, CheckGet returns
        /// ElementCheckResult.Empty.
        /// </summary>
        [TransientField]
        private Func<ElementCheckResult> checkGetFunc;

        /// <summary>
        /// Created lazily by the event add accessor when a dialog is open, and dropped by
        /// RemoveEvents once it is no longer needed.
        /// </summary>
        [TransientField]
        private DialogDescriptorEvents propertyChangedDialog;

        /// <summary>
        /// Initialize this descriptor.
        /// </summary>
        /// <param name="owner">The element owning this property.</param>
        /// <param name="staticDescriptor">The static descriptor that was used to create this descriptor.</param>
        /// <param name="isVisible">True, if the descriptor will be visible in the GUI.</param>
        /// <param name="isMandatory">True, if the property is mandatory.</param>
        /// <param name="checkGet">A function checking non-static aspects of the get. Can be null.</param>
        public void Initialize(BaseElement owner,
            IPropertyDescriptorStatic staticDescriptor,
            bool isVisible = false,
            bool isMandatory = false,
            Func<ElementCheckResult> checkGet = null)
        {
            // Repeated calls are no-ops, so the mandatory flag and check function from the first
            // call are kept.
            if (IsInitialized)
            {
                return;
            }

            base.Initialize(owner, staticDescriptor, isVisible);
            IsMandatory = isMandatory;
            checkGetFunc = checkGet;
        }

        #region container handling

        /// <summary>
        /// Holds the staged value while a dialog is open; it is null outside dialog use.
        /// </summary>
        protected DescriptorDialogContainer<TPropertyType> Ddc
        {
            get; set;
        }

        /// <summary>
        /// The container is created only once per dialog session and only while a dialog is open.
        /// It is seeded from the raw Field, so it knows the element that was current before any
        /// staged change.
        /// </summary>
        protected void CreateContainerIfNeccessary()
        {
            if (Ddc == null && BaseElement.IsDialogOpen())
            {
                Ddc = new DescriptorDialogContainer<TPropertyType>(this, Field);
            }
        }

        /// <summary>
        /// Dropping the container makes IsInContainerMode false, so later reads and writes fall
        /// back to Field.
        /// </summary>
        protected void DisoposeContainerIfUnneeded()
        {
            if (Ddc != null && !Ddc.IsNeeded)
            {
                Ddc = null;
            }
        }

        protected bool IsInContainerMode
        {
            get
            {
                // All three conditions must hold: after a commit, or once the dialog is closed,
                // reads use Field even while a container still exists.
                if (Ddc != null && !Ddc.IsCommitted && BaseElement.IsDialogOpen())
                {
                    return true;
                }

                return false;
            }
        }

        public void CommitDialog(IDialogContainer dc)
        {
            TPropertyType value;
            // The field is written only when Commit yields a value. The reference comparison
            // against the original element decides whether a change notification is queued.
            if (Ddc.Commit(dc, out value))
            {
                bool unchanged = ReferenceEquals(value, Ddc.OriginalElement);
                SetField(value);
                if (!unchanged && !Owner.IsDeleted)
                {
                    // The owner notification is deferred through the dialog container's delayed
                    // events rather than fired here, and it is skipped for a deleted owner.
                    dc.AddDelayedEvent(new KeyValuePair<IBaseElement, Action>(Owner, delegate
                    {
                        Owner.NotifyPropertyChanged(PropertyName, this, true); // Eventweiterleitung nach Commit
                    }));
                }

                // When IsORPropertyDescriptor or IsARPropertyDescriptor holds and the committed
                // value is a different instance, an original ObjectReference is deleted because it
                // was replaced.
                if ((IsORPropertyDescriptor || IsARPropertyDescriptor) && !ReferenceEquals(Ddc.OriginalElement, value))
                {
                    ObjectReference oldOR = Ddc.OriginalElement as ObjectReference;
                    if (oldOR != null)
                    {
                        oldOR.Delete();
                    }
                }
            }
            // Runs whether or not Commit produced a value.
            DisoposeContainerIfUnneeded();
        }

        public void RollbackDialog(IDialogContainer dc)
        {
            // Only the container is cancelled; Field is untouched because dialog writes never
            // reached it.
            Ddc.Cancel(dc);
            DisoposeContainerIfUnneeded();
        }

        /// <summary>
        /// Detaches the dialog-scoped handlers for dc, and keeps the DialogDescriptorEvents while
        /// it still reports IsNeeded.
        /// </summary>
        public void RemoveEvents(IDialogContainer dc)
        {
            if (propertyChangedDialog != null)
            {
                propertyChangedDialog.CloseDialogEvents(dc);
                if (!propertyChangedDialog.IsNeeded)
                {
                    propertyChangedDialog = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Raw access without transaction checks or container redirection; used by SilentSet and
        /// the non-dialog write path.
        /// </summary>
        private TPropertyType Field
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

        /// <summary>
        /// Returns the value related to this descriptor.
        /// </summary>
        public virtual TPropertyInterface Value 
        {
            get
            {
                // A failing TryGet result is turned into an exception instead of returning a
                // value.
                BaseElement.EvaluateResultForException(TryGet(out TPropertyInterface value));
                return value;
            }
        }

        object IPropertyDescriptor.GetValue { get { return Value; } }

        protected void SetField(TPropertyType value)
        {
            UserTransactionManager.CheckWrite();
            // Writing null over null returns before a container is created or an undo command is
            // recorded. The comparison uses GetField, so during a dialog it is made against the
            // staged value.
            if (value == null && GetField() == null)
            {
                return;
            }
            // The container must exist before the mode test, so the first write during a dialog is
            // staged rather than written to Field.
            CreateContainerIfNeccessary();

            if (IsInContainerMode)
            {
                TPropertyType oldValue = Ddc.GetValue();
                // Only the container for the current dialog receives the value; Field stays as it
                // was and no undo command is recorded in this mode.
                Ddc.SetValue(DialogContainer.GetActualContainer(), value);

                // The old value is removed before the new one is added, so a value that is set
                // again over itself stays registered.
                BaseElement.RemoveElementFromDictionaries(oldValue);
                // The lookup dictionaries are updated immediately even though the value is only
                // staged.
                BaseElement.AddElementToDictionaries(value, true, false, true);

                return;
            }
            // The old value is captured before overwriting so it can leave the dictionaries and be
            // stored in the undo command.
            TPropertyType old = Field;
            Field = value;
            BaseElement.RemoveElementFromDictionaries(old);
            BaseElement.AddElementToDictionaries(value, true, false, true);

            // Example: setting A to B records SetCommand(A); running it during undo restores A
            // through SilentSet.
            if (UndoRedoManager.DoTracking && !UndoRedoManager.IsUndoRedoTrackingIgnored)
            {
                SetCommand undoCommand = new SetCommand(this, old);
                UndoRedoManager.Instance.AddCommand(new UndoRedoCommand(undoCommand, null));
            }
        }

        #region Undo/Redo Command

        /// <summary>
        /// Carries the descriptor and the value that running the command will restore.
        /// </summary>
        private abstract class BaseItemCommand
        {
            protected BasePropertyDescriptor<TPropertyInterface, TPropertyType> Decriptor { get; }

            protected TPropertyType Value { get; }

            protected BaseItemCommand(BasePropertyDescriptor<TPropertyInterface, TPropertyType> decriptor, TPropertyType redoValue)
            {
                Decriptor = decriptor;
                Value = redoValue;
            }
        }

        /// <summary>
        /// Undo and redo use the same class. Undoing A to B restores A and adds SetCommand(B) as
        /// the redo, and running that redo restores B and adds SetCommand(A) to the command it is
        /// given.
        /// </summary>
        private class SetCommand : BaseItemCommand, IUndoOrRedoCommand
        {
            public void Run(IUndoRedoCommand redoCommand)
            {
                Decriptor.SilentSet(Value, redoCommand);
            }

            internal SetCommand(BasePropertyDescriptor<TPropertyInterface, TPropertyType> decriptor, TPropertyType redoValue)
                : base(decriptor, redoValue)
            {
            }
        }

        /// <summary>
        /// Writes Field directly, bypassing transaction checks, dialog staging and undo tracking,
        /// so replaying a command records nothing new on the undo stack.
        /// </summary>
        private void SilentSet(TPropertyType value, IUndoRedoCommand redoCommand)
        {
            TPropertyType oldValue = Field;
            // PrepareSilentSetElement lets subclasses adjust the restored element before it is
            // stored.
            Field = PrepareSilentSetElement(value);
            // As in SetField, the old value is removed before the new one is added, so restoring
            // the same instance keeps it in the dictionaries.
            BaseElement.RemoveElementFromDictionaries(oldValue);
            BaseElement.AddElementToDictionaries(value, true, false, true);

            // With a null redoCommand no inverse is recorded.
            redoCommand?.AddRedoAction(new SetCommand(this, oldValue));
        }

        /// <summary>
        /// The default implementation returns the value unchanged.
        /// </summary>
        protected virtual TPropertyType PrepareSilentSetElement(TPropertyType value)
        {
            return value;
        }

        #endregion

        /// <summary>
        /// Returns the staged value while a dialog is active and uses the container, otherwise the
        /// persisted Field.
        /// </summary>
        protected internal TPropertyType GetField()
        {
            UserTransactionManager.CheckRead();
            if (IsInContainerMode)
            {
                return Ddc.GetValue();
            }

            return Field;
        }

        /// <summary>
        /// An inactive owner throws rather than returning a result. A failing writability result
        /// skips checkSetNew and is returned as is.
        /// </summary>
        protected ElementCheckResult CheckSetNewGeneric(Func<ElementCheckResult> checkSetNew)
        {
            UserTransactionManager.CheckRead();
            // Check whether the object is already delted.
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            // Check if the property is writeable
            ElementCheckResult result = Owner.CheckIsWriteable();

            if (result && checkSetNew != null)
            {
                result  = checkSetNew();
            }

            return result;
        }

        protected ElementCheckResult TrySetNewGeneric<TCreateType, TCreateInterface>(Func<TCreateType> create, Func<ElementCheckResult> checkSetNew, out TCreateInterface value, bool configure = false )
            where TCreateType : TPropertyType, TCreateInterface
            where TCreateInterface : TPropertyInterface
        {
            // The out value is assigned first so it is defined when the check fails.
            value = default(TCreateType);
            ElementCheckResult result = CheckSetNewGeneric(checkSetNew);
            // On failure nothing is created and the old value is kept.
            if (!result)
            {
                return result;
            }

            // Replacing the value and deleting the old one are undone as one step.
            using var step = UndoRedoManager.RecordAsOneStep();

            //store old element value
            TPropertyType oldValue = GetField();

            // create the new element.
            value = create(); 

            // set the new element.
            SetField((TPropertyType)(object)value);

            // Configuration is applied only when requested and only to BaseElement instances.
            if (configure)
            {
                (value as BaseElement)?.ConfigureNewElement();
            }

            // References are resolved only after the new element has been set.
            if (value is IReferrable)
            {
                AutosarReference.ResolveAutosarReferences(value);
            }

            // notify the owner that the property has changed.
            Owner.NotifyPropertyChanged(PropertyName, this, true);
            
            //delete previous value
            if (oldValue != null && !oldValue.IsDeleted && !BaseElement.IsDialogOpen())
            {
                // The old value is deleted only when it existed, is not yet deleted and no dialog
                // is open. During a dialog it stays alive while the new value is only staged.
                DeleteOldValue(oldValue);
            }

            return result;
        }

        /// <summary>
        /// Checks whether the owner is delted or frozen.        
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> indicating the success or failure or the check.</returns>
        public virtual ElementCheckResult CheckGet()
        {
            // An inactive owner throws. Otherwise the result comes only from checkGetFunc, if one
            // was supplied.
            UserTransactionManager.CheckRead();
            // Check whether the object is already delted.
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            var result = ElementCheckResult.Empty;

            if(checkGetFunc != null)
            {
                result = checkGetFunc();
            }

            return result;
        }

        /// <summary>
        /// Untyped view of the typed TryGet for IPropertyDescriptor callers.
        /// </summary>
        ElementCheckResult IPropertyDescriptor.TryGet(out object element)
        {
            var result = TryGet(out TPropertyInterface value);
            element = value;
            return result;
        }

        /// <summary>
        /// Only owner activity and writability are checked; there is no per-descriptor clear check.
        /// </summary>
        public virtual ElementCheckResult CheckClear()
        {
            UserTransactionManager.CheckRead();
            // Check whether the object is already delted.
            BaseElement.EvaluateResultForException(Owner.CheckIsActive());

            // Check if the property is writeable
            ElementCheckResult result = Owner.CheckIsWriteable();

            return result;
        }

        /// <summary>
        /// Try to clear.
        /// </summary>
        public virtual ElementCheckResult TryClear()
        {
            var result = CheckClear();

            if(!result)
            {
                return result;
            }


            // get the old value.
            TPropertyType oldValue = GetField();
            
            // if it's not set, there is no need to clear it
            if (oldValue == null)
            {
                // An unset property reports the passed check without opening an undo step or
                // notifying anyone.
                return result;
            }

            // Clearing and deleting the old value are undone as one step.
            using var step = UndoRedoManager.RecordAsOneStep();
            SetField(null);

            // notify the owner that the property has changed.
            Owner.NotifyPropertyChanged(PropertyName, this, true);

            // References are resolved against the old value after it has been detached.
            if (oldValue is IReferrable)
            {
                AutosarReference.ResolveAutosarReferences(oldValue as BaseElement);
            }            

            // remove old value
            if (!oldValue.IsDeleted)
            {
                // Unlike TrySetNewGeneric, the old value is deleted here even while a dialog is
                // open.
                DeleteOldValue(oldValue);
            }            

            return result;
        }

        /// <summary>
        /// Throws when TryClear fails.
        /// </summary>
        public void Clear()
        {
            BaseElement.EvaluateResultForException(TryClear());
        }

        #endregion

        /// <summary>
        /// Deep-copies the source descriptor's value under this descriptor's owner, using the
        /// shared copy protocol.
        /// </summary>
        internal override void CloneValues(IDynamicDescriptor sourceDescriptor, 
            ICopyProtocol copyProtocol)
        {
            CreateContainerIfNeccessary();

            // Cloning while the value is staged in a dialog container is refused with an
            // exception.
            if (IsInContainerMode)
            {
                throw new CannotPerformListOperationException(PropertyName, "CloneValues", null);
            }
            // get the old value.
            TPropertyType sourceField = ((BasePropertyDescriptor<TPropertyInterface, TPropertyType>)sourceDescriptor).GetField();
            TPropertyType newValue;

            // TPropertyType is already constrained to IAmCloneableWithPrototol, so this test fails
            // only for null; an empty source therefore clears this property.
            if (sourceField is IAmCloneableWithPrototol)
            {
                IAmCloneableWithPrototol val = sourceField as IAmCloneableWithPrototol;
                newValue = val.DeepCopyElement<TPropertyType>(Owner, copyProtocol);
            }
            else
            {                
                newValue = default(TPropertyType);
            }

            // Goes through SetField, so dictionary updates and undo tracking apply to the cloned
            // value.
            SetField(newValue);            
        }

        #region Event related code for properties

        /// <summary>
        /// Backing delegate for listeners registered outside a dialog.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Implementation of change notifications.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Handlers whose target is a BaseElement are rejected on both add and remove.
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException(value.Target as BaseElement);
                }

                // During a dialog, handlers go to the dialog-scoped store without the duplicate
                // check used below.
                if (BaseElement.IsDialogOpen())
                {
                    if (propertyChangedDialog == null)
                    {
                        propertyChangedDialog = new DialogDescriptorEvents(this);
                    }
                    propertyChangedDialog.PropertyChangedEvent += value;
                    return;
                }

                // Outside a dialog the same handler is never combined twice.
                if (PropertyChanged == null || !PropertyChanged.GetInvocationList().Contains(value))
                {
                    PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)
                                      System.Delegate.Combine(PropertyChanged, value);
                }
            }
            remove
            {
                if (value.Target is BaseElement)
                {
                    throw new WrongTypeForPropertyChangedException(value.Target as BaseElement);
                }

                // A removal during a dialog affects only the dialog store, so a handler added
                // before the dialog stays attached.
                if (BaseElement.IsDialogOpen())
                {
                    if (propertyChangedDialog != null)
                    {
                        propertyChangedDialog.PropertyChangedEvent -= value;
                    }

                    return;
                }
                // Delegate.Remove drops the last matching entry and leaves the delegate unchanged
                // when the handler is absent.
                PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)
                                  System.Delegate.Remove(PropertyChanged, value);
            }
        }

        void IPropertyChangeDescriptor.NotifyPropertyChanged()
        {
            InternalNotifyPropertyChanged();
        }

        /// <summary>
        /// Handle PropertyChanged event.
        /// </summary>
        protected virtual void InternalNotifyPropertyChanged()
        {
            // In dialog mode the sender is this descriptor, while outside a dialog the sender is
            // the Owner.
            if (BaseElement.IsDialogOpen())
            {
                if (propertyChangedDialog == null)
                {
                    return;
                }
                var eventHandler = propertyChangedDialog.GetActualPropertyChangedEventHandler();
                if (eventHandler == null)
                {
                    return;
                }
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
            else
            {
                PropertyChanged?.Invoke(Owner, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>
        /// Raises the same owner notification that is used after a set or clear.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            Owner.NotifyPropertyChanged(PropertyName, this, true);
        }
        #endregion
    }
}
