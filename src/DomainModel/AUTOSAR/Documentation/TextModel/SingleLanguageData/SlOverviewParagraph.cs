using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Crypto;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Cpp;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataExchangePoints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.EmbeddedDataModeling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Flattening;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Gateway;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElementSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.PredefinedVariant;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GenStruct.CommonStruct;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ModelManagement;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.ExchangePointSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CompuMethodConstrUnitSysConstSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.PredefinedVariantSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MultipleConfiguration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.EmbeddedDataModelingConstraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SwComponent;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModule;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Ethernet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.EthernetTopology;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CoreFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralAndCommonConstraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.RootStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Utility.UtilityStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.RunTimeViews;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.PortInterfaceCompliance;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.PortInterfaceComplianceConstraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtractHelper;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ApplicationStructure.ApplicationSoftwareDescription;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ApplicationStructure.ApplicationSoftwareDescriptionConstraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.IdsStructure.IdsDesignTimeHelper;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.RunTimeViewsConstraints;

using log4net;

using torneTec;
using torneTec.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.GeneratedHelper;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Validation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.ExtensionRuntime;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Manager.ViewModel;
using torneTec.ZalmeRa.ELFEdit;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.SingleLanguageData
{
   [DataContract(IsReference = true), ContextID(101, 100, 971)]
   public class SlOverviewParagraph: MixedContentForOverviewParagraph, ISlOverviewParagraph
   {
      #region Construction

      [GeneratedCode("AR", "")]
      public SlOverviewParagraph(BaseElement owner) : base(owner)
      {
      }
      
      [GeneratedCode("AR", "")]
      protected SlOverviewParagraph(SlOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
      
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new SlOverviewParagraph(this, newOwner, copyProtocol);
      }
      #endregion Construction
   }
}
