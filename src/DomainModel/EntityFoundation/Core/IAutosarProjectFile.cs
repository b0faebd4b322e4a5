using System.Collections.Specialized;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// An ARXML file of an AUTOSAR root: the splits of the model assigned to it are read from and written to it.
    /// </summary>
    public interface IAutosarProjectFile : IBaseElement
    {
        /// <summary>
        /// Gets the AUTOSAR root that owns the file.
        /// </summary>
        IAutosar RootAutosar { get; }

        /// <summary>
        /// Gets the path of the file.
        /// </summary>
        IPrimitiveDescriptor<string> FilePath { get; }

        /// <summary>
        /// Gets whether the split structure of the file changed since it was last written.
        /// </summary>
        IPrimitiveDescriptor<bool> SplitStructureChanged { get; }

        /// <summary>
        /// Raised when a split is assigned to or removed from the file.
        /// </summary>
        event NotifyCollectionChangedEventHandler SplitAssignmentChanged;

        /// <summary>
        /// Raises <see cref="SplitAssignmentChanged"/> for the given split.
        /// </summary>
        void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement split);

        /// <summary>
        /// Marks the split structure of the file as changed.
        /// </summary>
        void InternalFireSplitStructureChanged();
    }
}
