using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A file of the project that packageable elements are imported from or exported to: it refers to those
    /// elements, and each of them lists the files that refer to it (<see cref="PackageableElement.ImportExportFileRefs"/>).
    /// </summary>
    [DataContract(IsReference = true)]
    public class ImportExportFile : BaseElement, IImportExportFile
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ORListDescriptor<IPackageableElement> packageableElementRefsDescriptor;

        [GeneratedCode("AR", "")]
        public ImportExportFile(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ImportExportFile(ImportExportFile source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IORListDescriptor<IPackageableElement> PackageableElementRefs
        {
            get
            {
                this.packageableElementRefsDescriptor = this.packageableElementRefsDescriptor ?? new ORListDescriptor<IPackageableElement>();
                if (!this.packageableElementRefsDescriptor.IsInitialized)
                {
                    this.packageableElementRefsDescriptor.Initialize(this, PackageableElementRefsStatic, true);
                }
                return this.packageableElementRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PackageableElementRefsStatic
        {
            get
            {
                return ImportExportFileStatic.PackageableElementRefs = ImportExportFileStatic.PackageableElementRefs ?? new ListDescriptorStatic("PackageableElementRefs");
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ImportExportFile(this, newOwner, copyProtocol);
        }
    }

    /// <summary>
    /// Helper class that contains static property descriptors for all properties <see cref="ImportExportFile" /> provides.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static partial class ImportExportFileStatic
    {
        /// <summary>
        /// Initializes a property descriptor to access the <see cref="ImportExportFile.PackageableElementRefs" />-role.
        /// </summary>
        public static IListDescriptorStatic PackageableElementRefs;
    }
}
