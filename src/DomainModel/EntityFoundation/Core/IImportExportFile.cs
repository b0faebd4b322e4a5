using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A file of the project that packageable elements are imported from or exported to.
    /// </summary>
    public interface IImportExportFile : IBaseElement
    {
        /// <summary>
        /// Gets the packageable elements the file refers to.
        /// </summary>
        IORListDescriptor<IPackageableElement> PackageableElementRefs { get; }
    }
}
