using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Element with an identifier that is unique in the process.
    /// </summary>
    public interface IEntityId
    {
        /// <summary>Gets the identifier of the element.</summary>
        Guid SdId { get; }
    }

    /// <summary>
    /// Element that can be copied deeply.
    /// </summary>
    public interface ICloneableEntity
    {
        /// <summary>Creates a deep copy of the element.</summary>
        T DeepCopy<T>();

        /// <summary>Creates a deep copy of the element with a protocol shared by several copies.</summary>
        T DeepCopy<T>(ref ICloneProtocol copyPartner);
    }

    /// <summary>
    /// Element that shows icons.
    /// </summary>
    public interface IContainsIcons
    {
        /// <summary>Gets the default icon of the element type.</summary>
        Image DefaultWpfImage { get; }

        /// <summary>Gets the icon of the element in its actual state.</summary>
        Image ActualWpfImage { get; }
    }

    /// <summary>
    /// Protocol shared by several deep copies.
    /// </summary>
    public interface ICloneProtocol
    {
        /// <summary>
        /// Turns references that are still unresolved into references to the copy of their target or,
        /// when the target was not copied, to the original target.
        /// </summary>
        void ForceUnresolvedORefsToCloneOrOriginal();
    }

    /// <summary>
    /// Element that can be set up for the automation interface.
    /// </summary>
    public interface IBaseElementForComfortableAccess
    {
        /// <summary>Sets the element up for the automation interface.</summary>
        void ConfigureForAutomation();
    }

    /// <summary>
    /// Element or descriptor that keeps events per dialog.
    /// </summary>
    public interface IDialogEvents
    {
        /// <summary>Closes the events of the given dialog.</summary>
        void CloseDialog(IDialogContainer container);
    }

    /// <summary>
    /// A dialog (transaction): values written while it is open are committed or rolled back on dispose.
    /// </summary>
    public interface IDialogContainer : IDisposable
    {
        /// <summary>Gets or sets a value indicating whether the dialog is committed on dispose.</summary>
        bool CommitDialog { get; set; }

        /// <summary>Gets the dialog that was open before this one.</summary>
        IDialogContainer PreviousDialogContainer { get; }

        /// <summary>Adds a descriptor that has values in this dialog.</summary>
        void AddDescriptor(ITransactionDescriptor descriptor);

        /// <summary>Adds an element whose events are kept for this dialog.</summary>
        void AddDialogEvents(IDialogEvents events);

        /// <summary>Adds a descriptor whose events are kept for this dialog.</summary>
        void AddDialogEvents(ITransactionDescriptor events);

        /// <summary>Adds an event that is fired when the dialog is committed.</summary>
        void AddDelayedEvent(KeyValuePair<IBaseElement, Action> delayedEvent);

        /// <summary>Records an element to register again when the dialog is rolled back.</summary>
        void AddElementToDictionary(IEntityId element);

        /// <summary>Records elements to register again when the dialog is rolled back.</summary>
        void AddElementToDictionary(IEnumerable<IEntityId> elements);

        /// <summary>Records an element to unregister when the dialog is rolled back.</summary>
        void RemoveElementFromDictionary(IEntityId element);

        /// <summary>Records elements to unregister when the dialog is rolled back.</summary>
        void RemoveElementFromDictionary(IEnumerable<IEntityId> elements);

        /// <summary>Gets a value indicating whether the given dialog is this one.</summary>
        bool IsActualContainer(IDialogContainer container);

        /// <summary>Gets the identifiers of the elements deleted during the dialog.</summary>
        HashSet<Guid> GetIdsOfDeletedElements();
    }

    /// <summary>
    /// Monitor that is active while a dialog is cancelled or applied.
    /// </summary>
    public interface IDialogIsWorkingMonitor : IDisposable
    {
    }

    /// <summary>
    /// Monitor that is active while time stamps are not updated.
    /// </summary>
    public interface ITimeStampInterruptedMonitor : IDisposable
    {
    }

    /// <summary>
    /// Element that has a unique name among its siblings.
    /// </summary>
    public interface IAmNamedUniquely
    {
        /// <summary>Gets the unique name.</summary>
        string UniqueName { get; }

        /// <summary>Sets the name.</summary>
        void SetName(string name);
    }

    /// <summary>
    /// Marker of an element whose children's short names form a namespace of their own.
    /// </summary>
    public interface IAmANamespace
    {
    }

    /// <summary>
    /// Element that finds further elements to delete along with itself.
    /// </summary>
    public interface ISupportsDependencyDeletion : IEntityId
    {
        /// <summary>
        /// Gets the elements that must be deleted when this element is deleted (the direct ones; the
        /// dependencies of those are searched by <see cref="BaseElement.GetAllDeletionDependencies"/>).
        /// </summary>
        IEnumerable<IBaseElement> GetDirectDeletionDependencies();
    }

    /// <summary>
    /// Base of every element of the domain model.
    /// </summary>
    public interface IBaseElement : IEntityId, IMayBeDeleted, IAmCloneableWithPrototol, IAmAChild, IElementObservable,
        IBaseElementForComfortableAccess, IDialogEvents, INotifyPropertyChanged
    {
        /// <summary>Gets the AUTOSAR type name of the element.</summary>
        string ElementType { get; }

        /// <summary>Gets the descriptors of the element.</summary>
        IEnumerable<IBaseDescriptor> Descriptors { get; }

        /// <summary>Gets the elements owned by this element.</summary>
        IEnumerable<IBaseElement> OwnedEntities { get; }

        /// <summary>Gets a value indicating whether the element is split over project files.</summary>
        bool IsSplitable { get; }

        /// <summary>Gets the project the element belongs to.</summary>
        IProject GetProject();

        /// <summary>Checks whether the element is active.</summary>
        ElementCheckResult CheckIsActive();

        /// <summary>Checks whether the element may be written.</summary>
        ElementCheckResult CheckIsWriteable();

        /// <summary>Deletes the element.</summary>
        void Delete();

        /// <summary>Clears the read marks of an XML read.</summary>
        void ClearTouchedByXmlRead();

        /// <summary>Gets the elements of a type in the subtree.</summary>
        IEnumerable<T> GetTypeFromSubtree<T>(int searchDepth = 200) where T : IEntityId;
    }
}
