using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The root of the element model: the application project that owns the AUTOSAR roots.
    /// </summary>
    public interface IProject : IBaseElement
    {
        /// <summary>
        /// Gets or sets whether the project holds unsaved changes.
        /// </summary>
        bool IsProjectDirty { get; set; }

        /// <summary>
        /// Returns all elements of the project that are of type <typeparamref name="T"/>.
        /// </summary>
        IEnumerable<T> QueryElements<T>();

        /// <summary>
        /// Returns the referrables whose AUTOSAR path is <paramref name="arPath"/>.
        /// </summary>
        IEnumerable<IReferrable> GetElementsByArPath(string arPath, char separator);

        /// <summary>
        /// Returns all referrables of the project, keyed by their AUTOSAR path.
        /// </summary>
        IDictionary<string, IList<IReferrable>> GetPossibleTargetsToResolveOref(char separator);

        /// <summary>
        /// Returns the element with the given id, or null.
        /// </summary>
        T GetObject<T>(Guid id) where T : class, IBaseElement;

        /// <summary>
        /// Gets the import/export files of the project.
        /// </summary>
        IEnumerable<IImportExportFile> ImportExportFiles { get; }
    }
}
