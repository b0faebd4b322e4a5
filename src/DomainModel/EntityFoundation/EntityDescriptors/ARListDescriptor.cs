namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;

  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
  using torneTec.ZalmeRa.DomainModel.Exceptions;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

  /// <summary>
  /// The descriptor for AUTOSAR references.
  /// </summary>
  /// <typeparam name="TListItemInterface">The generic type of the interface type the references point to.</typeparam>
  [DataContract]
  public class ARListDescriptor<TListItemInterface> : BaseListDescriptor<TListItemInterface, AutosarReference>, IARListDescriptor<TListItemInterface>, IInternalReferenceDescriptor<AutosarReference>, IInternalAutosarReferenceDescriptor
    where TListItemInterface : class, IReferrable
  {
    /// <summary>
    /// The delegate called when adding an element is checked.
    /// </summary>
    [TransientField]
    private Func<TListItemInterface, ElementCheckResult> checkAddDelegate;

    /// <summary>
    /// Initializes the new list descriptor instance.
    /// </summary>
    /// <param name="owner">The owner element the descriptor belongs to.</param>
    /// <param name="staticDescriptor">The reference descriptor static describing this descriptor.</param>
    /// <param name="isVisible">Flag wether the content of this descriptor is visible via the API.</param>
    /// <param name="minOccurrence">Minimum number of occurrences for the list contents.</param>
    /// <param name="maxOccurrence">Maximum number of occurrences for the list contents.</param>
    /// <param name="isOrdered">Flag wether the child elements are ordered by this descriptor.</param>
    /// <param name="neverResolve">Flag wether the target should never be resolved from the Id.</param>
    /// <param name="uriDef">Flag wether the descriptor creates references with URIs.</param>
    /// <param name="mixedContent">Delegate providing descriptor characteristics constant for all elements of this collection.</param>
    /// <param name="checkAdd">The method checking whether adding a list item is possible for a collection.</param>
    /// <param name="checkRemove">The method checking whether removing a list item is possible for a collection.</param>
    /// <param name="checkClear">The method checking whether clearing a collection is possible.</param>
    public void Initialize(BaseElement owner, IListDescriptorStatic staticDescriptor, bool isVisible = false, byte minOccurrence = 0, byte maxOccurrence = byte.MaxValue, bool isOrdered = false, bool neverResolve = false, bool uriDef = false, System.Func<IMixedContentDescriptor> mixedContent = null, Func<TListItemInterface, ElementCheckResult> checkAdd = null, Func<TListItemInterface, ElementCheckResult> checkRemove = null, Func<ElementCheckResult> checkClear = null)
    {
      if (this.IsInitialized)
      {
        return;
      }

      this.Initialize(owner, staticDescriptor, isVisible, minOccurrence, maxOccurrence, isOrdered, mixedContent, checkRemove, checkClear);
      this.checkAddDelegate = checkAdd;
      this.NeverResolve = neverResolve;
      this.UriDef = uriDef;
    }

    /// <summary>
    /// Exported XML element references are never owned.
    /// </summary>
    public override bool IsOwnedEntity
    {
      get { return false; }
    }

    /// <summary>
    /// The collection of AUTOSAR references for this collection.
    /// </summary>
    public IEnumerable<ObjectReferenceState> AUTOSARReferences
    {
      get { return this.GetList().Select((AutosarReference oRef) => oRef.ReferenceState); }
    }

    /// <summary>
    /// The types that can be instantiated via this descriptor.
    /// </summary>
    public override IEnumerable<ICreationDelegate> CreateableTypes
    {
      get { yield break; }
    }

    /// <summary>
    /// The destination types allowed for this descriptor's property.
    /// </summary>
    public IEnumerable<string> PossibleDests
    {
      get
      {
        UserTransactionManager.CheckRead();
        return AUTOSARMapper.GetORAttributeDests(this.Owner.GetType(), this.NotificationDescriptor.PropertyName);
      }
    }

    /// <summary>
    /// Gets the type of the OR target of the descriptor.
    /// </summary>
    Type IARListDescriptor.ORefType
    {
      get { return typeof(TListItemInterface); }
    }

    /// <summary>
    /// Gets a flag, wether an object is an <see cref="IARListDescriptor"/>. Needed instead of "obj is IARListDescriptor", because the latter is too slow for big models.
    /// </summary>
    public override bool IsARListDescriptor
    {
      get { return true; }
    }

    /// <summary>
    /// Gets or sets a flag wether the target should never be resolved from the Id.
    /// </summary>
    public bool NeverResolve { get; set; }

    /// <summary>
    /// Gets or sets a flag wether the descriptor creates references with URIs.
    /// </summary>
    public bool UriDef { get; set; }

    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">Item to add.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    void IARListDescriptor.Add(object item, uint? index, string blueprintValue)
    {
      this.Add((TListItemInterface)item, index, blueprintValue);
    }

    /// <summary>
    /// Checks whether adding an object to the collection is possible.
    /// </summary>
    /// <param name="item">Item to be added.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the check.</returns>
    ElementCheckResult IARListDescriptor.CheckAdd(object item, uint? index, string blueprintValue)
    {
      return this.CheckAdd((TListItemInterface)item, index, blueprintValue);
    }

    /// <summary>
    /// Tries to add an object to the collection.
    /// </summary>
    /// <param name="item">Item to add.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the addition.</returns>
    ElementCheckResult IARListDescriptor.TryAdd(object item, uint? index, string blueprintValue)
    {
      return this.TryAdd((TListItemInterface)item, index, blueprintValue);
    }

    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">Item to add.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    public void Add(TListItemInterface item, uint? index = null, string blueprintValue = null)
    {
      BaseElement.EvaluateResultForException(this.TryAdd(item, index, blueprintValue));
    }

    /// <summary>
    /// Tries to add an object to the collection.
    /// </summary>
    /// <param name="item">Item to add.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the addition.</returns>
    public ElementCheckResult TryAdd(TListItemInterface item, uint? index = null, string blueprintValue = null)
    {
      // The index and blueprint value are not passed to the check; only owner state, list size,
      // root and the add delegate are checked here, and the values are applied when the reference
      // is created below.
      ElementCheckResult addCheckResult = this.CheckAdd(item, null, null);
      if (!addCheckResult)
      {
        return addCheckResult;
      }

      // The reference is appended via AddToList and the notification is raised before the mixed
      // content is updated, so listeners see the new reference state before the mixed content
      // order is changed.
      AutosarReference oRef = this.CreateResolvedReference(this.Owner, item, index: index, blueprintValue: blueprintValue);
      this.AddToList(oRef);
      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Add, oRef.ReferenceState);

      if (this.IsMixedContent)
      {
        this.GetMixedContentDescriptor().AddContent(oRef, this.PropertyName);
      }

      return addCheckResult;
    }

    /// <summary>
    /// Adds a collection of items to the collection. Should be used for performance reasons when adding multiple items at the same time.
    /// </summary>
    /// <param name="items">Items to add.</param>
    public void Add(IEnumerable<TListItemInterface> items)
    {
      // Materializes the sequence once so it is enumerated only a single time for both the check
      // and the loop.
      IList<TListItemInterface> elements = items as IList<TListItemInterface> ?? items.ToList();

      // only check the first object, if the others can be added too.
      BaseElement.EvaluateResultForException(this.CheckAdd(elements.FirstOrDefault()));

      foreach (TListItemInterface item in elements)
      {
        AutosarReference oRef = this.CreateResolvedReference(this.Owner, item);
        this.AddToList(oRef);

        if (this.IsMixedContent)
        {
          this.GetMixedContentDescriptor().AddContent(oRef, this.PropertyName);
        }
      }

      // A single Reset notification replaces one Add per item; listeners must reread the whole
      // list.
      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
    }

    /// <summary>
    /// Checks whether adding an object to the collection is possible.
    /// </summary>
    /// <param name="item">Item to be added.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the check.</returns>
    public ElementCheckResult CheckAdd(TListItemInterface item, uint? index = null, string blueprintValue = null)
    {
      // Being inactive throws at once, while a read-only owner, a full list or a failed root check
      // is returned as a result the caller can evaluate.
      UserTransactionManager.CheckRead();
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      ElementCheckResult retVal = this.Owner.CheckIsWriteable();
      // Each step runs only while the result is still successful, so the first failure is kept and
      // later checks are skipped.
      retVal = !retVal ? retVal : retVal & ElementCheckResultHelper.IsMaxOccurenceReached(this.GetList(), this.MaxOccurrence);
      retVal = !retVal ? retVal : retVal & CheckIsRootAutosarSuitable(this.Owner, item);

      // The add delegate runs only after the built-in checks succeed and its result replaces the
      // combined result rather than being merged with it.
      if (retVal && this.checkAddDelegate != null)
      {
        retVal = this.checkAddDelegate(item);
      }

      return retVal;
    }

    /// <summary>
    /// Checks whether the target may be referenced from the owner with respect to their root AUTOSAR elements.
    /// </summary>
    /// <param name="owner">The owner element of the reference.</param>
    /// <param name="target">The target of the reference.</param>
    /// <returns>The result of the check.</returns>
    private static ElementCheckResult CheckIsRootAutosarSuitable(BaseElement owner, TListItemInterface target)
    {
      ElementCheckResult result = ElementCheckResult.Empty;
      // A null target, or an owner that is not an AUTOSAR object, passes this check unchanged.
      if (target == null)
      {
        return result;
      }

      IARObject arOwner = owner as IARObject;
      if (arOwner == null)
      {
        return result;
      }

      // Both the target and the owner are cast to IEntityInRootAutosar without a type test, so any
      // target or AR owner reaching this line must implement it or the cast throws.
      IAutosar targetRoot = ((IEntityInRootAutosar)target).RootAutosar;
      // A target is rejected only if its root is not marked as AUTOSAR and is a different root
      // instance than the owner's.
      if (!targetRoot.IsAUTOSAR && !object.ReferenceEquals(targetRoot, ((IEntityInRootAutosar)arOwner).RootAutosar))
      {
        return new ElementCheckResult(
          () => EntityFoundationMessages.TypeNotAllowedAsTargetMessage(targetRoot.GetType().ToString()),
          () => new TypeNotAllowedAsTargetException(targetRoot.GetType().ToString()));
      }

      return result;
    }

    /// <summary>
    /// Adds an element by an AUTOSAR path to the list.
    /// </summary>
    /// <param name="autosarPath">The AUTOSAR path to the element.</param>
    /// <param name="dest">The type of the element.</param>
    /// <param name="baseName">The name of the package, the element is contained in.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the adding.</returns>
    public Guid Add(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
    {
      BaseElement.EvaluateResultForException(this.TryAdd(autosarPath, dest, baseName, index, blueprintValue));
      // Returns the id of the last list entry, which is the new reference only if AddToList
      // appends at the end.
      return this.GetList().Last().OrId;
    }

    /// <summary>
    /// Checks whether adding an element by an AUTOSAR path to the list is possible.
    /// </summary>
    /// <param name="autosarPath">The AUTOSAR path to the element.</param>
    /// <param name="dest">The type of the element.</param>
    /// <param name="baseName">The name of the package, the element is contained in.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the check.</returns>
    public ElementCheckResult CheckAdd(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
    {
      UserTransactionManager.CheckRead();
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      ElementCheckResult retVal = this.Owner.CheckIsWriteable();
      retVal = !retVal ? retVal : retVal & ElementCheckResultHelper.IsMaxOccurenceReached(this.GetList(), this.MaxOccurrence);
      retVal = !retVal ? retVal : retVal & AutosarReference.CheckAUTOSARPath(autosarPath, dest, baseName);

      // The destination type must be one of those mapped for this owner type and property;
      // otherwise a wrong-destination result is returned even though the path itself was valid.
      // An empty list (no class of this part is a possible target) requires nothing.
      if (retVal && AUTOSARMapper.GetORAttributeDests(this.Owner.GetType(), this.PropertyName) is { Length: > 0 } dests && !dests.Contains(dest))
      {
        return new ElementCheckResult(
          () => EntityFoundationMessages.WrongDestinationForDescriptorMessage(dest, AUTOSARMapper.Dest(this.Owner.GetType()), this.PropertyName),
          () => new WrongDestinationForDescriptorException(dest, AUTOSARMapper.Dest(this.Owner.GetType()), this.PropertyName));
      }

      return retVal;
    }

    /// <summary>
    /// Prepares a given element for the silent sets (resetting of the deleted flag).
    /// </summary>
    /// <param name="value">The element to prepare.</param>
    /// <returns>The prepared element.</returns>
    protected override AutosarReference PrepareSilentSetElement(AutosarReference value)
    {
      if (value != null)
      {
        // A reference set silently is marked as not deleted before the base handling, so a
        // reference deleted earlier can be reused.
        value.IsDeleted = false;
      }

      return base.PrepareSilentSetElement(value);
    }

    /// <summary>
    /// Tries to add an element by an AUTOSAR path to the list.
    /// </summary>
    /// <param name="autosarPath">The AUTOSAR path to the element.</param>
    /// <param name="dest">The type of the element.</param>
    /// <param name="baseName">The name of the package, the element is contained in.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The result of the adding.</returns>
    public virtual ElementCheckResult TryAdd(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
    {
      // As with the resolved add, the index and blueprint value are not part of the check.
      ElementCheckResult addCheckResult = this.CheckAdd(autosarPath, dest, baseName);
      if (!addCheckResult)
      {
        return addCheckResult;
      }

      AutosarReference oRef = this.CreateUnresolvedReference(this.Owner, autosarPath, dest, baseName, index, blueprintValue);
      this.AddToList(oRef);
      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Add, oRef.ReferenceState);

      if (this.IsMixedContent)
      {
        this.MixedContentDescriptor.AddContent(oRef, this.PropertyName);
      }

      return addCheckResult;
    }

    /// <summary>
    /// Static methods used for creating a new AUTOSAR reference. This method was introduced to ease the usage of derived descriptors.
    /// </summary>
    /// <param name="owner">The owner element for the new reference.</param>
    /// <param name="autosarPath">The AUTOSAR path to the element.</param>
    /// <param name="dest">The type of the element.</param>
    /// <param name="baseName">The name of the package, the element is contained in.</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The new AUTOSAR reference.</returns>
    protected internal virtual AutosarReference CreateUnresolvedReference(BaseElement owner, string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
    {
      // The owner argument is not used here; the reference is always created for this descriptor's
      // owner. NeverResolve is passed on, and forceResolve is false.
      return AutosarReference.CreateAutosarReference(this.Owner, autosarPath, dest, baseName, index, blueprintValue, this.NeverResolve, forceResolve: false);
    }

    /// <summary>
    /// Static method used for creating a new AUTOSAR reference. This method was introduced to ease the usage of derived descriptors.
    /// </summary>
    /// <param name="owner">The owner element for the new reference.</param>
    /// <param name="target">The target of the reference.</param>
    /// <param name="dest">the destination type of the reference. If omitted, it is taken from the AUTOSAR mapping</param>
    /// <param name="index">Optional zero-based index on which the item is to be inserted.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>The new AUTOSAR reference.</returns>
    protected internal virtual AutosarReference CreateResolvedReference(BaseElement owner, IBaseElement target, string dest = null, uint? index = null, string blueprintValue = null)
    {
      return AutosarReference.CreateAutosarReference(owner, target, dest, index, blueprintValue);
    }

    /// <summary>
    /// Tries to remove an object from the collection.
    /// </summary>
    /// <param name="item">Item to remove.</param>
    /// <returns>The result of the removal.</returns>
    public override ElementCheckResult TryRemove(TListItemInterface item)
    {
      ElementCheckResult result = this.CheckRemove(item);
      if (!result)
      {
        return result;
      }

      // Only references with a resolved, accessible target are found for an item, so unresolved
      // path references cannot be removed this way.
      AutosarReference oRef = this.GetRelatedORef(item);
      if (oRef != null && this.RemoveFromList(oRef))
      {
        this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Remove, oRef.ReferenceState);

        if (this.IsMixedContent)
        {
          this.GetMixedContentDescriptor().RemoveContent(oRef, this.PropertyName);
        }

        // The reference is deleted only after it has left the list and the mixed content, and only
        // if removal really happened; a missing item still returns the successful check result.
        oRef.Delete();
      }

      return result;
    }

    /// <summary>
    /// Tries to remove a collection of objects from the collection. Should be used for performance reasons when removing multiple items at the same time.
    /// </summary>
    /// <param name="items">Items to remove.</param>
    public void Remove(IEnumerable<TListItemInterface> items)
    {
      IList<TListItemInterface> elements = items as IList<TListItemInterface> ?? items.ToList();

      // only check the first object, if the others can be removed too.
      BaseElement.EvaluateResultForException(this.CheckRemove(elements.FirstOrDefault()));

      // Items that have no resolved reference in this list are skipped. The removed references are
      // deleted after the notification, as in the single-item removal.
      IList<AutosarReference> toDelete = this.GetRelatedORefs(elements);
      foreach (AutosarReference oRef in toDelete)
      {
        this.RemoveFromList(oRef);

        if (this.IsMixedContent)
        {
          this.GetMixedContentDescriptor().RemoveContent(oRef, this.PropertyName);
        }
      }

      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);

      foreach (AutosarReference oRef in toDelete)
      {
        oRef.Delete();
      }
    }

    /// <summary>
    /// Tries to remove an object from the collection.
    /// </summary>
    /// <param name="state">Item to remove.</param>
    /// <returns>The result of the removal.</returns>
    public ElementCheckResult TryRemove(ObjectReferenceState state)
    {
      // This overload uses no remove delegate and checks only activity and write access, so it can
      // remove an unresolved reference that the item-based overload cannot reach.
      UserTransactionManager.CheckRead();
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      ElementCheckResult writeableResult = this.Owner.CheckIsWriteable();
      if (!writeableResult)
      {
        return writeableResult;
      }

      AutosarReference oRef = this.GetRelatedORef(state);
      if (oRef != null && this.RemoveFromList(oRef))
      {
        this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Remove, state);
        if (this.IsMixedContent)
        {
          this.MixedContentDescriptor.RemoveContent(oRef, this.PropertyName);
        }

        oRef.Delete();
      }

      // Returns success also when no reference with the given id was found.
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Gets the AUTOSAR reference for a given element.
    /// </summary>
    /// <param name="state">Element for which to search for the AUTOSAR reference.</param>
    /// <returns>The AUTOSAR reference for the element or null, if no reference could be found.</returns>
    private AutosarReference GetRelatedORef(ObjectReferenceState state)
    {
      UserTransactionManager.CheckRead();
      // The match is by reference id, so both resolved and unresolved references can be found.
      return this.GetList().FirstOrDefault((AutosarReference oRef) => oRef.OrId.Equals(state.OrId));
    }

    /// <summary>
    /// Gets the AUTOSAR reference for a given element.
    /// </summary>
    /// <param name="item">Element for which to search for the AUTOSAR reference.</param>
    /// <returns>The AUTOSAR reference for the element or null, if no reference could be found.</returns>
    private AutosarReference GetRelatedORef(TListItemInterface item)
    {
      UserTransactionManager.CheckRead();
      // The access kind is tested before Target so that Target is only read on references whose
      // target could be reached.
      return this.GetList().FirstOrDefault((AutosarReference oRef) => (oRef.AccessKind == ORTargetAccessErrorKind.NoError) && oRef.Target.Equals(item));
    }

    /// <summary>
    /// Gets the AUTOSAR references for a given collection of elements.
    /// </summary>
    /// <param name="items">Elements for which to search for the AUTOSAR references.</param>
    /// <returns>The AUTOSAR references for the elements.</returns>
    private IList<AutosarReference> GetRelatedORefs(IEnumerable<TListItemInterface> items)
    {
      UserTransactionManager.CheckRead();
      IList<TListItemInterface> elements = items as IList<TListItemInterface> ?? items.ToList();
      // Lookup uses Contains on the given list, so with n items and m references the cost grows as
      // n times m.
      return this.GetList().Where(oRef => (oRef.AccessKind == ORTargetAccessErrorKind.NoError) && elements.Contains(oRef.Target)).ToList();
    }

    /// <summary>
    /// Tries to clear the collection.
    /// </summary>
    /// <returns>The result of the clearing.</returns>
    public override ElementCheckResult TryClear()
    {
      ElementCheckResult clearCheckResult = this.CheckClear();
      if (!clearCheckResult)
      {
        return clearCheckResult;
      }

      // The references are copied before clearing because they are deleted only after the list is
      // empty and the listeners have been notified.
      List<AutosarReference> toDelete = this.GetList().ToList();
      // If ClearList reports no change, the successful check result is returned without notifying.
      if (!this.ClearList())
      {
        return clearCheckResult;
      }

      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
      if (this.IsMixedContent)
      {
        this.GetMixedContentDescriptor().ClearContent(this.PropertyName);
      }

      foreach (AutosarReference oRef in toDelete)
      {
        oRef.Delete();
      }

      return clearCheckResult;
    }

    /// <summary>
    /// Tries to move an object to another position in the collection.
    /// </summary>
    /// <param name="item">Item to move.</param>
    /// <param name="toIndex">The index of the position to move the object to.</param>
    /// <returns>The result of the operation.</returns>
    public override ElementCheckResult TryMove(TListItemInterface item, int toIndex)
    {
      UserTransactionManager.CheckRead();
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      ElementCheckResult writeableResult = this.Owner.CheckIsWriteable();
      if (!writeableResult)
      {
        return writeableResult;
      }

      // Moving is refused when the list is default-sorted, because the position would not be kept,
      // and for negative indexes. An index larger than the list is passed on to MoveInList
      // unchecked.
      if (this.IsDefaultSorting || toIndex < 0)
      {
        return new ElementCheckResult(
          () => EntityFoundationMessages.CannotPerformListOperationMessage(this.PropertyName, "Move", item.ToString()),
          () => new CannotPerformListOperationException(this.PropertyName, "Move", item.ToString()));
      }

      AutosarReference oRef = this.GetRelatedORef(item);
      if (oRef != null && this.MoveInList(oRef, toIndex))
      {
        this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
      }

      return writeableResult;
    }

    /// <summary>
    /// Tries to move an object to another position in the collection.
    /// </summary>
    /// <param name="state">Item to move.</param>
    /// <param name="toIndex">The index of the position to move the object to.</param>
    /// <returns>The result of the operation.</returns>
    public ElementCheckResult TryMove(ObjectReferenceState state, int toIndex)
    {
      // A state whose target resolves is moved through the item overload; only unresolved or
      // unreachable targets continue below.
      TListItemInterface item = state.GetTarget<TListItemInterface>();
      if (item != null)
      {
        return this.TryMove(item, toIndex);
      }

      UserTransactionManager.CheckRead();
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      ElementCheckResult writeableResult = this.Owner.CheckIsWriteable();
      if (!writeableResult)
      {
        return writeableResult;
      }

      if (this.IsDefaultSorting || toIndex < 0)
      {
        // The export information is read before the result is built, so the message can show the
        // path of a reference whose target cannot be reached.
        var info = state.ExportInformation;
        return new ElementCheckResult(
          () => EntityFoundationMessages.CannotPerformListOperationMessage(this.PropertyName, "Move", info.Path),
          () => new CannotPerformListOperationException(this.PropertyName, "Move", info.Path));
      }

      AutosarReference oRef = this.GetRelatedORef(state);
      if (oRef != null && this.MoveInList(oRef, toIndex))
      {
        this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
      }

      return writeableResult;
    }

    /// <summary>
    /// Moves an element from one collection to another.
    /// </summary>
    /// <param name="item">The item to move.</param>
    /// <param name="target">The target list to move the item to.</param>
    public virtual void MoveTo(TListItemInterface item, IListDescriptor<TListItemInterface> target)
    {
      // The target must be an ARListDescriptor of the same item type; any other descriptor makes
      // this cast throw.
      ARListDescriptor<TListItemInterface> targetDescriptor = (ARListDescriptor<TListItemInterface>)target;
      AutosarReference oldRef = this.GetRelatedORef(item);

      // no early out when the item is deleted!
      if (oldRef == null)
      {
        return;
      }

      BaseElement.EvaluateResultForException(this.CheckRemove(item));
      // The target is checked through CheckAddNewGeneric with null, not with the moved item, so
      // the item's root and the target's add delegate are not checked here.
      BaseElement.EvaluateResultForException(targetDescriptor.CheckAddNewGeneric(null));

      this.RemoveFromList(oldRef);
      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Remove, item);

      if (this.IsMixedContent)
      {
        this.GetMixedContentDescriptor().RemoveContent(oldRef, this.PropertyName);
      }

      // don't add if the old reference was already in the target list
      if (!targetDescriptor.GetList().Contains(oldRef) && !targetDescriptor.Contains(item))
      {
        // The new reference keeps the old destination type, index and blueprint value but belongs
        // to the target's owner. The old reference is not deleted.
        AutosarReference newRef = this.CreateResolvedReference(targetDescriptor.Owner, item, dest: oldRef.TypeDestination, index: oldRef.Index, blueprintValue: oldRef.BlueprintValue);

        targetDescriptor.AddToList(newRef);
        this.Owner.NotifyCollectionChanged(target, System.Collections.Specialized.NotifyCollectionChangedAction.Add, item);

        if (targetDescriptor.IsMixedContent)
        {
          // The target's mixed content gets the item itself, while this list's mixed content is
          // updated by reference.
          targetDescriptor.GetMixedContentDescriptor().AddContent(item, targetDescriptor.PropertyName);
        }
      }
    }

    /// <summary>
    /// Moves a collection of elements from one collection to another. Should be used for performance reasons when moving multiple items at the same time.
    /// </summary>
    /// <param name="items">The items to move.</param>
    /// <param name="target">The target list to move the items to.</param>
    public void MoveTo(IEnumerable<TListItemInterface> items, IListDescriptor<TListItemInterface> target)
    {
      ARListDescriptor<TListItemInterface> targetDescriptor = (ARListDescriptor<TListItemInterface>)target;
      IList<AutosarReference> oldRefs = this.GetRelatedORefs(items);

      // no early out when the item is deleted!
      if (oldRefs.Count == 0)
      {
        return;
      }

      // only check the first object, if the others can be removed too.
      BaseElement.EvaluateResultForException(this.CheckRemove((TListItemInterface)oldRefs.First().Target));
      BaseElement.EvaluateResultForException(targetDescriptor.CheckAddNewGeneric(null));

      foreach (AutosarReference oldRef in oldRefs)
      {
        TListItemInterface item = (TListItemInterface)oldRef.Target;

        this.RemoveFromList(oldRef);

        if (this.IsMixedContent)
        {
          this.GetMixedContentDescriptor().RemoveContent(oldRef, this.PropertyName);
        }

        // don't add if the old reference was already in the target list
        if (!targetDescriptor.GetList().Contains(oldRef))
        {
          AutosarReference newRef = this.CreateResolvedReference(targetDescriptor.Owner, item, dest: oldRef.TypeDestination, index: oldRef.Index, blueprintValue: oldRef.BlueprintValue);

          targetDescriptor.AddToList(newRef);

          if (targetDescriptor.IsMixedContent)
          {
            targetDescriptor.GetMixedContentDescriptor().AddContent(item, targetDescriptor.PropertyName);
          }
        }
      }

      // Both lists get a single Reset notification after the loop instead of one per item.
      this.Owner.NotifyCollectionChanged(this, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
      this.Owner.NotifyCollectionChanged(target, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
    }

    /// <summary>
    /// Checks whether an unresolved reference with the given AUTOSAR path is in the collection.
    /// </summary>
    /// <param name="autosarPath">The AUTOSAR path to the element.</param>
    /// <param name="dest">The type of the element.</param>
    /// <param name="baseName">The name of the package, the element is contained in.</param>
    /// <param name="index">Optional zero-based index of the item.</param>
    /// <param name="blueprintValue">Optional blueprint attribute.</param>
    /// <returns>True, if a matching unresolved reference exists, otherwise false.</returns>
    public bool Contains(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null)
    {
      // With no base package only the path, index and blueprint value are compared; with a package
      // the base package name must also match. In both cases only unresolved references are
      // considered.
      if (string.IsNullOrEmpty(baseName))
      {
        // without a base package we can only look for unresolved references => assume prefix
        return this.GetList().Any(item => item.AccessKind == ORTargetAccessErrorKind.Unresolved &&
        item.OriginalArReference.Equals(autosarPath) &&
        (!index.HasValue || item.Index.Equals(index.Value)) &&
        (blueprintValue == null || blueprintValue == item.BlueprintValue));
      }

      return this.GetList().Any(item => item.AccessKind == ORTargetAccessErrorKind.Unresolved &&
      ((autosarPath.Equals(item.OriginalArReference) && baseName.Equals(item.BasePackageName)) &&
      (!index.HasValue || item.Index.Equals(index.Value)) &&
      (blueprintValue == null || blueprintValue == item.BlueprintValue)));
    }

    /// <summary>
    /// Gets the number of elements in the collection.
    /// </summary>
    /// <returns>An integer value with the number of elements.</returns>
    public override int GetCount()
    {
      // Counts only references whose target could be reached, so unresolved references are in the
      // list but not in the count, and the count can be lower than the list length used for the
      // maximum size check.
      return this.GetList().Count(item => item.AccessKind == ORTargetAccessErrorKind.NoError);
    }

    /// <summary>
    /// Deletes the values for all references in this descriptor.
    /// </summary>
    internal override void DeleteValues()
    {
      IList<AutosarReference> oRefs = this.GetList();
      // A list that is missing or empty leaves nothing to delete.
      if (oRefs == null || oRefs.Count <= 0)
      {
        return;
      }

      // Copied before clearing so the references can still be deleted after the list is empty;
      // nothing is notified and mixed content is left untouched.
      List<AutosarReference> oRefList = oRefs.ToList();
      this.ClearList();

      foreach (AutosarReference oRef in oRefList)
      {
        oRef.Delete();
      }
    }

    /// <summary>
    /// Force the resolving of the targets of all AUTOSAR references of this collection.
    /// </summary>
    public void ForceResolve()
    {
      // The container is made sure to exist before the list is read.
      this.CreateContainerIfNecessary();
      // The list is iterated over a copy because resolving a target can replace references in this
      // list.
      foreach (var oRef in this.GetList().ToList())
      {
        AutosarReference.ResolveAUTOSARTarget(oRef, this, true);
      }
    }

    /// <summary>
    /// Collects all elements referenced by this descriptor.
    /// </summary>
    /// <returns>An enumerable list of the referenced elements.</returns>
    IEnumerable<ObjectReference> IInternalReferenceDescriptor.GetReferenceChildren()
    {
      return this.GetList().Where(item => item != null);
    }

    /// <summary>
    /// Checks whether the reference is in this descriptor.
    /// </summary>
    /// <param name="reference">The reference to check.</param>
    /// <returns>True, if the reference is in the descriptor, otherwise false.</returns>
    bool IInternalReferenceDescriptor<AutosarReference>.ContainsReference(AutosarReference reference)
    {
      // This compares reference objects, so unresolved references are found too.
      return this.GetList().Contains(reference);
    }

    /// <summary>
    /// Removes the given reference from the descriptor.
    /// </summary>
    /// <param name="reference">The reference to remove.</param>
    /// <returns>True, if removing was successfull, otherwise false.</returns>
    bool IInternalReferenceDescriptor<AutosarReference>.RemoveReference(AutosarReference reference)
    {
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      // No write check, remove delegate, notification or delete happens here; the caller owns
      // those steps.
      bool retVal = this.RemoveFromList(reference);

      if (retVal)
      {
        if (this.IsMixedContent)
        {
          this.MixedContentDescriptor.RemoveContent(reference, this.PropertyName);
        }
      }

      return retVal;
    }

    /// <summary>
    /// Replaces an existing reference with another.
    /// </summary>
    /// <param name="oldRef">The reference to be replaced.</param>
    /// <param name="newRef">The new reference to replace the old one.</param>
    /// <param name="doNotify">Flag wether a notification should be triggered or not.</param>
    /// <returns>True, if replacing was successfull, otherwise false.</returns>
    bool IInternalReferenceDescriptor<AutosarReference>.ReplaceReference(AutosarReference oldRef, AutosarReference newRef, bool doNotify)
    {
      BaseElement.EvaluateResultForException(this.Owner.CheckIsActive());

      AutosarReference newElement = newRef;
      // Finds the position of the old reference so the new one can take its place and keep the
      // list order.
      int index = this.GetList().IndexOf(oldRef);
      if (index == -1)
      {
        return false;
      }

      this.ReplaceInList(newElement, index);

      if (this.IsMixedContent)
      {
        this.MixedContentDescriptor.ReplaceContent(oldRef, newElement, this.PropertyName);
      }

      if (doNotify)
      {
        this.FireUndefinedEvent();
      }

      return true;
    }

    /// <summary>
    /// Checks whether the given element is already in the collection.
    /// </summary>
    /// <param name="element">The element to look for.</param>
    /// <returns>Flag wether the collection already contains the given element.</returns>
    public override bool Contains(TListItemInterface element)
    {
      // Compares only with resolved targets, using the default equality of the target.
      return this.GetList().Where(item => item.AccessKind == ORTargetAccessErrorKind.NoError).Select(item => item.Target).Contains(element);
    }

    /// <summary>
    /// Gets an enumerator for this descriptor.
    /// </summary>
    /// <returns>The enumerator.</returns>
    public override IEnumerator<TListItemInterface> GetEnumerator()
    {
      // Lists only references whose target could be reached, so enumeration can return fewer items
      // than the stored list holds.
      return this.GetList().Where(item => item.AccessKind == ORTargetAccessErrorKind.NoError).Select(item => item.Target).Cast<TListItemInterface>().GetEnumerator();
    }

    /// <summary>
    /// Gets the index of a given element in the collection.
    /// </summary>
    /// <param name="item">The element to retrieve the index for.</param>
    /// <returns>The index of the element or -1, if the element is not in the collection.</returns>
    public override int IndexOf(TListItemInterface item)
    {
      // The index counts only references whose target could be reached. Example: stored as
      // [resolved A, unresolved, resolved B], B gets index 1. An item not found gives
      // IndexOf(null), which is -1.
      List<AutosarReference> itemList = this.GetList().Where(element => element.AccessKind == ORTargetAccessErrorKind.NoError).ToList();

      return itemList.IndexOf(itemList.FirstOrDefault(element => element.Target.Equals(item)));
    }
  }
}
