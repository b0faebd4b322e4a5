using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A descriptor whose values take part in dialogs (transactions).
    /// </summary>
    public interface ITransactionDescriptor
    {
        /// <summary>Takes over the values written in the dialog.</summary>
        void CommitDialog(IDialogContainer dc);

        /// <summary>Drops the values written in the dialog.</summary>
        void RollbackDialog(IDialogContainer dc);

        /// <summary>Closes the event handlers added while the dialog was open.</summary>
        void RemoveEvents(IDialogContainer dc);
    }

    /// <summary>
    /// Common part of all descriptors.
    /// </summary>
    public interface IBaseDescriptor
    {
        /// <summary>Name of the property.</summary>
        string PropertyName { get; }

        /// <summary>Name of the backing field.</summary>
        string FieldName { get; }

        /// <summary>Display name of the property.</summary>
        string GetGuiPropertyName { get; }

        /// <summary>Description of the property (from the mapping).</summary>
        string Description { get; }

        /// <summary>Whether the property is shown.</summary>
        bool IsVisible { get; }

        /// <summary>Whether Initialize has run.</summary>
        bool IsInitialized { get; }

        /// <summary>The static descriptor used for class-level notifications.</summary>
        IBaseDescriptorStatic NotificationDescriptor { get; }

        /// <summary>The element that owns this descriptor.</summary>
        IBaseElement OwningElement { get; }

        /// <summary>Whether the values are owned (children) of the element.</summary>
        bool IsOwnedEntity { get; }

        /// <summary />
        bool IsPrimitiveDescriptor { get; }

        /// <summary />
        bool IsPrimitiveListDescriptor { get; }

        /// <summary />
        bool IsCreateableListDescriptor { get; }

        /// <summary />
        bool IsCreateablePropertyDescriptor { get; }

        /// <summary />
        bool IsListDescriptor { get; }

        /// <summary />
        bool IsORListDescriptor { get; }

        /// <summary />
        bool IsORPropertyDescriptor { get; }

        /// <summary />
        bool IsARListDescriptor { get; }

        /// <summary />
        bool IsARPropertyDescriptor { get; }

        /// <summary />
        bool IsPropertyDescriptor { get; }

        /// <summary />
        bool IsMixedContentDescriptor { get; }

        /// <summary />
        bool IsMixedStringContentDescriptor { get; }

        /// <summary />
        bool IsCalculatedDescriptor { get; }

        /// <summary />
        bool IsReadOnlyDescriptor { get; }

        /// <summary />
        bool IsMixedContent { get; }
    }

    /// <summary>Static (class-level) descriptor.</summary>
    public interface IBaseDescriptorStatic
    {
        /// <summary>Name of the property.</summary>
        string PropertyName { get; }
    }

    /// <summary>Static descriptor of a primitive property.</summary>
    public interface IPrimitiveDescriptorStatic : IBaseDescriptorStatic, INotifyPropertyChanged { }

    /// <summary>Static descriptor of an element or reference property.</summary>
    public interface IPropertyDescriptorStatic : IBaseDescriptorStatic, INotifyPropertyChanged { }

    /// <summary>Static descriptor of a read-only property.</summary>
    public interface IReadOnlyPropertyDescriptorStatic : IBaseDescriptorStatic, INotifyPropertyChanged { }

    /// <summary>Static descriptor of a list.</summary>
    public interface IListDescriptorStatic : IBaseDescriptorStatic, INotifyCollectionChanged { }

    /// <summary>Static descriptor of a primitive list.</summary>
    public interface IPrimitiveListDescriptorStatic : IBaseDescriptorStatic, INotifyCollectionChanged { }

    /// <summary>Static descriptor of a read-only list.</summary>
    public interface IReadOnlyListDescriptorStatic : IBaseDescriptorStatic, INotifyCollectionChanged { }

    /// <summary>Static descriptor of a mixed content (a list of contents).</summary>
    public interface IMixedContentDescriptorStatic : IListDescriptorStatic { }

    /// <summary>Marks descriptors whose changes are not tracked as model changes.</summary>
    public interface IDiscreetDescriptor { }

    /// <summary>A primitive property (string, number, enum ...).</summary>
    public interface IPrimitiveDescriptor : IBaseDescriptor, INotifyPropertyChanged, ITransactionDescriptor
    {
        /// <summary>Type of the value.</summary>
        Type ValueType { get; }

        /// <summary>Whether the property must be set.</summary>
        bool IsMandatory { get; }

        /// <summary>Returns the value.</summary>
        object GetValue();

        /// <summary>Sets the value, throws when the checks fail.</summary>
        void Set(object value);

        /// <summary>Sets the value when the checks pass.</summary>
        ElementCheckResult TrySet(object value);

        /// <summary>Checks whether the value may be set.</summary>
        ElementCheckResult CheckSet(object value);
    }

    /// <summary>A primitive property of type <typeparamref name="T"/>.</summary>
    public interface IPrimitiveDescriptor<T> : IPrimitiveDescriptor
    {
        /// <summary>The value.</summary>
        T Value { get; }

        /// <summary>Sets the value, throws when the checks fail.</summary>
        void Set(T value);

        /// <summary>Sets the value when the checks pass.</summary>
        ElementCheckResult TrySet(T value);

        /// <summary>Checks whether the value may be set.</summary>
        ElementCheckResult CheckSet(T value);
    }

    /// <summary>A property holding an element or a reference.</summary>
    public interface IPropertyDescriptor : IBaseDescriptor, INotifyPropertyChanged, ITransactionDescriptor
    {
        /// <summary>The value.</summary>
        object GetValue { get; }

        /// <summary>Whether the property must be set.</summary>
        bool IsMandatory { get; }

        /// <summary>The types that can be created for the property.</summary>
        IEnumerable<ICreationDelegate> CreateableTypes { get; }

        /// <summary>Gets the value when the checks pass.</summary>
        ElementCheckResult TryGet(out object value);

        /// <summary>Checks whether the value may be read.</summary>
        ElementCheckResult CheckGet();

        /// <summary>Checks whether the value may be cleared.</summary>
        ElementCheckResult CheckClear();

        /// <summary>Clears the value when the checks pass.</summary>
        ElementCheckResult TryClear();

        /// <summary>Clears the value, throws when the checks fail.</summary>
        void Clear();
    }

    /// <summary>A property holding an element or a reference of type <typeparamref name="T"/>.</summary>
    public interface IPropertyDescriptor<T> : IPropertyDescriptor
    {
        /// <summary>The value.</summary>
        T Value { get; }

        /// <summary>Gets the value when the checks pass.</summary>
        ElementCheckResult TryGet(out T value);
    }

    /// <summary>A property holding an owned element that can be created.</summary>
    public interface ICreateablePropertyDescriptor : IPropertyDescriptor
    {
        /// <summary>Creates and sets a new element.</summary>
        object SetNew();

        /// <summary>Creates and sets a new element when the checks pass.</summary>
        ElementCheckResult TrySetNew(out object element);

        /// <summary>Checks whether a new element may be created.</summary>
        ElementCheckResult CheckSetNew();
    }

    /// <summary>A property holding an owned element of type <typeparamref name="T"/> that can be created.</summary>
    public interface ICreateablePropertyDescriptor<T> : IPropertyDescriptor<T>, ICreateablePropertyDescriptor
    {
        /// <summary>Creates and sets a new element.</summary>
        T SetNew(bool configure = false);

        /// <summary>Creates and sets a new element when the checks pass.</summary>
        ElementCheckResult TrySetNew(out T value, bool configure = false);

    }

    /// <summary>A property holding an object reference.</summary>
    public interface IORPropertyDescriptor : IPropertyDescriptor
    {
        /// <summary>Type of the referenced element.</summary>
        Type ORefType { get; }

        /// <summary>The possible DEST values.</summary>
        IEnumerable<string> PossibleDests { get; }

        /// <summary>State of the reference.</summary>
        ObjectReferenceState AUTOSARReference { get; }

        /// <summary>Sets the target, throws when the checks fail.</summary>
        void Set(object value);

        /// <summary>Sets the target when the checks pass.</summary>
        ElementCheckResult TrySet(object value);

        /// <summary>Checks whether the target may be set.</summary>
        ElementCheckResult CheckSet(object value);
    }

    /// <summary>A property holding an object reference to a <typeparamref name="T"/>.</summary>
    public interface IORPropertyDescriptor<T> : IPropertyDescriptor<T>, IORPropertyDescriptor
    {
        /// <summary>Sets the target, throws when the checks fail.</summary>
        void Set(T value);

        /// <summary>Sets the target when the checks pass.</summary>
        ElementCheckResult TrySet(T value);

        /// <summary>Checks whether the target may be set.</summary>
        ElementCheckResult CheckSet(T value);
    }

    /// <summary>A property holding an AUTOSAR (path) reference.</summary>
    public interface IARPropertyDescriptor : IPropertyDescriptor
    {
        /// <summary>Type of the referenced element.</summary>
        Type ORefType { get; }

        /// <summary>The possible DEST values.</summary>
        IEnumerable<string> PossibleDests { get; }

        /// <summary>State of the reference.</summary>
        ObjectReferenceState AUTOSARReference { get; }

        /// <summary>The path as it was set or read.</summary>
        string OriginalAUTOSARPath { get; }

        /// <summary>Resolution state of the reference.</summary>
        ORTargetAccessErrorKind AccessKind { get; }

        /// <summary>Whether the reference is never resolved.</summary>
        bool NeverResolve { get; set; }

        /// <summary>Resolves the reference now.</summary>
        void ForceResolve();

        /// <summary>Sets the target, throws when the checks fail.</summary>
        void Set(object value, uint? index, string blueprintValue);

        /// <summary>Sets the target when the checks pass.</summary>
        ElementCheckResult TrySet(object value, uint? index, string blueprintValue);

        /// <summary>Checks whether the target may be set.</summary>
        ElementCheckResult CheckSet(object value, uint? index, string blueprintValue);

        /// <summary>Sets the reference by path, throws when the checks fail.</summary>
        void Set(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);

        /// <summary>Sets the reference by path when the checks pass.</summary>
        ElementCheckResult TrySet(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);

        /// <summary>Checks whether the reference may be set by path.</summary>
        ElementCheckResult CheckSet(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);
    }

    /// <summary>A property holding an AUTOSAR (path) reference to a <typeparamref name="T"/>.</summary>
    public interface IARPropertyDescriptor<T> : IPropertyDescriptor<T>, IARPropertyDescriptor
    {
        /// <summary>Sets the target, throws when the checks fail.</summary>
        void Set(T value, uint? index = null, string blueprintValue = null);

        /// <summary>Sets the target when the checks pass.</summary>
        ElementCheckResult TrySet(T value, uint? index = null, string blueprintValue = null);

        /// <summary>Checks whether the target may be set.</summary>
        ElementCheckResult CheckSet(T value, uint? index = null, string blueprintValue = null);
    }

    /// <summary>An AUTOSAR reference descriptor whose references can be split over project files.</summary>
    public interface IARSplittableDescriptor : IBaseDescriptor
    {
        /// <summary>The references with their project files.</summary>
        IEnumerable<SplittableObjectReferenceState> SplittableAutosarReferences { get; }

        /// <summary>The owner as split carrier.</summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>Moves a reference from one project file to another.</summary>
        void MoveToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary />
        ElementCheckResult CheckMoveToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>Moves a reference to the given project file only.</summary>
        void MoveToThisAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target);

        /// <summary />
        ElementCheckResult CheckMoveToThisAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target);

        /// <summary>Adds a split of a reference to a project file.</summary>
        void AddSplitToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target);

        /// <summary />
        ElementCheckResult CheckAddSplitToAutosarProjectFile(SplittableObjectReferenceState refState, IAutosarProjectFile target);

        /// <summary />
        bool BareInternalCheckIntegrity();

        /// <summary />
        void BareInternalMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target, bool pureUnsplit);

        /// <summary />
        void BareInternalAddToAutosarProjectFile(IAutosarProjectFile target, Guid excludeRef);

        /// <summary />
        void BareInternalFireUndefinedChange();

        /// <summary />
        SplittableObjectReferenceState BareInternalGetBySplitKey(string key);

        /// <summary />
        void BareInternalUpdateAndAddSplit(SplittableObjectReferenceState state, string autosarPath, string dest, string baseName, uint? index, string blueprintValue, IAutosarProjectFile autosarProjectFile);

        /// <summary />
        void BareInternalDeleteIfOnlyIn(IAutosarProjectFile autosarProjectFile);
    }

    /// <summary>A splittable AUTOSAR reference property.</summary>
    public interface IARSplittablePropertyDescriptor : IARPropertyDescriptor, IARSplittableDescriptor { }

    /// <summary>A splittable AUTOSAR reference property to a <typeparamref name="T"/>.</summary>
    public interface IARSplittablePropertyDescriptor<T> : IARPropertyDescriptor<T>, IARSplittablePropertyDescriptor { }

    /// <summary>A read-only (computed) property.</summary>
    public interface IReadOnlyPropertyDescriptor : IBaseDescriptor, INotifyPropertyChanged, ITransactionDescriptor
    {
        /// <summary>The value.</summary>
        object Value { get; }

        /// <summary>Type of the value.</summary>
        Type ValueType { get; }
    }

    /// <summary>A read-only (computed) property of type <typeparamref name="T"/>.</summary>
    public interface IReadOnlyPropertyDescriptor<T> : IReadOnlyPropertyDescriptor
    {
        /// <summary>The value.</summary>
        new T Value { get; }
    }

    /// <summary>A list.</summary>
    public interface IListDescriptor : IBaseDescriptor, IEnumerable, INotifyCollectionChanged, ITransactionDescriptor
    {
        /// <summary>Number of items.</summary>
        int Count { get; }

        /// <summary>Minimum number of items.</summary>
        byte MinOccurrence { get; }

        /// <summary>Maximum number of items.</summary>
        byte MaxOccurrence { get; }

        /// <summary>Whether the order of the items is significant.</summary>
        bool IsOrdered { get; }

        /// <summary>Whether the items are sorted by default.</summary>
        bool IsDefaultSorting { get; set; }

        /// <summary>The types that can be created for the list.</summary>
        IEnumerable<ICreationDelegate> CreateableTypes { get; }

        /// <summary />
        bool Contains(object item);

        /// <summary />
        int IndexOf(object item);

        /// <summary>Removes the item, throws when the checks fail.</summary>
        bool Remove(object item);

        /// <summary>Removes the item when the checks pass.</summary>
        ElementCheckResult TryRemove(object item);

        /// <summary>Checks whether the item may be removed.</summary>
        ElementCheckResult CheckRemove(object item);

        /// <summary>Moves the item when the checks pass.</summary>
        ElementCheckResult TryMove(object item, int toIndex);

        /// <summary>Removes all items, throws when the checks fail.</summary>
        void Clear();

        /// <summary>Removes all items when the checks pass.</summary>
        ElementCheckResult TryClear();

        /// <summary>Checks whether the list may be cleared.</summary>
        ElementCheckResult CheckClear();
    }

    /// <summary>A list of <typeparamref name="T"/>.</summary>
    public interface IListDescriptor<T> : IListDescriptor, IEnumerable<T>
    {
        /// <summary />
        bool Contains(T item);

        /// <summary />
        int IndexOf(T item);

        /// <summary>Removes the item, throws when the checks fail.</summary>
        bool Remove(T item);

        /// <summary>Removes the item when the checks pass.</summary>
        ElementCheckResult TryRemove(T item);

        /// <summary>Checks whether the item may be removed.</summary>
        ElementCheckResult CheckRemove(T item);

        /// <summary>Moves the item when the checks pass.</summary>
        ElementCheckResult TryMove(T item, int toIndex);
    }

    /// <summary>A list of primitive values.</summary>
    public interface IPrimitiveListDescriptor : IListDescriptor
    {
        /// <summary>Type of the values.</summary>
        Type ValueType { get; }

        /// <summary>Adds the value, throws when the checks fail.</summary>
        void Add(object item);

        /// <summary>Adds the value when the checks pass.</summary>
        ElementCheckResult TryAdd(object item);

        /// <summary>Checks whether the value may be added.</summary>
        ElementCheckResult CheckAdd(object item);
    }

    /// <summary>A list of primitive values of type <typeparamref name="T"/>.</summary>
    public interface IPrimitiveListDescriptor<T> : IListDescriptor<T>, IPrimitiveListDescriptor
    {
        /// <summary>Adds the value, throws when the checks fail.</summary>
        void Add(T item);

        /// <summary>Adds the value when the checks pass.</summary>
        ElementCheckResult TryAdd(T item);

        /// <summary>Checks whether the value may be added.</summary>
        ElementCheckResult CheckAdd(T item);
    }

    /// <summary>A list of owned elements that can be created.</summary>
    public interface ICreateableListDescriptor : IListDescriptor
    {
        /// <summary>Creates and adds a new element.</summary>
        object AddNew();

        /// <summary>Creates and adds a new element when the checks pass.</summary>
        ElementCheckResult TryAddNew(out object item);

        /// <summary>Checks whether a new element may be added.</summary>
        ElementCheckResult CheckAddNew();
    }

    /// <summary>A list of owned elements of type <typeparamref name="T"/> that can be created.</summary>
    public interface ICreateableListDescriptor<T> : IListDescriptor<T>, ICreateableListDescriptor
    {
        /// <summary>Creates and adds a new element.</summary>
        T AddNew(bool configure = false);

        /// <summary>Creates and adds a new element when the checks pass.</summary>
        ElementCheckResult TryAddNew(out T item, bool configure = false);
    }

    /// <summary>A list of object references.</summary>
    public interface IORListDescriptor : IListDescriptor
    {
        /// <summary>Type of the referenced elements.</summary>
        Type ORefType { get; }

        /// <summary>The possible DEST values.</summary>
        IEnumerable<string> PossibleDests { get; }

        /// <summary>States of the references.</summary>
        IEnumerable<ObjectReferenceState> AUTOSARReferences { get; }

        /// <summary>Adds a target, throws when the checks fail.</summary>
        void Add(object item);

        /// <summary>Adds a target when the checks pass.</summary>
        ElementCheckResult TryAdd(object item);

        /// <summary>Checks whether the target may be added.</summary>
        ElementCheckResult CheckAdd(object item);

        /// <summary>Removes the reference when the checks pass.</summary>
        ElementCheckResult TryRemove(ObjectReferenceState state);
    }

    /// <summary>A list of object references to <typeparamref name="T"/>.</summary>
    public interface IORListDescriptor<T> : IListDescriptor<T>, IORListDescriptor
    {
        /// <summary>Adds a target, throws when the checks fail.</summary>
        void Add(T item);

        /// <summary>Adds a target when the checks pass.</summary>
        ElementCheckResult TryAdd(T item);

        /// <summary>Checks whether the target may be added.</summary>
        ElementCheckResult CheckAdd(T item);
    }

    /// <summary>A list of AUTOSAR (path) references.</summary>
    public interface IARListDescriptor : IListDescriptor
    {
        /// <summary>Type of the referenced elements.</summary>
        Type ORefType { get; }

        /// <summary>The possible DEST values.</summary>
        IEnumerable<string> PossibleDests { get; }

        /// <summary>States of the references.</summary>
        IEnumerable<ObjectReferenceState> AUTOSARReferences { get; }

        /// <summary>Whether the references are never resolved.</summary>
        bool NeverResolve { get; set; }

        /// <summary>Resolves the references now.</summary>
        void ForceResolve();

        /// <summary>Adds a target, throws when the checks fail.</summary>
        void Add(object item, uint? index, string blueprintValue);

        /// <summary>Adds a target when the checks pass.</summary>
        ElementCheckResult TryAdd(object item, uint? index, string blueprintValue);

        /// <summary>Checks whether the target may be added.</summary>
        ElementCheckResult CheckAdd(object item, uint? index, string blueprintValue);

        /// <summary>Adds a reference by path, throws when the checks fail; returns its id.</summary>
        Guid Add(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);

        /// <summary>Adds a reference by path when the checks pass.</summary>
        ElementCheckResult TryAdd(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);

        /// <summary>Checks whether a reference may be added by path.</summary>
        ElementCheckResult CheckAdd(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);

        /// <summary>Whether an unresolved reference with this path is in the list.</summary>
        bool Contains(string autosarPath, string dest, string baseName = null, uint? index = null, string blueprintValue = null);

        /// <summary>Removes the reference when the checks pass.</summary>
        ElementCheckResult TryRemove(ObjectReferenceState state);

        /// <summary>Moves the reference when the checks pass.</summary>
        ElementCheckResult TryMove(ObjectReferenceState state, int toIndex);
    }

    /// <summary>A list of AUTOSAR (path) references to <typeparamref name="T"/>.</summary>
    public interface IARListDescriptor<T> : IListDescriptor<T>, IARListDescriptor
    {
        /// <summary>Adds a target, throws when the checks fail.</summary>
        void Add(T item, uint? index = null, string blueprintValue = null);

        /// <summary>Adds a target when the checks pass.</summary>
        ElementCheckResult TryAdd(T item, uint? index = null, string blueprintValue = null);

        /// <summary>Checks whether the target may be added.</summary>
        ElementCheckResult CheckAdd(T item, uint? index = null, string blueprintValue = null);
    }

    /// <summary>A splittable list of AUTOSAR references.</summary>
    public interface IARSplittableListDescriptor : IARListDescriptor, IARSplittableDescriptor { }

    /// <summary>A splittable list of AUTOSAR references to <typeparamref name="T"/>.</summary>
    public interface IARSplittableListDescriptor<T> : IARListDescriptor<T>, IARSplittableListDescriptor { }

    /// <summary>A read-only (computed) list.</summary>
    public interface IReadOnlyListDescriptor : IBaseDescriptor, IEnumerable, INotifyCollectionChanged, ITransactionDescriptor
    {
        /// <summary>Number of items.</summary>
        int Count { get; }

        /// <summary />
        bool Contains(object item);
    }

    /// <summary>A read-only (computed) list of <typeparamref name="T"/>.</summary>
    public interface IReadOnlyListDescriptor<T> : IReadOnlyListDescriptor, IEnumerable<T>
    {
        /// <summary />
        bool Contains(T item);
    }

    /// <summary>One part of a mixed content.</summary>
    public interface IMixedContentElement : IEntityId, IAmAChild
    {
        /// <summary>The content (string, value, reference state or element).</summary>
        object Content { get; }

        /// <summary>Name of the property the content belongs to.</summary>
        string ArAttribute { get; }

        /// <summary>The element, if the content is one.</summary>
        IBaseElement BaseElement { get; }

        /// <summary>The reference state, if the content is a reference.</summary>
        ObjectReferenceState ObjectReference { get; }

        /// <summary>The value, if the content is a value.</summary>
        ValueType ValueElement { get; }

        /// <summary>The text, if the content is a string.</summary>
        string StringElement { get; }

        /// <summary>The XML element name of the content.</summary>
        string XmlElementName();
    }

    /// <summary>A mixed content: text, values, references and elements in one ordered list.</summary>
    public interface IMixedContentDescriptor : IListDescriptor<IMixedContentElement>
    {
        /// <summary>The contents in order.</summary>
        IEnumerable<object> Content { get; }

        /// <summary>The wrapped contents in order.</summary>
        IEnumerable<IMixedContentElement> MixedContentElements { get; }

        /// <summary>Name of the property that holds the content.</summary>
        string GetPropertyNameForContent(object content);

        /// <summary>The wrapper of the content.</summary>
        IMixedContentElement GetMixedContentElementForObject(object content, string propertyName = null);
    }

    /// <summary>A mixed content that holds strings.</summary>
    public interface IMixedStringContentDescriptor : IMixedContentDescriptor
    {
        /// <summary />
        void AddStringContent(string stringContent);

        /// <summary />
        void RemoveStringContent(string stringContent);

        /// <summary />
        void ClearStringContent();

        /// <summary>The whole content as one string.</summary>
        string ConcateToString();
    }

    /// <summary>Creates new elements of one type for a descriptor.</summary>
    public interface ICreationDelegate
    {
        /// <summary>Interface type of the created element.</summary>
        Type InterfaceType { get; }

        /// <summary>Name of the type to create.</summary>
        string TypeName { get; }

        /// <summary>Creates a new element.</summary>
        object CreateNew();

        /// <summary>Checks whether a new element may be created.</summary>
        ElementCheckResult CheckCreateNew();
    }

    /// <summary>Creates new contents of a mixed content.</summary>
    public interface ICreationDelegateMixedContent : ICreationDelegate
    {
        /// <summary>Name of the property the content belongs to.</summary>
        string PropertyName { get; }

        /// <summary>Whether the content is primitive.</summary>
        bool IsPrimitive { get; }

        /// <summary>The descriptor of the property.</summary>
        IBaseDescriptor Descriptor { get; }
    }
}
