using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 121)]
    public abstract class Identifiable : MultilanguageReferrable,
        IIdentifiable,
        IAmANamespace,
        IBaseElement,
        ICloneableEntity,
        IContainsIcons,
        IEntityId,
        IHasAdminData,
        IMultilanguageReferrable,
        IReferrable,
        IComparable<IReferrable>,
        IAmNamedUniquely,
        IARObject,
        IEntityInRootAutosar,
        ReferrableRefConditionalSubtypes.IReferrableRef,
        RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
        LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
        LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
        ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
        ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
        AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
        Documentation.TextModel.XrefSubtypes.IReferrableRef,
        ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
    {
        [TransientField]
        private CalculatedPropertyDescriptor<string> sdDescriptionDescriptor;

        [TransientField]
        private CalculatedListDescriptor<CustomStringAttribute> customStringAttributesDescriptor;

        [TransientField]
        private CalculatedListDescriptor<CustomFileAttribute> customFileAttributesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> uuidDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> categoryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAdminData, AdminData> adminDataDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> introductionDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IAnnotation, Annotation> annotationsDescriptor;

        public IPrimitiveDescriptor<string> SdDescription
        {
            get
            {
                sdDescriptionDescriptor ??= new CalculatedPropertyDescriptor<string>();
                if (!sdDescriptionDescriptor.IsInitialized)
                {
                    sdDescriptionDescriptor.Initialize(this, SdDescriptionStatic, GetSdDescription, SetSdDescription, false,
                        CheckGetSdDescription, CheckSetSdDescription, SdDescriptionNotificationDescriptors);
                }
                return sdDescriptionDescriptor;
            }
        }

        public static IReadOnlyPropertyDescriptorStatic SdDescriptionStatic
        {
            get { return IdentifiableStatic.SdDescription ??= new ReadOnlyPropertyDescriptorStatic("SdDescription"); }
        }

        private ElementCheckResult CheckGetSdDescription()
        {
            return Desc.CheckGet();
        }

        private string GetSdDescription()
        {
            IMultiLanguageOverviewParagraph desc = Desc.Value;
            if (desc != null)
            {
                ILOverviewParagraph paragraph = desc.L2.FirstOrDefault(item => LEnum.ForAll == item.L.Value) ?? desc.L2.FirstOrDefault();
                if (paragraph != null)
                {
                    return paragraph.MixedContent.ConcateToString();
                }
            }
            return null;
        }

        private ElementCheckResult CheckSetSdDescription(string value)
        {
            ElementCheckResult result = Desc.CheckGet();
            if (!(bool)result)
            {
                return result;
            }
            IMultiLanguageOverviewParagraph desc = Desc.Value;
            if (desc == null)
            {
                return Desc.CheckSetNew();
            }
            if ((desc.L2.FirstOrDefault(item => LEnum.ForAll == item.L.Value) ?? desc.L2.FirstOrDefault()) == null)
            {
                return desc.L2.CheckAddNew();
            }
            return ElementCheckResult.Empty;
        }

        private void SetSdDescription(string description)
        {
            if (string.IsNullOrEmpty(description))
            {
                IMultiLanguageOverviewParagraph desc = Desc.Value;
                if (desc != null)
                {
                    ILOverviewParagraph paragraph = desc.L2.FirstOrDefault(item => LEnum.ForAll == item.L.Value) ?? desc.L2.FirstOrDefault();
                    if (paragraph != null)
                    {
                        desc.L2.Remove(paragraph);
                    }
                }
            }
            else
            {
                IMultiLanguageOverviewParagraph desc = Desc.Value ?? Desc.SetNew(true);
                ILOverviewParagraph paragraph = desc.L2.FirstOrDefault(item => LEnum.ForAll == item.L.Value) ?? desc.L2.FirstOrDefault();
                if (paragraph == null)
                {
                    paragraph = desc.L2.AddNew(true);
                    paragraph.L.Set(LEnum.ForAll);
                }
                paragraph.MixedContent.ClearStringContent();
                paragraph.MixedContent.AddStringContent(description);
            }
        }

        private IEnumerable<IBaseDescriptor> SdDescriptionNotificationDescriptors()
        {
            yield return Desc;
            if ((bool)Desc.TryGet(out IMultiLanguageOverviewParagraph desc) && desc != null)
            {
                yield return desc.L2;
                foreach (ILOverviewParagraph paragraph in desc.L2)
                {
                    yield return paragraph.L;
                    yield return paragraph.MixedContent;
                }
            }
        }

        public ICreateableListDescriptor<ISd> GetCustomAttributeSds(string gidTag)
        {
            if ((bool)AdminData.TryGet(out IAdminData adminData) && adminData != null)
            {
                ISdg sdg = adminData.Sdgs.FirstOrDefault(item => gidTag.Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
                if (sdg?.SdgContents.Value != null)
                {
                    return sdg.SdgContents.Value.Sd;
                }
            }
            return null;
        }

        public ISd AddCustomAttribute(string gidTag, string name, string value)
        {
            IAdminData adminData = AdminData.Value ?? AdminData.SetNew(true);
            ISdg sdg = adminData.Sdgs.FirstOrDefault(item => gidTag.Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (sdg == null)
            {
                sdg = adminData.Sdgs.AddNew(true);
                sdg.Gid.Set(gidTag);
            }
            ISd sd = (sdg.SdgContents.Value ?? sdg.SdgContents.SetNew(true)).Sd.AddNew(true);
            sd.Gid.Set(name);
            sd.Value.Set(value);
            return sd;
        }

        public bool RemoveCustomAttribute(string gidTag, string name, string value)
        {
            ICreateableListDescriptor<ISd> sds = GetCustomAttributeSds(gidTag);
            bool isValueNull = string.IsNullOrEmpty(value);
            ISd sd = sds?.FirstOrDefault(item => item.Gid.Value == name
                && (isValueNull ? string.IsNullOrEmpty(item.Value.Value) : item.Value.Value == value));
            return sd != null && sds.Remove(sd);
        }

        public IPrimitiveListDescriptor<CustomStringAttribute> CustomStringAttributes
        {
            get
            {
                customStringAttributesDescriptor ??= new CalculatedListDescriptor<CustomStringAttribute>();
                if (!customStringAttributesDescriptor.IsInitialized)
                {
                    customStringAttributesDescriptor.Initialize(this, CustomStringAttributesStatic, CustomStringAttributesListGetter,
                        AddCustomStringAttribute, RemoveCustomStringAttribute, false, AddCustomStringAttributeCheck, null,
                        CustomStringAttributesNotificationDescriptors);
                }
                return customStringAttributesDescriptor;
            }
        }

        public static IReadOnlyListDescriptorStatic CustomStringAttributesStatic
        {
            get { return IdentifiableStatic.CustomStringAttributes ??= new ReadOnlyListDescriptorStatic("CustomStringAttributes"); }
        }

        private IEnumerable<IBaseDescriptor> CustomStringAttributesNotificationDescriptors()
        {
            yield return AdminData;
            if ((bool)AdminData.TryGet(out IAdminData data) && data != null)
            {
                yield return data.Sdgs;
                ISdg customStringSdg = data.Sdgs.FirstOrDefault(item => "edve:taggedStringValue".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
                if (customStringSdg != null)
                {
                    yield return customStringSdg.SdgContents;
                    if (customStringSdg.SdgContents.Value != null)
                    {
                        yield return customStringSdg.SdgContents.Value.Sd;
                        foreach (ISd sd in customStringSdg.SdgContents.Value.Sd.Where(sd => sd != null))
                        {
                            yield return sd.Gid;
                            yield return sd.Value;
                        }
                    }
                }
                else
                {
                    foreach (ISdg sdg in data.Sdgs)
                    {
                        yield return sdg.Gid;
                    }
                }
            }
        }

        private ElementCheckResult AddCustomStringAttributeCheck(CustomStringAttribute customStringAttribute)
        {
            DoAssert.IfArgumentNull(customStringAttribute, "customStringAttribute");
            ElementCheckResult result = ElementCheckResultHelper.IsStringShorterThanSpecificLimit(customStringAttribute.Name, DBColumnSizeNormal);
            if (!(bool)result)
            {
                return result;
            }
            result = AdminData.CheckGet();
            if (!(bool)result)
            {
                return result;
            }
            IAdminData adminData = AdminData.Value;
            if (adminData == null)
            {
                return AdminData.CheckSetNew();
            }
            ISdg sdg = adminData.Sdgs.FirstOrDefault(item => "edve:taggedStringValue".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (sdg == null)
            {
                return adminData.Sdgs.CheckAddNew();
            }
            if (sdg.SdgContents.Value == null)
            {
                return sdg.SdgContents.CheckSetNew();
            }
            return sdg.SdgContents.Value.Sd.CheckAddNew();
        }

        private void AddCustomStringAttribute(CustomStringAttribute customStringAttribute)
        {
            DoAssert.IfArgumentNull(customStringAttribute, "customStringAttribute");
            AddCustomAttribute("edve:taggedStringValue", customStringAttribute.Name, customStringAttribute.StringAttributeValue);
        }

        private bool RemoveCustomStringAttribute(CustomStringAttribute customStringAttribute)
        {
            DoAssert.IfArgumentNull(customStringAttribute, "customStringAttribute");
            return RemoveCustomAttribute("edve:taggedStringValue", customStringAttribute.Name, customStringAttribute.StringAttributeValue);
        }

        private IEnumerable<CustomStringAttribute> CustomStringAttributesListGetter()
        {
            ICreateableListDescriptor<ISd> sds = GetCustomAttributeSds("edve:taggedStringValue");
            if (sds != null)
            {
                foreach (ISd sd in sds)
                {
                    string name = sd.Gid.Value;
                    string value = sd.Value.Value;
                    if (!string.IsNullOrWhiteSpace(name))
                    {
                        yield return new CustomStringAttribute(name, value);
                    }
                }
            }
        }

        public IPrimitiveListDescriptor<CustomFileAttribute> CustomFileAttributes
        {
            get
            {
                customFileAttributesDescriptor ??= new CalculatedListDescriptor<CustomFileAttribute>();
                if (!customFileAttributesDescriptor.IsInitialized)
                {
                    customFileAttributesDescriptor.Initialize(this, CustomFileAttributesStatic, CustomFileAttributesListGetter,
                        AddCustomFileAttribute, RemoveCustomFileAttribute, false, AddCustomFileAttributeCheck, null,
                        CustomFileAttributesNotificationDescriptors);
                }
                return customFileAttributesDescriptor;
            }
        }

        public static IReadOnlyListDescriptorStatic CustomFileAttributesStatic
        {
            get { return IdentifiableStatic.CustomFileAttributes ??= new ReadOnlyListDescriptorStatic("CustomFileAttributes"); }
        }

        private IEnumerable<IBaseDescriptor> CustomFileAttributesNotificationDescriptors()
        {
            yield return AdminData;
            if ((bool)AdminData.TryGet(out IAdminData data) && data != null)
            {
                yield return data.Sdgs;
                ISdg customFileSdg = data.Sdgs.FirstOrDefault(item => "edve:taggedFileUri".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
                if (customFileSdg != null)
                {
                    yield return customFileSdg.SdgContents;
                    if (customFileSdg.SdgContents.Value != null)
                    {
                        yield return customFileSdg.SdgContents.Value.Sd;
                        foreach (ISd sd in customFileSdg.SdgContents.Value.Sd)
                        {
                            if (sd != null)
                            {
                                yield return sd.Gid;
                                yield return sd.Value;
                            }
                        }
                    }
                }
                else
                {
                    foreach (ISdg sdg in data.Sdgs)
                    {
                        yield return sdg.Gid;
                    }
                }
            }
        }

        private ElementCheckResult AddCustomFileAttributeCheck(CustomFileAttribute customFileAttribute)
        {
            DoAssert.IfArgumentNull(customFileAttribute, "customFileAttribute");
            ElementCheckResult result = ElementCheckResultHelper.IsStringShorterThanSpecificLimit(customFileAttribute.Name, DBColumnSizeNormal);
            if (!(bool)result)
            {
                return result;
            }
            result = AdminData.CheckGet();
            if (!(bool)result)
            {
                return result;
            }
            IAdminData adminData = AdminData.Value;
            if (adminData == null)
            {
                return AdminData.CheckSetNew();
            }
            ISdg sdg = adminData.Sdgs.FirstOrDefault(item => "edve:taggedFileUri".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (sdg == null)
            {
                return adminData.Sdgs.CheckAddNew();
            }
            if (sdg.SdgContents.Value == null)
            {
                return sdg.SdgContents.CheckSetNew();
            }
            return sdg.SdgContents.Value.Sd.CheckAddNew();
        }

        private void AddCustomFileAttribute(CustomFileAttribute customFileAttribute)
        {
            DoAssert.IfArgumentNull(customFileAttribute, "customFileAttribute");
            AddCustomAttribute("edve:taggedFileUri", customFileAttribute.Name, customFileAttribute.FileAttributeValue);
        }

        private bool RemoveCustomFileAttribute(CustomFileAttribute customFileAttribute)
        {
            DoAssert.IfArgumentNull(customFileAttribute, "customFileAttribute");
            return RemoveCustomAttribute("edve:taggedFileUri", customFileAttribute.Name, customFileAttribute.FileAttributeValue);
        }

        private IEnumerable<CustomFileAttribute> CustomFileAttributesListGetter()
        {
            ICreateableListDescriptor<ISd> sds = GetCustomAttributeSds("edve:taggedFileUri");
            if (sds != null)
            {
                foreach (ISd sd in sds)
                {
                    string name = sd.Gid.Value;
                    string value = sd.Value.Value;
                    if (!string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(value))
                    {
                        yield return new CustomFileAttribute(name, value);
                    }
                    else
                    {
                        yield return new CustomFileAttribute(name, (string)null);
                    }
                }
            }
        }

        public bool IsCategoryValid()
        {
            if (GetValidCategories().Length == 0)
            {
                return true;
            }
            return GetValidCategories().Contains(Category.Value);
        }

        public virtual string[] GetValidCategories()
        {
            return new string[0];
        }

        public virtual string GetCategory()
        {
            return Category.Value;
        }

        public virtual ElementCheckResult CheckCategory()
        {
            if (!IsCategoryValid())
            {
                return CreateCategoryMessage(Category.Value);
            }
            return ElementCheckResult.Empty;
        }

        public virtual ElementCheckResult TrySetCategory(string value)
        {
            if (GetValidCategories().Length != 0 && !GetValidCategories().Contains(value))
            {
                return CreateCategoryMessage(value);
            }
            Category.Set(value);
            return ElementCheckResult.Empty;
        }

        private ElementCheckResult CreateCategoryMessage(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new ElementCheckResult(
                    new Func<RawMessage>(() => EntityFoundationMessages.EmptyCategoryMessage(string.Join(",", GetValidCategories()))),
                    new Func<Exception>(() => new InvalidCategoryException(EntityFoundationMessages.EmptyCategoryMessage(string.Join(",", GetValidCategories())))));
            }
            return new ElementCheckResult(
                new Func<RawMessage>(() => EntityFoundationMessages.InvalidCategoryMessage(value, string.Join(",", GetValidCategories()))),
                new Func<Exception>(() => new InvalidCategoryException(EntityFoundationMessages.InvalidCategoryMessage(value, string.Join(",", GetValidCategories())))));
        }

        public IAdminData GetAdminData()
        {
            return AdminData.Value;
        }

        public IAdminData SetNewAdminData()
        {
            return AdminData.SetNew(true);
        }

        public ElementCheckResult IsValidNameForCustomAttribute(string value)
        {
            ElementCheckResult result = ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?");
            return result && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal);
        }

        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            DoNotify = false;
            Uuid.Set(Guid.NewGuid().ToString());
            DoNotify = true;
        }

        [GeneratedCode("AR", "")]
        public Identifiable(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "Identifiable"; }
        }

        [GeneratedCode("AR", "")]
        public Identifiable(string name, BaseElement owner)
            : base(name, owner)
        {
            Initialize();
        }

        [GeneratedCode("AR", "")]
        protected Identifiable(Identifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private void Initialize(StreamingContext context = default)
        {
            Uuid.Set(Guid.NewGuid().ToString());
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Uuid
        {
            get
            {
                uuidDescriptor ??= new PrimitiveDescriptor<string>();
                if (!uuidDescriptor.IsInitialized)
                {
                    uuidDescriptor.Initialize(this, UuidStatic, true, false, null);
                }
                return uuidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UuidStatic
        {
            get { return IdentifiableStatic.Uuid ??= new PrimitiveDescriptorStatic("Uuid"); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                descDescriptor ??= new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if (!descDescriptor.IsInitialized)
                {
                    descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this), true, false, null, null);
                }
                return descDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DescStatic
        {
            get { return IdentifiableStatic.Desc ??= new PropertyDescriptorStatic("Desc"); }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                categoryDescriptor ??= new PrimitiveDescriptor<string>();
                if (!categoryDescriptor.IsInitialized)
                {
                    categoryDescriptor.Initialize(this, CategoryStatic, true, false,
                        new Func<string, ElementCheckResult>(value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?")));
                }
                return categoryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryStatic
        {
            get { return IdentifiableStatic.Category ??= new PrimitiveDescriptorStatic("Category"); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IAdminData> AdminData
        {
            get
            {
                adminDataDescriptor ??= new CreateablePropertyDescriptor<IAdminData, AdminData>();
                if (!adminDataDescriptor.IsInitialized)
                {
                    adminDataDescriptor.Initialize(this, AdminDataStatic, () => new AdminData(this), true, false, null, null);
                }
                return adminDataDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AdminDataStatic
        {
            get { return IdentifiableStatic.AdminData ??= new PropertyDescriptorStatic("AdminData"); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                introductionDescriptor ??= new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (!introductionDescriptor.IsInitialized)
                {
                    introductionDescriptor.Initialize(this, IntroductionStatic, () => new DocumentationBlock(this), true, false, null, null);
                }
                return introductionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic IntroductionStatic
        {
            get { return IdentifiableStatic.Introduction ??= new PropertyDescriptorStatic("Introduction"); }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                annotationsDescriptor ??= new CreateableListDescriptor<IAnnotation, Annotation>();
                if (!annotationsDescriptor.IsInitialized)
                {
                    annotationsDescriptor.Initialize(this, AnnotationsStatic, () => new Annotation(this), true, 0, 255, false, null, null, null, null);
                }
                return annotationsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AnnotationsStatic
        {
            get { return IdentifiableStatic.Annotations ??= new ListDescriptorStatic("Annotations"); }
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            if (AdminData.Value != null)
            {
                yield return AdminData.Value;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int annotationIndex = 0;

            XAttribute uuidAttribute;
            if ((uuidAttribute = node.Attribute("UUID")) != null)
            {
                Uuid.Set((string)uuidAttribute);
            }
            else if (clearNonSplits)
            {
                Uuid.Set(null);
            }

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "DESC")) != null)
            {
                if (Desc.Value == null)
                {
                    Desc.SetNew(false);
                }
                ((ARObject)Desc.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && Desc.Value != null)
            {
                Desc.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "CATEGORY")) != null)
            {
                Category.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Category.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "ADMIN-DATA")) != null)
            {
                string previousSplitKey = ((IARObject)AdminData.Value)?.SplitKey();
                if (AdminData.Value == null)
                {
                    AdminData.SetNew(false);
                }
                ((ARObject)AdminData.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(previousSplitKey, AdminData.Value, AdminData.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (AdminData.Value != null)
                {
                    AdminData.Clear();
                }
            }

            if ((element = node.Element(node.Name.Namespace + "INTRODUCTION")) != null)
            {
                if (Introduction.Value == null)
                {
                    Introduction.SetNew(false);
                }
                ((ARObject)Introduction.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && Introduction.Value != null)
            {
                Introduction.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "ANNOTATIONS")) != null)
            {
                annotationIndex = clearNonSplits ? 0 : Annotations.Count;
                foreach (XElement annotationElement in element.Elements(element.Name.Namespace + "ANNOTATION"))
                {
                    if (Annotations.Count == annotationIndex)
                    {
                        ((ARObject)Annotations.AddNew(false)).ReadFromXml(annotationElement, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)Annotations.ElementAt(annotationIndex)).ReadFromXml(annotationElement, ref atElement, protocol, true);
                    }
                    annotationIndex++;
                }
            }
            while (clearNonSplits && Annotations.Count > annotationIndex)
            {
                Annotations.Last().Delete();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Desc.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Desc))
                {
                    writer.WriteStartElement("DESC");
                    ((IARObject)Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Category))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || ((ISplittable)AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    ((IARObject)AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Introduction.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Introduction))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    ((IARObject)Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    ((IARObject)annotation).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(Uuid.Value))
            {
                writer.WriteAttributeString("UUID", Uuid.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Uuid))
            {
                Uuid.Set(null);
            }
            if (!splitKeyList.Contains(Desc))
            {
                Desc.Clear();
            }
            if (!splitKeyList.Contains(Category))
            {
                Category.Set(null);
            }
            if (!splitKeyList.Contains(Introduction))
            {
                Introduction.Clear();
            }
            if (!splitKeyList.Contains(Annotations))
            {
                Annotations.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("UUID") && node.Attribute("UUID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("DESC") && node.Element(node.Name.Namespace + "DESC") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("CATEGORY") && node.Element(node.Name.Namespace + "CATEGORY") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("INTRODUCTION") && node.Element(node.Name.Namespace + "INTRODUCTION") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("ANNOTATIONS"))
            {
                XElement annotations = node.Element(node.Name.Namespace + "ANNOTATIONS");
                if (annotations != null)
                {
                    return !annotations.IsEmpty;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(Uuid) && Uuid.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Desc) && Desc.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Category) && Category.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Introduction) && Introduction.Value != null)
            {
                return true;
            }
            return !splitKeyList.Contains(Annotations) && Annotations.Any();
        }
    }
}
