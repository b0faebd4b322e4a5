using System.Collections.Generic;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Element that belongs to one or several AUTOSAR project files.
    /// </summary>
    public interface ISplittable : IARObject
    {
        /// <summary>Gets the nearest owner that carries splits.</summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>Gets the project files of the element (its own or, if it has none, its owner's).</summary>
        IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs();

        /// <summary>Gets the project files stored at the element.</summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();

        /// <summary>Stores a project file at the element, without checks.</summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>Removes a project file from the element, without checks.</summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>Gets a value indicating whether the element belongs to the file.</summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>Gets a value indicating whether the element belongs to one file only.</summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>Moves the element from one file to another.</summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);
    }

    /// <summary>
    /// Element that is written as a split of its own in each of its AUTOSAR project files.
    /// </summary>
    public interface ISplit : ISplittable
    {
        /// <summary>Gets the project file of the split.</summary>
        IAutosarProjectFile GetAutosarProjectFile();
    }

    /// <summary>
    /// Element whose children can be split over several AUTOSAR project files.
    /// </summary>
    public interface ISplitCarrier : ISplittable
    {
        /// <summary>Gets the project file that receives new splits.</summary>
        IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

        /// <summary>Gets the main project file of the element.</summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>Gets a value indicating whether the element is assigned to one project file only.</summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>Gets the split children.</summary>
        IEnumerable<ISplittable> GetSplittables();

        /// <summary>Gets the descriptors of split references.</summary>
        IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors();

        /// <summary>Gets the project file for a new split child.</summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>Adds the element to a further project file.</summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>Gets a value indicating whether the element holds values that are not split.</summary>
        bool BareInternalHasNonSplits();

        /// <summary>Gets a value indicating whether the XML node holds values that are not split.</summary>
        bool BareInternalHasNonSplits(XElement node);
    }
}
