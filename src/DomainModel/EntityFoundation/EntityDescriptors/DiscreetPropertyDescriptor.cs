using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// This property descriptor is implemented to work in <i>discreet</i> mode, meaning that setting a value does not
    /// "remove all known mixed content children" and deleting the value does not "delete all mixed content children".
    /// Furthermore, these descriptors may either fire "Undefined"-events or not to put these control over firing "isdefined..."-callbacks in
    /// teh user's hand.
    /// This properties are usefult when not knowing about the mixed content and wanting to manipulate primitive properties discreetly.
    /// As a special case, the descriptor may simply not check for being active or not being active during its lifetime, because it can be destroyed after its owner.
    /// Also, its presentation usually does not depend on the descriptor being undefined or not.
    /// 
    /// The properties of the DM API level which are realized using these descriptors are: Id +.
    /// </summary>
    /// <typeparam name="TValueType"></typeparam>
    [DataContract]
    internal class DiscreetPropertyDescriptor<TValueType>
        : PrimitiveDescriptor<TValueType>, IDiscreetDescriptor
    {
        /// <summary>
        /// The three flags are transient and set only by Initialize. A deserialized instance has
        /// all three false until Initialize runs again.
        /// </summary>
        [TransientField]
        private bool dontDelete;
        [TransientField]
        private bool dontCheck;
        [TransientField]
        private bool notify;

        /// <summary>
        /// Performs the initialization and adopts the "dont-delete"-flag which can be set after construction using <see cref="IDiscreetDescriptor"/>.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="staticDescriptor"></param>
        /// <param name="isVisible"></param>
        /// <param name="isMandatory"></param>
        /// <param name="checkSet"></param>
        /// <param name="dontDeleteChildren"></param>
        public void Initialize(BaseElement owner, IPrimitiveDescriptorStatic staticDescriptor,
            bool isVisible = false, bool isMandatory = false,
            System.Func<TValueType, ElementCheckResult> checkSet = null, bool dontDeleteChildren = false,
            bool dontCheckForIsAlive = false, bool notifyWithEvents = false)
        {
            // This method has no IsInitialized guard, so repeated calls overwrite all three flags.
            base.Initialize(owner, staticDescriptor, isVisible, isMandatory, checkSet);
            dontDelete = dontDeleteChildren;
            dontCheck = dontCheckForIsAlive;
            notify = notifyWithEvents;
        }

        /// <summary>
        /// Declares this type of descriptor being not a primitive one.
        /// </summary>
        public override bool IsPrimitiveDescriptor => false;

        /// <summary>
        /// Sets the value, performs all checks and raises a property changed event that enables the presentation in visual forms to be updated.
        /// Furthermore, it raises an event, if the <see cref="IDiscreetDescriptor.FireUndefinedEvent"/>-decision is turned on.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override ElementCheckResult TrySet(TValueType value)
        {
            // Empty counts as success, so with dontCheck set every value passes, even when the
            // owner is no longer active.
            ElementCheckResult result = ElementCheckResult.Empty;

            if (!dontCheck)
            {
                result = CheckSet(value);
            }

            // Setting an equal value is a no-op with no callback or event. object.Equals treats
            // two nulls as equal.
            if (!result || object.Equals(GetField(), value))
            {
                return result;
            }

            // The field is written directly, so no mixed-content children are removed.
            SetField(value);

            // The value-changed callback and the property-changed event are raised only when
            // notifyWithEvents was given. Otherwise the change is silent.
            if (notify)
            {
                ValueChangedCallback?.Invoke(GetField());

                Owner.NotifyPropertyChanged(PropertyName, this, true);
            }

            return result;
        }

        /// <summary>
        /// Performs a discreet value delete in this cas. Thus, skipping a check for "isactive" is also done in this case.
        /// </summary>
        internal override void DeleteValues()
        {
            // With dontDeleteChildren set, deleting the owner leaves this value untouched.
            if (dontDelete)
            {
                return;
            }

            base.DeleteValues();
        }

        /// <summary>
        /// Raises a property changed event, if the decision of "notify" has been set to true.
        /// </summary>
        internal override void FireUndefinedEvent()
        {
            // When notification is off, undefined events are swallowed completely.
            if (notify)
            {
                Owner.NotifyPropertyChanged(PropertyName, this, true);
            }
        }
    }
}
