using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;

using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.AdminData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Exceptions;

using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// <para>
    /// atpMixedString: UUID SYMBOL-PLAIN?
    /// </para>
    /// <para>
    /// Explanation:
    /// <list type="bullet">
    /// <item>
    /// <term>UUID</term>
    /// <description>Supports a Uuid</description>
    /// </item>
    /// <item>
    /// <term>SYMBOL-PLAIN</term>
    /// <description>Supports hierarchical symbolic names only
    /// without white-spaces and exclamation marks as path separators</description>
    /// </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <remarks>M2.Autosar3.2.1</remarks>
    #region OpenAccess
    [PersistentAttribute]
#pragma warning disable 1591
    #endregion
    [ContextID(101, 100, 121)]
    [NamedPropertyChangedEvent("StringAttributeName")]
    [NamedPropertyChangedEvent("StringAttributeValue")]
    [NamedPropertyChangedEvent("FileAttributeName")]
    [NamedPropertyChangedEvent("FileAttributeValue")]
    public abstract partial class Identifiable : MultilanguageReferrable, IIdentifiable, DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
    {
        private CalculatedPropertyDescriptor<string> descriptionDescriptor;
        
        /// <summary>
        /// Only use the following with the M2 (MSR) implementation.
        /// <para>
        /// This is a convenient access to the description of the Referrable element.
        /// <list type="table">
        /// <listheader>
        /// <term>Initial state</term>
        /// <description>Proposed modification</description>
        /// </listheader>
        /// <item>
        /// <term>No description exists for any language</term>
        /// <description>A new description is created with new Multilanguage overview paragraph</description>
        /// </item>
        /// <item>
        /// <term>No description exists for the specific language</term>
        /// <description>A new description is created for the specific language</description>
        /// </item>
        /// <item>
        /// <term>A description exists for the specific language</term>
        /// <description>The description is modified</description>
        /// </item>
        /// </list>
        /// </para>
        /// </summary>
        /// <remarks>
        /// This property is obsolete because of the introduction of multi-language documentation to AUTOSAR 3.0.
        /// This property is supported for Autosar 2.1.13 and older versions only.
        /// </remarks>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Description
        {
            get
            {
                if (this.descriptionDescriptor == null)
                {
                    var checks = new CalculatedPropertyDescriptor<string>.Checks();
                    checks.AddCheckGet(owner => CheckGetDescription(owner));
                    checks.AddCheckSet((owner, value) => CheckSetDescription(owner, value));

                    // The descriptor is built once on first access and cached, so the checks and
                    // the notification sources are fixed for the life of the element.
                    this.descriptionDescriptor = new CalculatedPropertyDescriptor<string>("Description", this, GetDescription, SetDescription, DescriptionNotificationDescriptors, checks);
                }

                return this.descriptionDescriptor;
            }
        }

        private static ElementCheckResult CheckGetDescription(BaseElement owner)
        {
            var realOwner = (Identifiable)owner;
            return realOwner.Desc.CheckGet();
        }

        private static string GetDescription(IBaseElement owner)
        {
            var realOwner = (Identifiable)owner;

            IMultiLanguageOverviewParagraph multiLanguageParagraph = realOwner.Desc.Value;
            if (multiLanguageParagraph != null)
            {
                // Only the entry whose language is English is read, so descriptions stored for any
                // other language are invisible through this property and a missing English entry
                // yields null.
                ILOverviewParagraph desc = multiLanguageParagraph.L2.FirstOrDefault(item => LEnum.ofALanguageEn == item.L.Value);
                if (desc != null)
                {
                    return desc.MixedContent.ConcateToString();
                }
            }

            return null;
        }

        private static ElementCheckResult CheckSetDescription(BaseElement owner, string value)
        {
            var realOwner = (Identifiable)owner;

            // Check child descriptor right after property descriptor.
            ElementCheckResult result = realOwner.Desc.CheckGet();
            if (!result)
            {
                return result;
            }

            // Descriptors must exist 
            IMultiLanguageOverviewParagraph multiLanguageParagraph = realOwner.Desc.Value;
            if (multiLanguageParagraph == null)
            {
                return realOwner.Desc.CheckSetNew();
            }

            // Check child descriptor right after property descriptor.
            var desc = multiLanguageParagraph.L2.FirstOrDefault(item => LEnum.ofALanguageEn == item.L.Value);
            if (desc == null)
            {
                return multiLanguageParagraph.L2.CheckAddNew();
            }

            return ElementCheckResult.Empty;
        }

        private static void SetDescription(IBaseElement owner, string description)
        {
            var realOwner = (Identifiable)owner;

            // Remove IMultiLanguageOverviewParagraph if no description exists for any language
            if (string.IsNullOrEmpty(description))
            {
                IMultiLanguageOverviewParagraph multiLanguageParagraph = realOwner.Desc.Value;
                if (multiLanguageParagraph != null)
                {
                    ILOverviewParagraph desc = multiLanguageParagraph.L2.FirstOrDefault(item => LEnum.ofALanguageEn == item.L.Value);
                    if (desc != null)
                    {
                        multiLanguageParagraph.L2.Remove(desc);
                    }
                }
            }
            else
            {
                // Create IMultiLanguageOverviewParagraph if no description exists for any language
                IMultiLanguageOverviewParagraph multiLanguageParagraph = realOwner.Desc.Value;
                if (multiLanguageParagraph == null)
                {
                    multiLanguageParagraph = realOwner.Desc.SetNew();
                }

                // Create ILOverviewParagraph or edit ILOverviewParagraph
                ILOverviewParagraph desc = multiLanguageParagraph.L2.FirstOrDefault(item => LEnum.ofALanguageEn == item.L.Value);
                if (desc == null)
                {
                    desc = multiLanguageParagraph.L2.AddNew();
                    desc.L.Set(LEnum.ofALanguageEn);
                }

                // Clearing before adding makes the new text replace the old one instead of being
                // appended to the existing mixed content.
                desc.MixedContent.ClearStringContent();
                desc.MixedContent.AddStringContent(description);
            }
        }

        /// <summary>
        /// The descriptors yielded here are the ones whose changes must raise a change of
        /// Description. Each entry's language is included because changing it can move an entry
        /// into or out of the English match without touching the text.
        /// </summary>
        private static IEnumerable<IBaseDescriptor> DescriptionNotificationDescriptors(BaseElement baseElement)
        {
            var currentOwner = (Identifiable)baseElement;

            yield return currentOwner.Desc;

            // Check for value of property descriptor and case of assignment of null
            IMultiLanguageOverviewParagraph multiLanguageParagraph;
            if (currentOwner.Desc.TryGet(out multiLanguageParagraph))
            {
                if (multiLanguageParagraph != null)
                {
                    yield return multiLanguageParagraph.L2;

                    // Check for description and case of assignment of null
                    foreach (ILOverviewParagraph desc in multiLanguageParagraph.L2)
                    {
                        yield return desc.L;

                        yield return desc.MixedContent;
                    }
                }
            }
        }

        private CalculatedListDescriptor<CustomStringAttribute> customStringAttributesDescriptor;

        /// <summary>
        /// This convenient property returns the list of custom string attributes, which are assigned to the current identifiable (/ARPackage or /Component).
        /// During an assignment or removal of a property the new value is created or removed. The only supported value types are string and numbers.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveListDescriptor<CustomStringAttribute> CustomStringAttributes
        {
            get
            {
                if (this.customStringAttributesDescriptor == null)
                {
                    var checks = new CalculatedListDescriptor<CustomStringAttribute>.Checks();
                    checks.AddCheckAdd((baseElement, customStringAttribute) => AddCustomStringAttributeCheck(baseElement, customStringAttribute));

                    this.customStringAttributesDescriptor = new CalculatedListDescriptor<CustomStringAttribute>("CustomStringAttributes", this, CustomStringAttributesListGetter, RemoveCustomStringAttribute, AddCustomStringAttribute, CustomStringAttributesNotificationDescriptors, checks);
                }

                return this.customStringAttributesDescriptor;
            }
        }

        private static IEnumerable<IBaseDescriptor> CustomStringAttributesNotificationDescriptors(BaseElement baseElement)
        {
            var currentOwner = (Identifiable)baseElement;

            yield return currentOwner.AdminData;

            // Check for value of property descriptor and case of assignment of null
            IAdminData adminData;
            if (currentOwner.AdminData.TryGet(out adminData))
            {
                if (adminData != null)
                {
                    yield return adminData.Sdgs;

                    // The SDG identifier is matched without regard to case, so
                    // "EDVE:TAGGEDSTRINGVALUE" read from a file is found as well. New SDGs are
                    // always written in the lower-case spelling.
                    ISdg edveSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedStringValue".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
                    if (edveSdg != null && edveSdg.SdgContents.Value != null)
                    {
                        yield return edveSdg.SdgContents.Value.Sd;

                        foreach (ISd currentSd in edveSdg.SdgContents.Value.Sd)
                        {
                            if (currentSd != null)
                            {
                                yield return currentSd.Gid;

                                yield return currentSd.Value;
                            }
                        }
                    }
                    else
                    {
                        // Observe all SDG identifiers until the edve:taggedStringValue SDG exists
                        foreach (ISdg currentSdg in adminData.Sdgs)
                        {
                            yield return currentSdg.Gid;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors the creation chain in AddCustomStringAttribute: admin data, then the tagged
        /// SDG, then its contents, then a new SD. It returns the check for the first level that
        /// would have to be created, so those two methods must stay in step.
        /// </summary>
        private static ElementCheckResult AddCustomStringAttributeCheck(BaseElement baseElement, CustomStringAttribute customStringAttribute)
        {
            DoAssert.IfArgumentNull(customStringAttribute, "customStringAttribute");

            var currentOwner = (Identifiable)baseElement;
            // Only the name's length is checked here. The value is stored in the SD without a
            // check in this method.
            var result = ElementCheckResultHelper.IsStringShorterThanSpecificLimit(customStringAttribute.Name, Identifiable.DBColumnSizeNormal);
            if (!result)
            {
                return result;
            }

            // check value of property descriptor
            result = currentOwner.AdminData.CheckGet();
            if (!result)
            {
                return result;
            }

            // Existence of admin data
            IAdminData adminData = currentOwner.AdminData.Value;
            if (adminData == null)
            {
                return currentOwner.AdminData.CheckSetNew();
            }

            // Get edve:taggedStringValue SDG, if it doesn't exist check adding a new one
            var edveSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedStringValue".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (edveSdg == null)
            {
                return adminData.Sdgs.CheckAddNew();
            }

            if (edveSdg.SdgContents.Value == null)
            {
                return edveSdg.SdgContents.CheckSetNew();
            }

            // Check adding a new SD
            return edveSdg.SdgContents.Value.Sd.CheckAddNew();
        }

        private static void AddCustomStringAttribute(BaseElement baseElement, CustomStringAttribute customStringAttribute)
        {
            DoAssert.IfArgumentNull(customStringAttribute, "customStringAttribute");

            var currentOwner = (Identifiable)baseElement;
            IAdminData adminData = currentOwner.AdminData.Value;

            if (adminData == null)
            {
                adminData = currentOwner.AdminData.SetNew();
            }

            ISdg edveSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedStringValue".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (edveSdg == null)
            {
                edveSdg = adminData.Sdgs.AddNew();
                edveSdg.Gid.Set("edve:taggedStringValue");
            }
            
            ISdgContents sdgContent = edveSdg.SdgContents.Value;
            if (sdgContent == null)
            {
                sdgContent = edveSdg.SdgContents.SetNew();
            }

            // A new SD is appended on every add, so the same name can appear several times. Each
            // add yields a separate list entry.
            ISd stringAttributeString = sdgContent.Sd.AddNew();
            stringAttributeString.Gid.Set(customStringAttribute.Name);
            stringAttributeString.Value.Set(customStringAttribute.StringAttributeValue);
        }

        private static Boolean RemoveCustomStringAttribute(BaseElement baseElement, CustomStringAttribute customStringAttribute)
        {
            DoAssert.IfArgumentNull(customStringAttribute, "customStringAttribute");

            var currentOwner = (Identifiable)baseElement;
            var customStringAttributeSds = GetCustomStringAttributeSds(currentOwner);

            if (customStringAttributeSds != null)
            {
                // Removal needs both name and value to match, compared culture-invariant and
                // case-sensitive, and removes only the first such SD. For example, with two SDs
                // named "A" holding "1", one remove leaves one.
                var sd = customStringAttributeSds.FirstOrDefault((item) => string.Equals(item.Gid.Value, customStringAttribute.Name, StringComparison.InvariantCulture) && string.Equals(item.Value.Value, customStringAttribute.StringAttributeValue, StringComparison.InvariantCulture));
    
                if (sd != null)
                {
                    return customStringAttributeSds.Remove(sd);
                }
            }

            return false;
        }

        private static IEnumerable<CustomStringAttribute> CustomStringAttributesListGetter(BaseElement baseElement)
        {
            var currentOwner = (Identifiable)baseElement;
            var customStringAttributeSds = GetCustomStringAttributeSds(currentOwner);

            if (customStringAttributeSds != null)
            {
                foreach (var currentSd in customStringAttributeSds)
                {
                    var sdGid = currentSd.Gid.Value;
                    var sdValue = currentSd.Value.Value;

                    // SDs with a blank identifier are left out of the list, but they stay in the
                    // admin data and are still written to XML.
                    if (!string.IsNullOrWhiteSpace(sdGid))
                    {
                        yield return new CustomStringAttribute(sdGid, sdValue);   
                    }
                }
            }
        }

        private static ICreateableListDescriptor<ISd> GetCustomStringAttributeSds(IIdentifiable currentOwner)
        {
            IAdminData adminData;
            if (currentOwner.AdminData.TryGet(out adminData))
            {
                if (adminData != null)
                {
                    var edveStringSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedStringValue".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));

                    if (edveStringSdg != null)
                    {
                        if (edveStringSdg.SdgContents.Value != null)
                        {
                            return edveStringSdg.SdgContents.Value.Sd; 
                        }
                    }
                }
            }

            return null;
        }

        private CalculatedListDescriptor<CustomFileAttribute> customFileAttributesDescriptor;

        /// <summary>
        /// This convenient property returns the list of custom file attributes, which are assigned to the current identifiable (/ARPackage or /Component).
        /// During an assignment or removal of a property the new value is created or removed. The value types for this property is a file path.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveListDescriptor<CustomFileAttribute> CustomFileAttributes
        {
            get
            {
                if (this.customFileAttributesDescriptor == null)
                {
                    var checks = new CalculatedListDescriptor<CustomFileAttribute>.Checks();
                    checks.AddCheckAdd((baseElement, customFileAttribute) => AddCustomFileAttributeCheck(baseElement, customFileAttribute));

                    this.customFileAttributesDescriptor = new CalculatedListDescriptor<CustomFileAttribute>("CustomFileAttributes", this, CustomFileAttributesListGetter, RemoveCustomFileAttribute, AddCustomFileAttribute, CustomFileAttributesNotificationDescriptors, checks);
                }

                return this.customFileAttributesDescriptor;
            }
        }

        private static IEnumerable<IBaseDescriptor> CustomFileAttributesNotificationDescriptors(BaseElement baseElement)
        {
            var currentOwner = (Identifiable)baseElement;

            yield return currentOwner.AdminData;

            // Check for value of property descriptor and case of assignment of null
            IAdminData adminData;
            if (currentOwner.AdminData.TryGet(out adminData))
            {
                if (adminData != null)
                {
                    yield return adminData.Sdgs;

                    // The file attributes live in their own SDG next to the string attributes.
                    // Both can sit in the same admin data and are told apart only by their
                    // identifier.
                    ISdg edveSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedFileUri".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
                    if (edveSdg != null && edveSdg.SdgContents.Value != null)
                    {
                        yield return edveSdg.SdgContents.Value.Sd;

                        foreach (ISd currentSd in edveSdg.SdgContents.Value.Sd)
                        {
                            if (currentSd != null)
                            {
                                yield return currentSd.Gid;

                                yield return currentSd.Value;
                            }
                        }
                    }
                    else
                    {
                        // Observe all SDG identifiers until the edve:taggedFileUri SDG exists
                        foreach (ISdg currentSdg in adminData.Sdgs)
                        {
                            yield return currentSdg.Gid;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This uses the same creation order as AddCustomFileAttribute, returning the check for the
        /// first missing level: admin data, then the tagged file SDG, then its contents, then a new
        /// SD.
        /// </summary>
        private static ElementCheckResult AddCustomFileAttributeCheck(BaseElement baseElement, CustomFileAttribute customFileAttribute)
        {
            DoAssert.IfArgumentNull(customFileAttribute, "customFileAttribute");

            var currentOwner = (Identifiable)baseElement;
            var result = ElementCheckResultHelper.IsStringShorterThanSpecificLimit(customFileAttribute.Name, Identifiable.DBColumnSizeNormal);
            if (!result)
            {
                return result;
            }

            // check value of property descriptor
            result = currentOwner.AdminData.CheckGet();
            if (!result)
            {
                return result;
            }

            // Existence of admin data
            IAdminData adminData = currentOwner.AdminData.Value;
            if (adminData == null)
            {
                return currentOwner.AdminData.CheckSetNew();
            }

            // Get edve:taggedFileUri SDG, if it doesn't exist check adding a new one
            var edveSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedFileUri".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (edveSdg == null)
            {
                return adminData.Sdgs.CheckAddNew();
            }

            if (edveSdg.SdgContents.Value == null)
            {
                return edveSdg.SdgContents.CheckSetNew();
            }

            // Check adding a new SD
            return edveSdg.SdgContents.Value.Sd.CheckAddNew();
        }

        private static void AddCustomFileAttribute(BaseElement baseElement, CustomFileAttribute customFileAttribute)
        {
            DoAssert.IfArgumentNull(customFileAttribute, "customFileAttribute");

            var currentOwner = (Identifiable)baseElement;
            IAdminData adminData = currentOwner.AdminData.Value;

            if (adminData == null)
            {
                adminData = currentOwner.AdminData.SetNew();
            }

            ISdg edveSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedFileUri".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));
            if (edveSdg == null)
            {
                edveSdg = adminData.Sdgs.AddNew();
                edveSdg.Gid.Set("edve:taggedFileUri");
            }

            ISdgContents sdgContent = edveSdg.SdgContents.Value;
            if (sdgContent == null)
            {
                sdgContent = edveSdg.SdgContents.SetNew();
            }

            ISd fileAttributeString = sdgContent.Sd.AddNew();
            fileAttributeString.Gid.Set(customFileAttribute.Name);
            // The URI is stored as its original text, so the value reads back exactly as it was
            // given and not in normalized form.
            fileAttributeString.Value.Set(customFileAttribute.FileAttributeValue.OriginalString);
        }

        private static Boolean RemoveCustomFileAttribute(BaseElement baseElement, CustomFileAttribute customFileAttribute)
        {
            DoAssert.IfArgumentNull(customFileAttribute, "customFileAttribute");

            var currentOwner = (Identifiable)baseElement;
            var customFileAttributeSds = GetCustomFileAttributeSds(currentOwner);

            if (customFileAttributeSds != null)
            {
                // The stored text is compared with the URI's original string, so a removal must
                // pass the same spelling that was added.
                var sd = customFileAttributeSds.FirstOrDefault((item) => string.Equals(item.Gid.Value, customFileAttribute.Name, StringComparison.InvariantCulture) && customFileAttribute.FileAttributeValue != null && string.Equals(item.Value.Value, customFileAttribute.FileAttributeValue.OriginalString));

                if (sd != null)
                {
                    return customFileAttributeSds.Remove(sd);
                }
            }

            return false;
        }

        private static IEnumerable<CustomFileAttribute> CustomFileAttributesListGetter(BaseElement baseElement)
        {
            var currentOwner = (Identifiable)baseElement;
            var customFileAttributeSds = GetCustomFileAttributeSds(currentOwner);

            if (customFileAttributeSds != null)
            {
                foreach (var currentSd in customFileAttributeSds)
                {
                    var sdGid = currentSd.Gid.Value;
                    var sdValue = currentSd.Value.Value;

                    Uri fileAttribute;
                    // Unlike the string list, an SD is never skipped here. A blank name, a blank
                    // value or text that is not a relative or absolute URI yields an attribute
                    // with a null value, so such entries can be seen in the list but not matched
                    // on removal.
                    if (!string.IsNullOrWhiteSpace(sdGid) && !string.IsNullOrWhiteSpace(sdValue) && Uri.TryCreate(sdValue, UriKind.RelativeOrAbsolute, out fileAttribute))
                    {
                        yield return new CustomFileAttribute(sdGid, fileAttribute);
                    }
                    else
                    {
                        // The value type is not valid (Uri).
                        yield return new CustomFileAttribute(sdGid, null);
                    }
                }
            }
        }

        private static ICreateableListDescriptor<ISd> GetCustomFileAttributeSds(IIdentifiable currentOwner)
        {
            IAdminData adminData;
            if (currentOwner.AdminData.TryGet(out adminData))
            {
                if (adminData != null)
                {
                    var edveFileSdg = adminData.Sdgs.FirstOrDefault((item) => "edve:taggedFileUri".Equals(item.Gid.Value, StringComparison.InvariantCultureIgnoreCase));

                    if (edveFileSdg != null)
                    {
                        if (edveFileSdg.SdgContents.Value != null)
                        {
                            return edveFileSdg.SdgContents.Value.Sd;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This function checks if the assigned category of an register belongs to the list of valid categories.
        /// </summary>
        /// <returns><see cref="bool" /> indicating whether the list of valid categories does not exist or assigned category is already in the list of valid categories.</returns>
        /// <remarks>M2.Autosar3</remarks>
        public bool IsCategoryValid()
        {
            // Returns true, if list of valid categories is empty.
            if (this.GetValidCategories().Length == 0)
            {
                return true;
            }

            return this.GetValidCategories().Contains(this.Category.Value);
        }

        /// <summary>
        /// This function returns an array of strings, which contains n categories, valid for the object.
        /// </summary>
        /// <returns>Valid categories for register.</returns>
        /// <remarks>M2.Autosar3</remarks>
        public virtual string[] GetValidCategories()
        {
            return new string[] {};
        }

        /// <summary>
        /// This function returns the current category of the object.
        /// </summary>
        /// <returns>Current category for register.</returns>
        /// <remarks>M2.Autosar3</remarks>
        public virtual string GetCategory()
        {
            return this.Category.Value;
        }

        /// <summary>
        /// This function checks, if the assigned category of an register belongs to the list of valid categories.
        /// </summary>
        /// <returns><see cref="ElementCheckResult" /> indicating whether check operation is valid or not based on the valid categories list.</returns>
        /// <remarks>M2.Autosar3</remarks>
        public virtual ElementCheckResult CheckCategory()
        {
            if (!this.IsCategoryValid())
            {
                return CreateCategoryMessage(this.Category.Value);
            }

            return ElementCheckResult.Empty;
        }

        private RawMessage CreateCategoryMessage()
        {
            return DomainModelMessage.EmptyCategoryMessage(string.Join(",", this.GetValidCategories()));
        }

        private Exception CreateCategoryException()
        {
            return new InvalidCategoryException(DomainModelMessage.EmptyCategoryMessage(string.Join(",", this.GetValidCategories())));
        }

        /// <summary>
        /// This function tries to set the new value to the category of an register and checks if the value belongs to the list of valid categories.
        /// </summary>
        /// <param name="value">New value for Category property.</param>
        /// <returns><see cref="ElementCheckResult" /> indicating whether set operation is valid or not.</returns>
        /// <remarks>M2.Autosar3</remarks>
        public virtual ElementCheckResult TrySetCategory(string value)
        {
            // The list is checked first, and only then does Category.Set run its own pattern and
            // length checks. An empty list lets any value through to those checks.
            if (this.GetValidCategories().Length > 0 && !this.GetValidCategories().Contains(value))
            {
                return this.CreateCategoryMessage(value);
            }
            
            this.Category.Set(value);
            return ElementCheckResult.Empty;
        }

        #region OpenAccess

        IList<Annotation> annotations = new List<Annotation>();

        private string uuid;

        private MultiLanguageOverviewParagraph desc;

        private string category;

        private AdminData adminData;

        private DocumentationBlock introduction;

        #endregion // OpenAccess

        /// <summary>
        /// Default constructor for serialization purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Identifiable()
        {
        }

        /// <summary>
        /// Constructor with owner.
        /// The name is automatically generated as <see cref="Identifiable.DefaultName"/>_xx where xx is a one up number.
        /// </summary>
        /// <param name="owner">The owning <see cref="BaseElement"/>.</param>
        public Identifiable(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, Identifiable.DefaultName), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                var defaultName = "Identifiable";
                return defaultName;
            }
        }

        /// <summary>
        /// Constructor with name and owner.
        /// </summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">The owner of the new element.</param>
        public Identifiable(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructor for copy.
        /// </summary>
        /// <remarks>M2.Autosar</remarks>
        /// <param name="source">The source for the copied element.</param>
        /// <param name="newOwner">The owner of the copied element.</param>
        /// <param name="copyProtocol">The protocol to manage copy inspections.</param>
        protected Identifiable(Identifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private IPrimitiveDescriptor<string> uuidDescriptor;

        /// <summary>
        /// The universally unique identifier of the element.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Uuid
        {
            get
            {
                if (this.uuidDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // The UUID is limited only in length; its format is not checked.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Identifiable.DBColumnSizeNormal));

                    this.uuidDescriptor = new PrimitiveDescriptor<string>("Uuid", this, owner => ((Identifiable)owner).uuid, (owner, value) => ((Identifiable)owner).uuid = value, checks, true, false);
                }

                return this.uuidDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;

        /// <summary>
        /// The multi-language description of the element.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                if (this.descDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();

                    this.descDescriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Desc", this, owner => ((Identifiable)owner).desc, (owner, value) => ((Identifiable)owner).desc = value, owner => new MultiLanguageOverviewParagraph(owner), checks, true, false);
                }

                return this.descDescriptor;
            }
        }

        private IPrimitiveDescriptor<string> categoryDescriptor;

        /// <summary>
        /// The category of the element.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                if (this.categoryDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern allows an empty value or a value that starts with an upper-case
                    // letter followed by upper-case letters and underscores, for example
                    // "STANDARD_X". Digits and lower case are rejected.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([A-Z][A-Z_]*)?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, Identifiable.DBColumnSizeNormal));

                    this.categoryDescriptor = new PrimitiveDescriptor<string>("Category", this, owner => ((Identifiable)owner).category, (owner, value) => ((Identifiable)owner).category = value, checks, true, false);
                }

                return this.categoryDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IAdminData> adminDataDescriptor;

        /// <summary>
        /// The administrative data of the element.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAdminData> AdminData
        {
            get
            {
                if (this.adminDataDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IAdminData, AdminData>.Checks();

                    this.adminDataDescriptor = new CreateablePropertyDescriptor<IAdminData, AdminData>("AdminData", this, owner => ((Identifiable)owner).adminData, (owner, value) => ((Identifiable)owner).adminData = value, owner => new AdminData(owner), checks, true, false);
                }

                return this.adminDataDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IDocumentationBlock> introductionDescriptor;

        /// <summary>
        /// The introduction of the element.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                if (this.introductionDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    this.introductionDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("Introduction", this, owner => ((Identifiable)owner).introduction, (owner, value) => ((Identifiable)owner).introduction = value, owner => new DocumentationBlock(owner), checks, true, false);
                }

                return this.introductionDescriptor;
            }
        }

        private ICreateableListDescriptor<IAnnotation> annotationsDescriptor;

        /// <summary>
        /// The annotations of the element.
        /// </summary>
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                if (this.annotationsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IAnnotation, Annotation>.Checks();

                    // The annotation list is bounded to between 0 and 255 entries.
                    this.annotationsDescriptor = new CreateableListDescriptor<IAnnotation, Annotation>("Annotations", this, owner => ((Identifiable)owner).annotations, owner => new Annotation(owner), checks, true, null, 0, 255);
                }

                return this.annotationsDescriptor;
            }
        }

        /// <summary>
        /// Reads the content of the element from XML.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        /// <param name="header">The header of the identifiable.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The reader is forward-only, so the child elements must be read in the order DESC,
            // CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS. This is the same order WriteToXml
            // emits; reordering either side breaks round trips.
            base.ReadFromXml(reader, header);

            ARObject child;
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                child = (ARObject)this.Desc.Value;
                if (child == null)
                {
                    child = (ARObject)this.Desc.SetNew();
                }

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Desc.Value != null)
            {
                // When an element is absent, an existing value is cleared, so reading into an
                // already populated object leaves no stale data behind.
                this.Desc.Clear();
            }

            // The category is reset first, so a file without CATEGORY leaves it null.
            this.Category.Set(null);
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
            {
                // An empty element without attributes is treated like an absent one and keeps
                // null. Otherwise the content is read, which can set an empty string.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.Category.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            if (reader.IsStartElement("ADMIN-DATA", reader.NamespaceURI))
            {
                child = (ARObject)this.AdminData.Value;
                if (child == null)
                {
                    child = (ARObject)this.AdminData.SetNew();
                }

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.AdminData.Value != null)
            {
                this.AdminData.Clear();
            }

            if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI))
            {
                child = (ARObject)this.Introduction.Value;
                if (child == null)
                {
                    child = (ARObject)this.Introduction.SetNew();
                }

                // The reader steps into a non-empty INTRODUCTION so the block reads its inner
                // elements directly. An empty element is handed over as it is.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Introduction.Value != null)
            {
                this.Introduction.Clear();
            }

            // The annotations are always cleared first, so the read result holds only the
            // annotations found in this file.
            this.Annotations.Clear();
            if (reader.IsStartElement("ANNOTATIONS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Every child up to the closing tag is read as one annotation. The final skip
                    // then moves past the end of ANNOTATIONS.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        child = (ARObject)this.Annotations.AddNew();
                        child.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // This element is consumed and its content dropped, and a message with the file
            // position is submitted, so the value is not kept on the element.
            if (reader.IsStartElement("SHORT-NAME-PATTERN", reader.NamespaceURI))
            {
                XmlReaderHelper.SkipOutToNext(reader);
                DomainModelMessage.DroppingObsoleteElementMessage(XmlReaderHelper.GetFilePosition(reader), "SHORT-NAME-PATTERN").Submit();
            }
        }

        /// <summary>
        /// Reads the XML attributes of the element.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);

            // The UUID is reset first, so a missing attribute clears a value from an earlier read.
            this.Uuid.Set(null);
            if (reader.MoveToAttribute("UUID"))
            {
                this.Uuid.Set(reader.Value);
            }
        }

        /// <summary>
        /// Reads the XML attributes of the element.
        /// </summary>
        /// <param name="attributes">The attributes by name.</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);

            // This keeps the same rule as the reader-based overload: the UUID is cleared unless
            // the attribute is present.
            this.Uuid.Set(null);
            string uuidValue;
            if (attributes.TryGetValue("UUID", out uuidValue))
            {
                this.Uuid.Set(uuidValue);
            }
        }

        /// <summary>
        /// Writes the content of the element to XML.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The backing fields are written directly, without going through the descriptors or
            // their checks.
            if (this.desc != null)
            {
                writer.WriteStartElement("DESC");
                this.desc.WriteToXml(writer);
                writer.WriteEndElement();
            }

            // An empty category is not written, so an empty string reads back as null.
            if (!string.IsNullOrEmpty(this.category))
            {
                writer.WriteElementString("CATEGORY", this.category);
            }

            if (this.adminData != null)
            {
                writer.WriteStartElement("ADMIN-DATA");
                this.adminData.WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (this.introduction != null)
            {
                writer.WriteStartElement("INTRODUCTION");
                this.introduction.WriteToXml(writer);
                writer.WriteEndElement();
            }

            // An empty annotation list writes no ANNOTATIONS element at all, matching the reader,
            // which leaves the list empty when it is absent.
            if (this.Annotations.Count > 0)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (Annotation annotation in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the XML attributes of the element.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            // An empty or null UUID writes no attribute, and the reader turns that back into null.
            if (!string.IsNullOrEmpty(this.uuid))
            {
                writer.WriteAttributeString("UUID", this.uuid);
            }
        }
    }
}
