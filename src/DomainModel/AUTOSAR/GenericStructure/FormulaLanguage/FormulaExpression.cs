using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using torneTec.ZalmeRa.DomainModel.Caches;
using AdaptiveArtifactLocatorSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using AdaptiveSoftwareClusterDesignSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using AdaptiveSoftwareClusterSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using AliasNameAssignmentSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    [DataContract(IsReference = true)]
    [ContextID(0x65, 100, 0x8e)]
    public abstract class FormulaExpression : ARObject, IFormulaExpression
    {
        [GeneratedCode("AR", "")]
        #pragma warning disable CS1591
        public FormulaExpression(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner) { }
        #pragma warning restore CS1591
        
        [GeneratedCode("AR", "")]
        protected FormulaExpression(FormulaExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol) {
        }
        public abstract bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = default);
        protected abstract void StringToContent(string value);

        protected abstract IMixedStringContentDescriptor GetMixedContent();

        public string ReadableContent()
        {
            return GetMixedContent().ConcateToString();
        }

        public ElementCheckResult TrySetReadableContent(string value)
        {
            if (!IsWriteable)
            {
                return CheckIsWriteable();
            }
            StringToContent(value);
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckCalculate(BindingData bindingData = default)
        {
            ElementCheckResult result;
            if((true == FormulaExpressionCache.UseCache) && (FormulaExpressionCache.TryGetValue(this, out result) == true))
            {
                // get from cache
                return result;
            }

            List<RawMessage> errorReport = new List<RawMessage>();
            if (!CheckCalculate(errorReport, bindingData))
            {
                result = new ElementCheckResult(() => errorReport.FirstOrDefault(), () => new FormulaException(errorReport.FirstOrDefault()));
            }
            else
            {
                result = ElementCheckResult.Empty;
            }

            if(true == FormulaExpressionCache.UseCache)
            {
                FormulaExpressionCache.AddValue(this, result);
            }
            return result;
        }
    }
}
