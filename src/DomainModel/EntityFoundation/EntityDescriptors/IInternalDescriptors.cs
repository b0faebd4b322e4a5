namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    
    /// <summary>
    /// Interface that description get to find children for cloning.
    /// </summary>
    internal interface IInternalElementDescriptor : IInternalBaseDescriptor, IBaseDescriptor
    {
        /// <summary>
        /// Get all children of element descriptor.
        /// </summary>
        /// <returns>The childs that are in a collection.</returns>
        IEnumerable<IBaseElement> GetChildren();

        /// <summary>
        /// Remove a child of element descriptor.
        /// </summary>
        void RemoveChild(IBaseElement element);

        /// <summary>
        /// Tests whether the element is a child held by this descriptor.
        /// </summary>
        bool ContainsElement(IBaseElement element);
    }

    /// <summary>
    /// The same as above, for object references. RemoveORef reports whether anything was removed.
    /// </summary>
    internal interface IInternalORefDescriptor
    {
        IEnumerable<ObjectReference> GetORefChildren();
        bool ContainsORef(ObjectReference oref);
        bool RemoveORef(ObjectReference element);
    }

    /// <summary>
    /// Interface that reference description get to find children for cloning.
    /// </summary>
    internal interface IInternalReferenceDescriptor : IInternalBaseDescriptor, IBaseDescriptor
    {
        /// <summary>
        /// Get all children of reference descriptor.
        /// </summary>
        /// <returns>The childs that are in a collection.</returns>
        IEnumerable<ObjectReference> GetReferenceChildren();
    }

    /// <summary>
    /// Reference descriptors that hold AUTOSAR (path) references.
    /// </summary>
    internal interface IInternalAutosarReferenceDescriptor : IInternalReferenceDescriptor
    {
    }

    /// <summary>
    /// Descriptors of primitive values.
    /// </summary>
    internal interface IInternalPrimitiveDescriptor : IBaseDescriptor
    {
    }

    /// <summary>
    /// Edits for mixed-content descriptors; each operation is keyed by the property name of the
    /// content.
    /// </summary>
    internal interface IMixedContentDescriptorInternal : IInternalBaseDescriptor, IBaseDescriptor
    {
        /// <summary>
        /// Adds the content to the part given by the property name.
        /// </summary>
        void AddContent(object content, string propertyName);

        /// <summary>
        /// Removes the content from the part given by the property name.
        /// </summary>
        void RemoveContent(object content, string propertyName);

        /// <summary>
        /// Swaps one content object for another within the named property.
        /// </summary>
        void ReplaceContent(object oldContent, object newContent, string propertyName);

        /// <summary>
        /// Removes all content of the named property only.
        /// </summary>
        void ClearContent(string propertyName);
    }

    /// <summary>
    /// Interface that reference description get to find children for cloning.
    /// </summary>
    internal interface IInternalReferenceDescriptor<in TRef> : IInternalReferenceDescriptor, IInternalBaseDescriptor, IBaseDescriptor
        where TRef : ObjectReference
    {
        /// <summary>
        /// The type parameter is contravariant, so a descriptor typed for ObjectReference can stand
        /// in for one typed for a subtype.
        /// </summary>
        bool ContainsReference(TRef reference);

        /// <summary>
        /// Returns whether a reference was actually removed.
        /// </summary>
        bool RemoveReference(TRef reference);

        /// <summary>
        /// Replaces a reference in place. Passing false for doNotify suppresses the change
        /// notification for this replacement.
        /// </summary>
        bool ReplaceReference(TRef oldRef, TRef newRef, bool doNotify = true);
    }

    /// <summary>
    /// Interface that provide Changed event functionality.
    /// </summary>
    /// <remarks>This interface is only for internal purpose.</remarks>
    internal interface IInternalBaseDescriptor : IBaseDescriptor
    {
        /// <summary>
        /// Called when ARPropertyDescriptor changes to Undefined (<see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> gets deleted).
        /// </summary>
        void FireUndefinedEvent();

        /// <summary>
        /// Called during deleting <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/>, the descriptor deletes its values.
        /// </summary>
        void DeleteValues();

        /// <summary>
        /// Clone values of Descriptor to save elaboration shape.
        /// </summary>
        /// <param name="source">The source of cloning</param>
        /// <param name="copyProtocol"></param>
        void CloneValues(IDynamicDescriptor source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol);
    }

    /// <summary>
    /// Instance-level collection change hook, paired with the static variant below.
    /// </summary>
    internal interface ICollectionChangeDescriptor
    {
        /// <summary>
        /// Called when content of collection changed.
        /// </summary>
        /// <param name="e">Event argument that contains the reason why the event is fired.</param>
        void NotifyCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e);
    }

    /// <summary>
    /// Static-descriptor counterpart that receives the static event arguments.
    /// </summary>
    internal interface ICollectionChangeDescriptorStatic : IBaseDescriptorStatic
    {
        /// <summary>
        /// Called when content of collection changed.
        /// </summary>
        /// <param name="e">Event argument that contains the reason why the event is fired.</param>
        void NotifyCollectionChanged(StaticListChangedEventArgs e);
    }

    /// <summary>
    /// Instance-level property change hook; it takes no arguments, so the descriptor knows its own
    /// property.
    /// </summary>
    internal interface IPropertyChangeDescriptor
    {
        /// <summary>
        /// Called when property of object in the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> changed.
        /// </summary>
        void NotifyPropertyChanged();
    }

    /// <summary>
    /// Static counterpart that takes event arguments describing the change.
    /// </summary>
    internal interface IPropertyChangeDescriptorStatic : IBaseDescriptorStatic
    {
        /// <summary>
        /// Called when property of object in the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> changed.
        /// </summary>
        /// <param name="e">Event argument that describes the property change.</param>
        void NotifyPropertyChanged(StaticPropertyChangedEventArgs e);
    }

    /// <summary>
    /// Interface that is for initializing descriptors.
    /// </summary>
    public interface IDynamicDescriptor : IBaseDescriptor
    {
        /// <summary>
        /// Gets owner of the descriptor.
        /// </summary>
        /// <value>The owner of the descriptor.</value>
        /// <remarks>This interface is only for internal purpose. It will be removed in a future version</remarks>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement Owner { get; }
    }
}
