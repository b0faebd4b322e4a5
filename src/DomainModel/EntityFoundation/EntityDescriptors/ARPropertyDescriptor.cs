namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    using AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using Core;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.Core;
    using FoundationAttributes;
    using InterfaceLayer.Exceptions;
    using Messages;
    using Exceptions;

    /// <summary>
    /// Descriptor for AUTOSAR references.
    /// </summary>
    /// <typeparam name="TPropertyInterface">Interface of referred AUTOSAR element.</typeparam>
    [DataContract]
    public class ARPropertyDescriptor<TPropertyInterface> : BasePropertyDescriptor<TPropertyInterface, AutosarReference>, IARPropertyDescriptor<TPropertyInterface>, IInternalReferenceDescriptor<AutosarReference>, IInternalAutosarReferenceDescriptor
        where TPropertyInterface : class, IReferrable
    {
        /// <summary>
        /// Delegate for additional setter access checks.
        /// </summary>
        [TransientField]
        private System.Func<TPropertyInterface, ElementCheckResult> checkSetDelegate;

        /// <summary>
        /// Initializes the descriptor object with information for control of access to the descriptor and dynamical evaluation of the properties .
        /// </summary>
        /// <param name="owner">Owner of this instance.</param>
        /// <param name="staticDescriptor">Static base descriptor for the property managed by this descriptor object.</param>
        /// <param name="isVisible">If <c>true</c> the property object is visible to name servers, default is <c>false</c>.</param>
        /// <param name="isMandatory">If <c>true</c> the property is mandatory (manually shortcut), default is <c>false</c>.</param>
        /// <param name="neverResolve">Sets the flag <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor{TPropertyInterface}.NeverResolve"/> indicating that the reference is never resolved during dynamical evaluation, default is <c>false</c>.</param>
        /// <param name="uriDef">Sets the flag indicating that URI's instead of UUID's are used as reference targets within project files, default is <c>false</c>.</param>
        /// <param name="checkGet">Check access delegate (can be <c>null</c> if only default behavior is wanted - see remarks).</param>
        /// <param name="checkSet">Delegate for additional setter access checks (can be <c>null</c> if only default behavior is wanted - see remarks).</param>
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic staticDescriptor, bool isVisible = false, bool isMandatory = false, bool neverResolve = false, bool uriDef = false, System.Func<ElementCheckResult> checkGet = null, System.Func<TPropertyInterface, ElementCheckResult> checkSet = null )
        {
            // Repeated initialization is ignored, so the first call's delegates and flags stay in
            // force.
            if (this.IsInitialized)
            {
                return;
            }

            // Base initialization runs first so the owner and static descriptor are set before the
            // reference-specific fields.
            this.Initialize(owner, staticDescriptor, isVisible, isMandatory, checkGet);

            this.checkSetDelegate = checkSet;
            this.NeverResolve = neverResolve;
            this.UriDef = uriDef;
        }

        /// <inheritdoc/>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // References own no elements, so no creatable types are offered.
                return new ICreationDelegate[0];
            }
        }

        /// <summary>
        /// Gets the possible dest values of the reference underlaying this descriptor.
        /// </summary>
        /// <value>
        /// Enumeration of possible dest values (is empty if the reference is ignored or is a vendor extension).
        /// </value>
        public IEnumerable<string> PossibleDests
        {
            get
            {
                // Read access check precedes the mapper lookup.
                UserTransactionManager.CheckRead();

                return AUTOSARMapper.GetORAttributeDests(this.Owner.GetType(), this.PropertyName);
            }
        }

        /// <inheritdoc />
        System.Type IARPropertyDescriptor.ORefType
        {
            get
            {
                return typeof(TPropertyInterface);
            }
        }

        /// <inheritdoc />
        public override TPropertyInterface Value
        {
            get
            {
                TPropertyInterface result;

                // Failed read checks yield null instead of throwing.
                return this.TryGet(out result) ? result : null;
            }
        }

        /// <inheritdoc/>
        public string OriginalAUTOSARPath
        {
            get
            {
                AutosarReference aRf = this.GetField();

                // Deleted references are treated like an empty field.
                return aRf != null && !aRf.IsDeleted ? aRf.OriginalArReference : null;
            }
        }

        /// <inheritdoc/>
        public TType ValueAs<TType>()
            where TType : class, IReferrable
        {
            // Null value passes and returns null; a non-null value of another type throws instead
            // of returning null.
            if (this.Value != null && !(this.Value is TType))
            {
                throw new System.InvalidCastException();
            }

            return this.Value as TType;
        }

        /// <inheritdoc/>
        public ObjectReferenceState AUTOSARReference
        {
            get
            {
                AutosarReference aRf = this.GetField();

                // Empty field or deleted reference reports Empty.
                return aRf != null && !aRf.IsDeleted ? aRf.ReferenceState : ObjectReferenceState.Empty;
            }
        }

        /// <inheritdoc/>
        public override bool IsARPropertyDescriptor
        {
            get
            {
                return true;
            }
        }

        /// <inheritdoc/>
        public override bool IsOwnedEntity
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the flag indicating that the reference is never resolved during dynamical evaluation.
        /// </summary>
        /// <value>
        /// Is <c>true</c> if the reference is never resolved during dynamical evaluation.
        /// </value>
        /// <remarks>
        /// If the reference is contaned within a project file created by an older ZalmeRa version or an element from another project file is assigned
        /// to the reference then resolving ambiguity may occur. In this case, the reference can be prevented from being resolved.
        /// </remarks>
        /// <seealso cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor{TPropertyInterface}.NeverResolve"/>
        public bool NeverResolve { get; set; }

        /// <summary>
        /// Gets or sets the flag indicating that URI's instead of UUID's are used as reference targets within project files.
        /// </summary>
        public bool UriDef { get; set; }

        /// <inheritdoc/>
        public void ForceResolve()
        {
            // Container must exist before resolving; resolution is forced even if NeverResolve is
            // set, via the true argument.
            this.CreateContainerIfNeccessary();
            AutosarReference.ResolveAUTOSARTarget(this.GetField(), this, true);
        }

        /// <summary>
        /// Prepares the silent setting of a referenced element.
        /// </summary>
        /// <param name="value">Value which to prepare.</param>
        /// <returns>Result of the preparation.</returns>
        protected override AutosarReference PrepareSilentSetElement(AutosarReference value)
        {
            // Null passes straight to the base.
            if (value != null)
            {
                //in this case the dummy is here still flagged as deleted from the construction of the entities for downstream consistency
                value.IsDeleted = false;
            }

            return base.PrepareSilentSetElement(value);
        }

        /// <inheritdoc/>
        public override ElementCheckResult TryGet(out TPropertyInterface value)
        {
            value = null;
            ElementCheckResult res = this.CheckGet();
            if (!res)
            {
                return res;
            }

            AutosarReference aRf = this.GetField();
            if (aRf != null)
            {
                // Target of a stored reference is cast directly; a reference whose access failed
                // never reaches here because CheckGet rejects it first.
                value = (TPropertyInterface)aRf.Target;
            }

            return res;
        }

        /// <inheritdoc/>
        public override ElementCheckResult CheckGet()
        {
            ElementCheckResult inheritedRes = base.CheckGet();

            if (!inheritedRes)
            {
                return inheritedRes;
            }

            ObjectReference oRef = this.GetField();
            // A stored reference whose target cannot be accessed makes reading fail with its state
            // message, even when the base checks passed.
            if (oRef != null && oRef.AccessKind != ORTargetAccessErrorKind.NoError)
            {
                // Both the message and the exception are built lazily, only when the result is
                // evaluated.
                return new ElementCheckResult(
                        () => { return oRef.ReferenceState.Message; },
                        () => { return new TargetNotAvailableException(); });
            }

            return inheritedRes;
        }

        /// <inheritdoc />
        public void Set(TPropertyInterface value, uint? index = null, string blueprintValue = null)
        {
            BaseElement.EvaluateResultForException(this.TrySet(value, index, blueprintValue));
        }

        /// <inheritdoc/>
        void IARPropertyDescriptor.Set(object value, uint? index, string blueprintValue)
        {
            //// here a conversion may be necessary
            this.Set((TPropertyInterface)value, index, blueprintValue);
        }

        /// <inheritdoc />
        public ElementCheckResult CheckSet(TPropertyInterface value, uint? index = null, string blueprintValue = null)
        {
            UserTransactionManager.CheckRead();
            // Inactive owner throws instead of returning a failed result, unlike the writeability
            // check below.
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());
            ElementCheckResult ctRes = this.Owner.CheckIsWriteable();

            ElementCheckResult result = ctRes;
            if (!result)
            {
                return result;
            }

            // Root suitability is combined only after writeability passed; the custom delegate
            // runs only when everything before it succeeded, and its result replaces the combined
            // one.
            result = result & this.CheckIsRootAutosarSuitable(value);
            if (result && this.checkSetDelegate != null)
            {
                result = this.checkSetDelegate(value);
            }

            return result;
        }

        /// <inheritdoc/>
        ElementCheckResult IARPropertyDescriptor.CheckSet(object value, uint? index, string blueprintValue)
        {
            return this.CheckSet((TPropertyInterface)value, index, blueprintValue); //// here a conversion may be necessary
        }

        /// <inheritdoc/>
        ElementCheckResult IARPropertyDescriptor.TrySet(object value, uint? index, string blueprintValue)
        {
            return this.TrySet((TPropertyInterface)value, index, blueprintValue); //// here a conversion may be necessary
        }

        /// <inheritdoc />
        public ElementCheckResult TrySet(TPropertyInterface value, uint? index = null, string blueprintValue = null)
        {
            ElementCheckResult res = this.CheckSet(value, index, blueprintValue);
            if (!res)
            {
                return res;
            }

            AutosarReference oldAUTOSARRef = this.GetField();
            // Unchanged target returns early with no new reference, no delete and no change
            // notification. A reference whose target access failed is never treated as unchanged,
            // so assigning the same element again rebuilds it.
            if ((oldAUTOSARRef != null && oldAUTOSARRef.AccessKind == ORTargetAccessErrorKind.NoError && oldAUTOSARRef.Target == value) || (oldAUTOSARRef == null && null == value))
            {
                //// store the same referenced element again -> nothing to do
                return res;
            }

            AutosarReference aRf = null;

            if (value != null)
            {
                aRf = this.CreateResolvedReference(this.Owner, (IBaseElement)value, null, index, blueprintValue);
            }

            // The new reference is stored before the old one is deleted, so the field never holds
            // a deleted reference in between. Clearing stores null here.
            this.SetField(aRf);

            // Null when the field was empty before; deleting the replaced reference happens only
            // after the swap.
            oldAUTOSARRef?.Delete();

            // finally notify the change
            this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);

            return res;
        }

        /// <inheritdoc/>
        public void Set(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
        {
            BaseElement.EvaluateResultForException(this.TrySet(autosarPath, dest, baseName, index, blueprintValue));
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSet(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
        {
            UserTransactionManager.CheckRead();
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());
            
            ElementCheckResult ctRes = this.Owner.CheckIsWriteable();
            if (!ctRes)
            {
                return ctRes;
            }

            ElementCheckResult result = AutosarReference.CheckAUTOSARPath(autosarPath, dest, baseName);

            // Dest must be one of the dests the mapper lists for this owner type and property; a
            // path that is otherwise valid is still rejected with a wrong-destination result. An
            // empty list (no class of this part is a possible target) requires nothing.
            if (result && AUTOSARMapper.GetORAttributeDests(this.Owner.GetType(), this.PropertyName) is { Length: > 0 } dests && !System.Linq.Enumerable.Contains(dests, dest))
            {
                return new ElementCheckResult(
                        () => { return EntityFoundationMessages.WrongDestinationForDescriptorMessage(dest, AUTOSARMapper.Dest(this.Owner.GetType()), this.PropertyName); },
                        () => { return new WrongDestinationForDescriptorException(dest, AUTOSARMapper.Dest(this.Owner.GetType()), this.PropertyName); });
            }

            return result;
        }

        /// <summary>
        /// Performs a check if root AUTOSAR packages are suitable.
        /// </summary>
        /// <param name="target">Referenced element.</param>
        /// <returns>Result of check.</returns>
        private ElementCheckResult CheckIsRootAutosarSuitable(TPropertyInterface target)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // Null target, as used by clearing, is always accepted.
            if (target == null)
            {
                return result;
            }

            // Owners that are not IARObject skip the root check and get the empty result.
            var owner = this.Owner as IARObject;
            if (owner != null)
            {
                // Cast assumes every referrable target passed in also implements IARObject.
                return ARObject.AreAutosarRootsSuitable(owner, (IARObject)target);
            }

            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult TrySet(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
        {
            ElementCheckResult res = this.CheckSet(autosarPath, dest, baseName, index, blueprintValue);
            if (!res)
            {
                return res;
            }

            AutosarReference oldAUTOSARRef = this.GetField();

            // Path assignment always creates a new unresolved reference, even for the same path
            // and dest, unlike the element overload which skips an unchanged target.
            AutosarReference aRf = this.CreateUnresolvedReference(
                this.Owner, autosarPath, dest, baseName, index, blueprintValue, null);
            this.SetField(aRf);

            oldAUTOSARRef?.Delete();

            // finally notify the change
            this.Owner.NotifyPropertyChanged(this.PropertyName, this, true);

            return res;
        }

        /// <summary>
        /// Creates an AUTOSAR reference which is only resolved later by the dynamical evaluation as good ar possible.
        /// </summary>
        /// <param name="owner">Owner of the we reference to create.</param>
        /// <param name="autosarPath">PhysicalAUTOSARPath to the AUTOSAR element.</param>
        /// <param name="dest">Dest attribute value of the AR:REF.</param>
        /// <param name="baseName">BaseName attribute value of the AR:REF (can be <c>null</c> if output dest is not RTEEvent).</param>
        /// <param name="index">Index attribute value of the AR:REF (can be <c>null</c>) .</param>
        /// <param name="blueprintValue">BlueprintValue attribute value of the AR:REF (can be <c>null</c>).</param>
        /// <param name="autosarProjectFiles">Optional AUTOSAR project files for resolving a reference with null dest (can be null).</param>
        /// <returns>The created AUTOSAR reference. May be <c>null</c> if AUTOSAR reference handling is disabled.</returns>
        protected internal virtual AutosarReference CreateUnresolvedReference(BaseElement owner, string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null, IEnumerable<IAutosarProjectFile> autosarProjectFiles = null)
        {
            // Uses this.Owner rather than the owner parameter, and ignores the project files
            // argument; the NeverResolve flag is passed on so the reference keeps that setting.
            return AutosarReference.CreateAutosarReference(this.Owner, autosarPath, dest, baseName, index, blueprintValue, this.NeverResolve, false, default);
        }

        /// <summary>
        /// Creates an AUTOSAR reference which is already resolved.
        /// </summary>
        /// <param name="owner">Owner of the we reference to create.</param>
        /// <param name="target">Target of the AUTOSAR reference.</param>
        /// <param name="dest">Dest attribute value of the AR:REF (can be <c>null</c>).</param>
        /// <param name="index">Index attribute value of the AR:REF (can be <c>null</c>).</param>
        /// <param name="blueprintValue">BlueprintValue attribute value of the AR:REF (can be <c>null</c>).</param>
        /// <param name="autosarProjectFiles">Optional AUTOSAR project files for resolving a reference with null dest (can be <c>null</c>) .</param>
        /// <returns>The created AUTOSAR reference. May be <c>null</c> if AUTOSAR reference handling is disabled.</returns>
        protected internal virtual AutosarReference CreateResolvedReference(BaseElement owner, IBaseElement target, string dest = null, uint? index = null, string blueprintValue = null, IEnumerable<IAutosarProjectFile> autosarProjectFiles = null)
        {
            // The project files argument is not passed on.
            return AutosarReference.CreateAutosarReference(owner, target, dest, index, blueprintValue);
        }

        /// <inheritdoc />
        public override ElementCheckResult CheckClear()
        {
            // Clearing is setting null, so it goes through the same checks and notification as an
            // ordinary set.
            return this.CheckSet(default(TPropertyInterface), null);
        }

        /// <inheritdoc />
        public override ElementCheckResult TryClear()
        {
            return this.TrySet(default(TPropertyInterface), null);
        }

        /// <inheritdoc />
        internal override void DeleteValues()
        {
            BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());
            AutosarReference oldAUTOSARRef = this.GetField();
            // Field is cleared before the old reference is deleted; unlike TrySet, no change
            // notification is raised.
            this.SetField(null);

            if (oldAUTOSARRef == null)
            {
                return;
            }

            oldAUTOSARRef.Delete();
        }

        /// <inheritdoc/>
        protected override void DeleteOldValue(AutosarReference oldValue)
        {
            // if integrated mode is used the source will be deleted already so we cannot run into this situation
            if (oldValue != null && !oldValue.IsDeleted)
            {
                oldValue.Delete();
            }
        }

        #region Implementation of IInternalReferenceDescriptor

        /// <summary>
        /// Gets all reference children.
        /// </summary>
        /// <value>
        /// The reference children.
        /// </value>
        IEnumerable<ObjectReference> IInternalReferenceDescriptor.GetReferenceChildren()
        {
            // Yields at most one reference, none when the field is empty.
            if (this.GetField() != null)
            {
                yield return this.GetField();
            }
        }

        /// <summary>
        /// Determines whether the specified line contains the specified reference.
        /// </summary>
        /// <param name="oref">The reference to look for.</param>
        /// <returns>
        /// <c>true</c> if the specified line contains the specified reference; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Reference may not be null.</exception>
        bool IInternalReferenceDescriptor<AutosarReference>.ContainsReference(AutosarReference oref)
        {
            if (oref == null)
            {
                throw new System.ArgumentNullException(nameof(oref));
            }

            // Compares by reference identity.
            return this.GetField() == oref;
        }

        /// <summary>
        /// Removes the specified reference.
        /// </summary>
        /// <param name="oref">The reference.</param>
        /// <returns>
        /// true, if reference could be removed, false otherwise.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Reference may not be null.</exception>
        bool IInternalReferenceDescriptor<AutosarReference>.RemoveReference(AutosarReference oref)
        {
            if (oref == null)
            {
                throw new System.ArgumentNullException(nameof(oref));
            }

            // Only the stored reference can be removed; removal does not delete it and raises no
            // notification.
            if (this.GetField() != oref)
            {
                return false;
            }

            this.SetField(null);

            return true;
        }

        /// <summary>
        /// Replaces an old reference by a new one.
        /// </summary>
        /// <param name="oldRef">The old reference.</param>
        /// <param name="newRef">The new reference.</param>
        /// <param name="doNotify">If notification shall be fired.</param>
        /// <returns>True, if reference could be replaced, false otherwise.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Old or new reference can be null.
        /// </exception>
        bool IInternalReferenceDescriptor<AutosarReference>.ReplaceReference(AutosarReference oldRef, AutosarReference newRef, bool doNotify)
        {
            if (oldRef == null)
            {
                throw new System.ArgumentNullException(nameof(oldRef));
            }

            if (newRef == null)
            {
                throw new System.ArgumentNullException(nameof(newRef));
            }

            if (this.GetField() != oldRef)
            {
                return false;
            }

            // Old reference is neither deleted nor notified about here; the caller decides via
            // doNotify.
            this.SetField(newRef);

            if (doNotify)
            {
                this.FireUndefinedEvent();
            }

            return true;
        }

        #endregion

        #region Implementation of IInternalAutosarReferenceDescriptor

        /// <inheritdoc/>
        public ORTargetAccessErrorKind AccessKind
        {
            get
            {
                AutosarReference oRef = this.GetField();

                // Empty field or deleted reference reports Unknown rather than NoError.
                return oRef != null && !oRef.IsDeleted ? oRef.AccessKind : ORTargetAccessErrorKind.Unknown;
            }
        }

        #endregion
    }
}
