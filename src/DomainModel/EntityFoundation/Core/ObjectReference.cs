/*
 * ObjectReference links an owner element to a target element under an id and an access kind, and
 * keeps the owner's descriptor and the target informed through creation, deletion and deep copy.
 * The static factories build each new reference, register it through
 * BaseElement.AddToTargetDictionary and notify a target that implements IObjectReferedObserver.
 * Deletion goes through Delete, which skips a reference already marked deleted, then
 * InternalDelete. InternalDelete removes the reference from the descriptor found through the
 * owner's ClassInfo and then notifies the target. Deep copy runs in two phases: DeepCopyElement
 * records copies in the protocol, and UpdateForDeepCopy later swaps in a reference to the copied
 * target.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    [DataContract(IsReference = true)]
    public class ObjectReference : IMayBeDeleted, IAmCloneableWithPrototol, IEntityId, IAmAChild
    {
        #region Public Members


        /// <summary>
        /// Only stores its arguments; the CreateObjectReference factories call it and then register
        /// and notify, so building an instance directly skips both steps.
        /// </summary>
        protected ObjectReference(BaseElement ownerElement, BaseElement targetElement, Guid id, ORTargetAccessErrorKind access = ORTargetAccessErrorKind.NoError )
        {
            owner = ownerElement;
            target = targetElement;
            accessKind = access;
            orId = id;
        }


        public IBaseElement Owner { get { return owner; } }

        public ORTargetAccessErrorKind AccessKind { get { return accessKind; } }


        public IBaseElement BaseTarget { get { return target; } }

     
        #region Serialization Stuff

        /// <summary>
        /// Members with an Order are serialized after those without one, so the owner comes late in
        /// the serialized form.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 1)]
        private readonly BaseElement owner;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private readonly ORTargetAccessErrorKind accessKind;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private readonly BaseElement target;

        #endregion


        public Guid OrId { get { return orId; } }

        public bool IsDeleted { get; internal set; } = false;
        #endregion Public Members

        #region Internal Members

        internal BaseElement BaseOwner { get { return owner; } }

        [Obsolete]
        public Guid SdId
        {
            get
            {
                return Guid.Empty;
            }
        }

        #endregion Internal Members

        #region Protected Members

        /// <summary>
        /// The IsDeleted check makes repeated calls harmless once the flag has been set.
        /// </summary>
        internal void Delete()
        {
            if(IsDeleted)
            {
                return;
            }
            InternalDelete();
        }
        protected internal virtual void InternalDelete()
        {
            // While a dialog is open the flag stays false, so a later Delete call runs the removal
            // and notification again.
            if (!BaseElement.IsDialogOpen())
            {
                IsDeleted = true;
            }
            // A null descriptor skips the removal, but the target is still notified below.
            var desc = BaseOwner.ClassInfo.GetDescriptorForReference(
                    this, BaseOwner);
            if (desc != null)
            {
                desc.RemoveReference(this);
                desc.FireUndefinedEvent();
            }
            NotifyReferenceDeleted();
        }

        protected internal void NotifyReferenceDeleted()
        {
            if (BaseTarget is IObjectReferedObserver observerElement)
            {
                observerElement.NotifyReferenceDeleted(BaseOwner);
            }
        }





        #endregion Protected Members

        #region Private Members

        #region IMayBeDeleted

        public bool IsTargetDeletionObserved
        {
            get
            {
                return Owner is ITargetDeletionObserver;
            }
        }

        public interface ITargetDeletionObserver
        {
            void OnTargetDeletion(IBaseDescriptor orDescriptor);
        }

        /// <summary>
        /// The owner receives the descriptor before Delete removes this reference from it, so the
        /// reference is still listed in the descriptor during OnTargetDeletion.
        /// </summary>
        internal virtual void TargetNotifyDeleted()
        {
            if(IsTargetDeletionObserved)
            {
                var desc = BaseOwner.ClassInfo.GetDescriptorForReference(
                        this, BaseOwner);
                if (desc != null)
                {
                    (Owner as ITargetDeletionObserver)!.OnTargetDeletion(
                        desc);
                }
            }
            Delete();
        }

        #endregion IMayBeDeleted

        #region IEntityID

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private readonly Guid orId;


        #endregion IEntityID

        #endregion Private Members

        public virtual ObjectReferenceState ReferenceState
        {
            get
            {
                switch(AccessKind)
                {
                    case ORTargetAccessErrorKind.NoError:
                        // Only NoError exposes the target; TARGET_NOT_AVAILABLE reports a message
                        // with no target, and any other kind yields the empty state.
                        return new ObjectReferenceState(statusMessageRepresentation: null, BaseTarget, AccessKind, decoratedPathProvider: null, identifier: OrId);
                    case ORTargetAccessErrorKind.TARGET_NOT_AVAILABLE:
                        return new ObjectReferenceState(EntityFoundationMessages.TargetNotAvailableMessage, target: null, AccessKind, decoratedPathProvider: null, identifier: OrId);
                    default:
                        return ObjectReferenceState.Empty;
                }
            }
        }



        public virtual T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {

            if (copyProtocol != null)
            {
                // Returning the recorded copy means a reference reached twice during one copy is
                // copied only once.
                if (copyProtocol.Contains(this))
                {
                    return (T)copyProtocol[this];
                }
            }
            // Three cases: a null or deleted target keeps the old target and access kind under the
            // new owner. A target already copied gets a reference to its copy. Otherwise the copy
            // keeps the original target and is marked TARGET_NEEDS_DEEP_COPY, to be resolved by
            // UpdateForDeepCopy.
            var newOR = target == null || target.IsDeleted ? CreateObjectReference(this, AccessKind, (BaseElement)newOwner) : copyProtocol != null && copyProtocol.Contains(target) ? CreateObjectReference((BaseElement)newOwner, (BaseElement)copyProtocol[target], newAccess: AccessKind) : CreateObjectReference(this, ORTargetAccessErrorKind.TARGET_NEEDS_DEEP_COPY, (BaseElement)newOwner);


            if (copyProtocol != null)
            {
                // Recording the copy lets later lookups in the same protocol reuse it.
                copyProtocol[this] = newOR;
            }
            return (T)(object)newOR;
        }

        /// <summary>
        /// Once the target has a copy in the protocol, this reference is replaced in its owner's
        /// descriptor by a new NoError reference to that copy, with a fresh id. The descriptor
        /// lookup is expected to succeed here.
        /// </summary>
        public virtual void UpdateForDeepCopy(DeepCopyProtocol protocol)
        {
            var baseTarget = target;
            if (baseTarget == null)
            {
                return;
            }

            if (protocol.Contains(baseTarget))
            {
                var newOR = CreateObjectReference(BaseOwner, (BaseElement)protocol[baseTarget], newAccess: ORTargetAccessErrorKind.NoError);
                BaseOwner!.ClassInfo!
                    .GetDescriptorForReference(this, BaseOwner)!
                    .ReplaceReference(this, newOR, true);
            }
        }

        /// <summary>
        /// Unknown keeps the old kind; for example, an old NoError reference copied with Unknown
        /// stays NoError. An empty id draws a new Guid. The target is told about the old
        /// reference's owner, even when newOwner is given.
        /// </summary>
        static internal ObjectReference CreateObjectReference(ObjectReference oldReference, ORTargetAccessErrorKind newAccess = ORTargetAccessErrorKind.Unknown, BaseElement? newOwner = null, Guid id = default(Guid))
        {
            // Unknown is the default here and means "keep the old access kind".
            var newOR = new ObjectReference(newOwner ?? oldReference.BaseOwner, (BaseElement)oldReference.BaseTarget, id == Guid.Empty ? Guid.NewGuid() :id , newAccess == ORTargetAccessErrorKind.Unknown ? oldReference.AccessKind : newAccess);
            BaseElement.AddToTargetDictionary(newOR);

            if(oldReference.BaseTarget is IObjectReferedObserver observerElement)
            {
                observerElement.NotifyReferenceCreated(oldReference.BaseOwner);
            }
            return newOR;
        }

        /// <summary>
        /// With the default empty id each call gets a new Guid, and the access kind defaults to
        /// NoError.
        /// </summary>
        static internal ObjectReference CreateObjectReference(BaseElement ownerElement, IBaseElement targetElement, ORTargetAccessErrorKind newAccess = ORTargetAccessErrorKind.NoError, Guid id = default(Guid))
        {
            var newOR = new ObjectReference(ownerElement, (BaseElement)targetElement, id == Guid.Empty ? Guid.NewGuid() : id, newAccess);
            BaseElement.AddToTargetDictionary(newOR);

            if (targetElement is IObjectReferedObserver observerElement)
            {
                observerElement.NotifyReferenceCreated(ownerElement);
            }
            return newOR;
        }
    }
}
