using System.Collections.Generic;
using System.Data;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(101, 100, 212)]
    public class AutosarEngineeringObject : EngineeringObject, IAutosarEngineeringObject, IEngineeringObject, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        [CustomMigration("Migrated via AutosarSerializer")]
        private PrimitiveListDescriptor<string> engineeringObjectFileUrisDesriptor;

        public string[] GetValidCategories()
        {
            return AutosarEngineeringObjectInfo.ValidCategories;
        }

        public ElementCheckResult TrySetCategory(string value)
        {
            if (value != this.Category.Value)
            {
                this.Category.Set(value);
                return this.CheckCategory();
            }
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckCategory()
        {
            if (!AutosarEngineeringObjectInfo.ValidCategories.Contains(this.Category.Value))
            {
                string paramValues = AutosarEngineeringObjectInfo.ValidCategories.First();
                paramValues = AutosarEngineeringObjectInfo.ValidCategories.Skip(1).Aggregate(paramValues, (current, category) => current + ", " + category);
                return new ElementCheckResult(() => EntityFoundationMessages.InvalidCategoryMessage(this.Category.Value, paramValues), () => new InvalidCategoryException(EntityFoundationMessages.InvalidCategoryMessage(this.Category.Value, paramValues)));
            }
            return ElementCheckResult.Empty;
        }

        public bool IsValidCategory()
        {
            return this.CheckCategory();
        }

        public ElementCheckResult SetAutoCategory()
        {
            System.Func<string[], bool> anyEngObjectFileHasExtension = fileExts => this.EngineeringObjectFileUris.Any(uri => fileExts.Any(fileExt => uri?.ToLowerInvariant().EndsWith(fileExt) ?? false));
            System.Func<string[], bool> allEngObjectFilesHaveExtension = delegate(string[] fileExts)
            {
                return this.EngineeringObjectFileUris.All(uri => fileExts.Any(fileExt => uri?.ToLowerInvariant().EndsWith(fileExt) ?? false));
            };
            (string Category, string[] Extensions)[] array = new (string, string[])[4]
            {
                ("SWSRC", new string[2] { ".c", ".cpp" }),
                ("SWHDR", new string[2] { ".h", ".hpp" }),
                ("SWLIB", new string[2] { ".a", ".lib" }),
                ("SWOBJ", new string[2] { ".o", ".obj" })
            };
            foreach (var (category, extensions) in array)
            {
                if (anyEngObjectFileHasExtension(extensions))
                {
                    if (allEngObjectFilesHaveExtension(extensions))
                    {
                        this.Category.Set(category);
                        return default(ElementCheckResult);
                    }
                    return new ElementCheckResult(() => EntityFoundationMessages.AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionMessage(), () => new AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionException(EntityFoundationMessages.AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionMessage()));
                }
            }
            this.Category.Set("OTHER");
            return default(ElementCheckResult);
        }

        public IPrimitiveListDescriptor<string> EngineeringObjectFileUris
        {
            get
            {
                this.engineeringObjectFileUrisDesriptor = this.engineeringObjectFileUrisDesriptor ?? new PrimitiveListDescriptor<string>();
                if (!this.engineeringObjectFileUrisDesriptor.IsInitialized)
                {
                    this.engineeringObjectFileUrisDesriptor.Initialize(this, AutosarEngineeringObject.EngineeringObjectFileUrisStatic, false, 0, 255, false, null, (string y) => (this.EngineeringObjectFileUris.Contains(y) ? new ElementCheckResult(() => EntityFoundationMessages.FileNameExistsWithinEngineeringObjectMessage(), () => new DuplicateNameException()) : default(ElementCheckResult)) && ((y.Trim().Length != 0) ? default(ElementCheckResult) : new ElementCheckResult(() => EntityFoundationMessages.NameEmptyMessage(), () => new NameEmptyException())), null, null);
                }
                return this.engineeringObjectFileUrisDesriptor;
            }
        }

        public string GetFileUri()
        {
            string label = this.ShortLabel.Value;
            if (!string.IsNullOrEmpty(label))
            {
                return this.EngineeringObjectFileUris.FirstOrDefault((string x) => x != null && x.EndsWith(label, System.StringComparison.InvariantCultureIgnoreCase));
            }
            return null;
        }

        public IEnumerable<IAutosarEngineeringObject> DetermineAutosarEngineeringObjectsWithSameShortLabel()
        {
            return GetProject().QueryElements<IAutosarEngineeringObject>().Where((IAutosarEngineeringObject x) => x.SdId != this.SdId && x.ShortLabel.Value != null && x.ShortLabel.Value.Equals(this.ShortLabel.Value, System.StringComparison.InvariantCultureIgnoreCase)).ToList();
        }

        public static IPrimitiveListDescriptorStatic EngineeringObjectFileUrisStatic => AutosarEngineeringObjectStatic.EngineeringObjectFileUris ?? (AutosarEngineeringObjectStatic.EngineeringObjectFileUris = new PrimitiveListDescriptorStatic("EngineeringObjectFileUris"));

        public ElementCheckResult UpdateEngineeringObjectFileUri(string oldEngineeringObjectFileUri, string newEngineeringObjectFileUri)
        {
            ElementCheckResult elementCheckResult = this.CheckIsWriteable();
            if (oldEngineeringObjectFileUri == newEngineeringObjectFileUri || !elementCheckResult)
            {
                return elementCheckResult;
            }
            elementCheckResult = this.EngineeringObjectFileUris.CheckAdd(newEngineeringObjectFileUri);
            if (elementCheckResult)
            {
                for (int i = 0; i < this.EngineeringObjectFileUris.Count; i++)
                {
                    if (this.EngineeringObjectFileUris.ElementAt(i).Equals(oldEngineeringObjectFileUri, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        ((PrimitiveListDescriptor<string>)this.EngineeringObjectFileUris).Replace(newEngineeringObjectFileUri, i);
                    }
                }
            }
            return elementCheckResult;
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint index, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref index, protocol, clearNonSplits);
            this.EngineeringObjectFileUris.Clear();
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public AutosarEngineeringObject(BaseElement owner) : base(owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected AutosarEngineeringObject(AutosarEngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AutosarEngineeringObject(this, newOwner, copyProtocol);
        }
    }
}
