using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The application project: the root of the element model, owning the AUTOSAR roots. One project is
    /// open at a time: creating a project closes the previous one.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Project : BaseElement, IProject, IDisposable
    {
        private static bool isEntityFoundationInitialized;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IAutosar, Autosar> autosarRootsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IImportExportFile, ImportExportFile> importExportFilesDescriptor;

        /// <summary>
        /// Creates an empty project and registers it as the open project.
        /// </summary>
        public Project()
            : base((BaseElement)null)
        {
            InitializeEntityFoundation();
            ClearElementDictionaries();
            AddElementToDictionaries(this);
        }

        [GeneratedCode("AR", "")]
        protected Project(Project source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAutosar> AutosarRoots
        {
            get
            {
                this.autosarRootsDescriptor = this.autosarRootsDescriptor ?? new CreateableListDescriptor<IAutosar, Autosar>();
                if (!this.autosarRootsDescriptor.IsInitialized)
                {
                    this.autosarRootsDescriptor.Initialize(this, AutosarRootsStatic, () => new Autosar(this), true, 0, 255, false, null, null, null, null);
                }
                return this.autosarRootsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AutosarRootsStatic
        {
            get
            {
                return ProjectStatic.AutosarRoots = ProjectStatic.AutosarRoots ?? new ListDescriptorStatic("AutosarRoots");
            }
        }

        /// <inheritdoc/>
        public bool IsProjectDirty { get; set; }

        /// <summary>
        /// The project is its own project.
        /// </summary>
        public override IProject GetProject() => this;

        /// <summary>
        /// The project is the root of the model: it is alive without owner while it is active.
        /// </summary>
        public override ElementCheckResult CheckIsAlive() => CheckIsActive();

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IImportExportFile> ImportExportFiles
        {
            get
            {
                this.importExportFilesDescriptor = this.importExportFilesDescriptor ?? new CreateableListDescriptor<IImportExportFile, ImportExportFile>();
                if (!this.importExportFilesDescriptor.IsInitialized)
                {
                    this.importExportFilesDescriptor.Initialize(this, ImportExportFilesStatic, () => new ImportExportFile(this), true, 0, 255, false, null, null, null, null);
                }
                return this.importExportFilesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ImportExportFilesStatic
        {
            get
            {
                return ProjectStatic.ImportExportFiles = ProjectStatic.ImportExportFiles ?? new ListDescriptorStatic("ImportExportFiles");
            }
        }

        IEnumerable<IImportExportFile> IProject.ImportExportFiles => ImportExportFiles;

        /// <inheritdoc/>
        public IEnumerable<T> QueryElements<T>()
        {
            return InternalQueryElements(typeof(T)).OfType<T>().ToList();
        }

        /// <inheritdoc/>
        public T GetObject<T>(Guid id) where T : class, IBaseElement
        {
            return GetObjectInternal(id) as T;
        }

        /// <summary>
        /// Returns the referrables with the given absolute AUTOSAR path: the path names the identifiables
        /// from the AUTOSAR root down, its last name may also be a referrable that is no identifiable.
        /// </summary>
        public IEnumerable<IReferrable> GetElementsByArPath(string arPath, char separator)
        {
            var names = (arPath ?? string.Empty).Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            if (names.Length == 0)
            {
                return Enumerable.Empty<IReferrable>();
            }

            IEnumerable<IBaseElement> level = AutosarRoots;
            for (int i = 0; i < names.Length; i++)
            {
                var name = names[i];
                var last = i == names.Length - 1;
                level = level.SelectMany(element => FindByShortName(element, name, !last)).Cast<IBaseElement>().ToList();
            }

            return level.Cast<IReferrable>().ToList();
        }

        private static IEnumerable<IReferrable> FindByShortName(IBaseElement element, string name, bool identifiableOnly)
        {
            foreach (IBaseElement child in element.OwnedEntities)
            {
                var referrable = child as IReferrable;
                if (referrable != null && (!identifiableOnly || child is IIdentifiable) && referrable.ShortName.Value == name)
                {
                    yield return referrable;
                }

                // Names below an identifiable are part of its path.
                if (!(child is IIdentifiable))
                {
                    foreach (var found in FindByShortName(child, name, identifiableOnly))
                    {
                        yield return found;
                    }
                }
            }
        }

        /// <inheritdoc/>
        public IDictionary<string, IList<IReferrable>> GetPossibleTargetsToResolveOref(char separator)
        {
            var result = new Dictionary<string, IList<IReferrable>>();
            foreach (var referrable in QueryElements<IReferrable>())
            {
                var path = referrable.AUTOSARPathName;
                if (string.IsNullOrEmpty(path))
                {
                    continue;
                }

                path = separator == '/' ? path : path.Replace('/', separator);
                if (!result.TryGetValue(path, out var candidates))
                {
                    result[path] = candidates = new List<IReferrable>();
                }

                candidates.Add(referrable);
            }

            return result;
        }

        /// <summary>
        /// Creates a new AUTOSAR root with one (default) project file.
        /// </summary>
        public IAutosar CreateAutosar(string filePath = null)
        {
            var root = AutosarRoots.AddNew();
            var file = (AutosarProjectFile)root.AutosarProjectFiles.AddNew();
            file.FilePath.Set(filePath);
            root.DefaultAutosarProjectFile.Set(file);
            return root;
        }

        /// <summary>
        /// Loads an ARXML file into a new AUTOSAR root: reads the whole document, then resolves the references.
        /// </summary>
        /// <returns>The new root, or null if the file could not be read (a message tells why).</returns>
        public IAutosar Load(string filePath)
        {
            var root = CreateAutosar(filePath);
            if (!((AutosarProjectFile)root.DefaultAutosarProjectFile.Value).Read())
            {
                root.Delete();
                return null;
            }

            IsProjectDirty = false;
            return root;
        }

        /// <summary>
        /// Adds an ARXML file to an AUTOSAR root and reads it: its splits are assigned to the new file.
        /// </summary>
        /// <returns>The new file, or null if it could not be read (a message tells why).</returns>
        public IAutosarProjectFile AddFile(IAutosar root, string filePath)
        {
            var file = (AutosarProjectFile)root.AutosarProjectFiles.AddNew();
            file.FilePath.Set(filePath);
            if (!file.Read())
            {
                file.Delete();
                return null;
            }

            IsProjectDirty = false;
            return file;
        }

        /// <summary>
        /// Writes every project file of every AUTOSAR root to its path.
        /// </summary>
        public void Save()
        {
            foreach (var file in AutosarRoots.SelectMany(root => root.AutosarProjectFiles).Cast<AutosarProjectFile>())
            {
                file.Write();
            }

            IsProjectDirty = false;
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Project(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Closes the project: its elements leave the element registry.
        /// </summary>
        public void Dispose()
        {
            if (GetObjectInternal(SdId) == this)
            {
                ClearElementDictionaries();
            }
        }

        /// <summary>
        /// Initializes the entity foundation once: every class and interface of the element types maps to
        /// the concrete element classes assignable to it, and the AUTOSAR names to their classes.
        /// </summary>
        private static void InitializeEntityFoundation()
        {
            if (isEntityFoundationInitialized)
            {
                return;
            }

            Type[] types;
            try
            {
                types = typeof(Project).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(type => type != null).ToArray();
            }

            var elementTypes = types.Where(type => type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && typeof(BaseElement).IsAssignableFrom(type)).ToList();
            var derivedTypes = new Dictionary<Type, HashSet<Type>>();
            foreach (var type in types.Where(type => !type.ContainsGenericParameters && (type.IsInterface || typeof(BaseElement).IsAssignableFrom(type))))
            {
                var assignable = new HashSet<Type>(elementTypes.Where(type.IsAssignableFrom));
                if (assignable.Count > 0)
                {
                    derivedTypes[type] = assignable;
                }
            }

            var arNameToTypes = AUTOSARMapper.GetARNameToTypeMapping().ToDictionary(pair => pair.Key, pair => new List<Type> { pair.Value });
            InitializeEntityFoundation(derivedTypes, arNameToTypes);
            isEntityFoundationInitialized = true;
        }
    }

    /// <summary>
    /// Helper class that contains static property descriptors for all properties <see cref="Project" /> provides.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static partial class ProjectStatic
    {
        /// <summary>
        /// Initializes a property descriptor to access the <see cref="Project.AutosarRoots" />-role.
        /// </summary>
        public static IListDescriptorStatic AutosarRoots;

        /// <summary>
        /// Initializes a property descriptor to access the <see cref="Project.ImportExportFiles" />-role.
        /// </summary>
        public static IListDescriptorStatic ImportExportFiles;
    }
}
