using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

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
        IEnumerable<IPackageableElement> PackageableElementRefs { get; }
    }
}
