namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Represents the administration data element
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 102)]
    public class AdminData : ARObject, IAdminData
    {
        /// <summary>
        /// The descriptor of the <see cref="Language"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<LUndefinedEnum> languageDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="UsedLanguages"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText> usedLanguagesDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="DocRevisions"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IDocRevision, DocRevision> docRevisionsDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="Sdgs"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="AutosarProjectFileRefs"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="ActiveSplitCarrierRef"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="MainSplitCarrierRef"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="ReadableSplitKey"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// The descriptor of the <see cref="UniqueAutosarProjectFileAssignment"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdminData"/> class.
        /// </summary>
        /// <param name="owner">
        /// The element that owns this element.
        /// </param>
        [GeneratedCode("AR", "")]
        public AdminData(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes with deep copy.
        /// </summary>
        /// <param name="source">
        /// The element to copy from.
        /// </param>
        /// <param name="newOwner">
        /// The owner of the copied element.
        /// </param>
        /// <param name="copyProtocol">
        /// Description of the copy process.
        /// </param>
        [GeneratedCode("AR", "")]
        protected AdminData(AdminData source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARObject)source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the <i>LANGUAGE</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<LUndefinedEnum> Language
        {
            get
            {
                this.languageDescriptor = this.languageDescriptor ?? new PrimitiveDescriptor<LUndefinedEnum>();
                if (!this.languageDescriptor.IsInitialized)
                {
                    this.languageDescriptor.Initialize(this, LanguageStatic, true, false, null);
                }

                return this.languageDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>LANGUAGE</i> add-on property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LanguageStatic
        {
            get
            {
                return AdminDataStatic.Language = AdminDataStatic.Language ?? new PrimitiveDescriptorStatic("Language");
            }
        }

        /// <summary>
        /// Gets the <i>USED-LANGUAGES</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguagePlainText> UsedLanguages
        {
            get
            {
                this.usedLanguagesDescriptor = this.usedLanguagesDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguagePlainText, MultiLanguagePlainText>();
                if (!this.usedLanguagesDescriptor.IsInitialized)
                {
                    this.usedLanguagesDescriptor.Initialize(this, UsedLanguagesStatic, () => new MultiLanguagePlainText(this), true, false, null, null);
                }

                return this.usedLanguagesDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>USED-LANGUAGES</i> add-on property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UsedLanguagesStatic
        {
            get
            {
                return AdminDataStatic.UsedLanguages = AdminDataStatic.UsedLanguages ?? new PropertyDescriptorStatic("UsedLanguages");
            }
        }

        /// <summary>
        /// Gets the <i>DOC-REVISIONS</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IDocRevision> DocRevisions
        {
            get
            {
                this.docRevisionsDescriptor = this.docRevisionsDescriptor ?? new CreateableListDescriptor<IDocRevision, DocRevision>();
                if (!this.docRevisionsDescriptor.IsInitialized)
                {
                    this.docRevisionsDescriptor.Initialize(this, DocRevisionsStatic, () => new DocRevision(this), true, 0, 255, true, null, null, null, null);
                }

                return this.docRevisionsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>DOC-REVISIONS</i> add-on property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DocRevisionsStatic
        {
            get
            {
                return AdminDataStatic.DocRevisions = AdminDataStatic.DocRevisions ?? new ListDescriptorStatic("DocRevisions");
            }
        }

        /// <summary>
        /// Gets the <i>SDGS</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISdg> Sdgs
        {
            get
            {
                this.sdgsDescriptor = this.sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
                if (!this.sdgsDescriptor.IsInitialized)
                {
                    this.sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this), true, 0, 255, false, null, null, null, null);
                }

                return this.sdgsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>SDGS</i> add-on property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SdgsStatic
        {
            get
            {
                return AdminDataStatic.Sdgs = AdminDataStatic.Sdgs ?? new ListDescriptorStatic("Sdgs");
            }
        }
        #endregion

        #region Methods
        #region Splitting
        /// <summary>
        /// Gets all directly splittable sub-elements.
        /// </summary>
        /// <returns>
        /// IEnumerable with all splittables
        /// </returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!this.IsSplitable)
            {
                yield break;
            }

            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }

            foreach (ISdg splittable in this.Sdgs)
            {
                yield return splittable;
            }
        }
        #endregion
        #region General interface
        /// <summary>
        /// Function for creating a copy of an <see cref="AdminData"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AdminData(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Initialize this element from the xml node.
        /// </summary>
        /// <param name="node">
        /// The xml node to read from.
        /// </param>
        /// <param name="atElement">
        /// The index of the xml element destined for this element.
        /// </param>
        /// <param name="protocol">
        /// Provides an interface to manipulate the reading process.
        /// </param>
        /// <param name="clearNonSplits">
        /// Indicates if nodes not belonging to split are to be cleared during read.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int index = 0;
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "LANGUAGE")) != null)
            {
                switch (element.Value)
                {
                    case "AA":
                        this.Language.Set(LUndefinedEnum.ENUM_AA);
                        break;

                    case "AB":
                        this.Language.Set(LUndefinedEnum.ENUM_AB);
                        break;

                    case "AF":
                        this.Language.Set(LUndefinedEnum.ENUM_AF);
                        break;

                    case "AM":
                        this.Language.Set(LUndefinedEnum.ENUM_AM);
                        break;

                    case "AR":
                        this.Language.Set(LUndefinedEnum.ENUM_AR);
                        break;

                    case "AS":
                        this.Language.Set(LUndefinedEnum.ENUM_AS);
                        break;

                    case "AY":
                        this.Language.Set(LUndefinedEnum.ENUM_AY);
                        break;

                    case "AZ":
                        this.Language.Set(LUndefinedEnum.ENUM_AZ);
                        break;

                    case "BA":
                        this.Language.Set(LUndefinedEnum.ENUM_BA);
                        break;

                    case "BE":
                        this.Language.Set(LUndefinedEnum.ENUM_BE);
                        break;

                    case "BG":
                        this.Language.Set(LUndefinedEnum.ENUM_BG);
                        break;

                    case "BH":
                        this.Language.Set(LUndefinedEnum.ENUM_BH);
                        break;

                    case "BI":
                        this.Language.Set(LUndefinedEnum.ENUM_BI);
                        break;

                    case "BN":
                        this.Language.Set(LUndefinedEnum.ENUM_BN);
                        break;

                    case "BO":
                        this.Language.Set(LUndefinedEnum.ENUM_BO);
                        break;

                    case "BR":
                        this.Language.Set(LUndefinedEnum.ENUM_BR);
                        break;

                    case "CA":
                        this.Language.Set(LUndefinedEnum.ENUM_CA);
                        break;

                    case "CO":
                        this.Language.Set(LUndefinedEnum.ENUM_CO);
                        break;

                    case "CS":
                        this.Language.Set(LUndefinedEnum.ENUM_CS);
                        break;

                    case "CY":
                        this.Language.Set(LUndefinedEnum.ENUM_CY);
                        break;

                    case "DA":
                        this.Language.Set(LUndefinedEnum.ENUM_DA);
                        break;

                    case "DE":
                        this.Language.Set(LUndefinedEnum.ENUM_DE);
                        break;

                    case "DZ":
                        this.Language.Set(LUndefinedEnum.ENUM_DZ);
                        break;

                    case "EL":
                        this.Language.Set(LUndefinedEnum.ENUM_EL);
                        break;

                    case "EN":
                        this.Language.Set(LUndefinedEnum.ENUM_EN);
                        break;

                    case "EO":
                        this.Language.Set(LUndefinedEnum.ENUM_EO);
                        break;

                    case "ES":
                        this.Language.Set(LUndefinedEnum.ENUM_ES);
                        break;

                    case "ET":
                        this.Language.Set(LUndefinedEnum.ENUM_ET);
                        break;

                    case "EU":
                        this.Language.Set(LUndefinedEnum.ENUM_EU);
                        break;

                    case "FA":
                        this.Language.Set(LUndefinedEnum.ENUM_FA);
                        break;

                    case "FI":
                        this.Language.Set(LUndefinedEnum.ENUM_FI);
                        break;

                    case "FJ":
                        this.Language.Set(LUndefinedEnum.ENUM_FJ);
                        break;

                    case "FO":
                        this.Language.Set(LUndefinedEnum.ENUM_FO);
                        break;

                    case "FOR-ALL":
                        this.Language.Set(LUndefinedEnum.ENUM_FOR_ALL);
                        break;

                    case "FR":
                        this.Language.Set(LUndefinedEnum.ENUM_FR);
                        break;

                    case "FY":
                        this.Language.Set(LUndefinedEnum.ENUM_FY);
                        break;

                    case "GA":
                        this.Language.Set(LUndefinedEnum.ENUM_GA);
                        break;

                    case "GD":
                        this.Language.Set(LUndefinedEnum.ENUM_GD);
                        break;

                    case "GL":
                        this.Language.Set(LUndefinedEnum.ENUM_GL);
                        break;

                    case "GN":
                        this.Language.Set(LUndefinedEnum.ENUM_GN);
                        break;

                    case "GU":
                        this.Language.Set(LUndefinedEnum.ENUM_GU);
                        break;

                    case "HA":
                        this.Language.Set(LUndefinedEnum.ENUM_HA);
                        break;

                    case "HI":
                        this.Language.Set(LUndefinedEnum.ENUM_HI);
                        break;

                    case "HR":
                        this.Language.Set(LUndefinedEnum.ENUM_HR);
                        break;

                    case "HU":
                        this.Language.Set(LUndefinedEnum.ENUM_HU);
                        break;

                    case "HY":
                        this.Language.Set(LUndefinedEnum.ENUM_HY);
                        break;

                    case "IA":
                        this.Language.Set(LUndefinedEnum.ENUM_IA);
                        break;

                    case "IE":
                        this.Language.Set(LUndefinedEnum.ENUM_IE);
                        break;

                    case "IK":
                        this.Language.Set(LUndefinedEnum.ENUM_IK);
                        break;

                    case "IN":
                        this.Language.Set(LUndefinedEnum.ENUM_IN);
                        break;

                    case "IS":
                        this.Language.Set(LUndefinedEnum.ENUM_IS);
                        break;

                    case "IT":
                        this.Language.Set(LUndefinedEnum.ENUM_IT);
                        break;

                    case "IW":
                        this.Language.Set(LUndefinedEnum.ENUM_IW);
                        break;

                    case "JA":
                        this.Language.Set(LUndefinedEnum.ENUM_JA);
                        break;

                    case "JI":
                        this.Language.Set(LUndefinedEnum.ENUM_JI);
                        break;

                    case "JW":
                        this.Language.Set(LUndefinedEnum.ENUM_JW);
                        break;

                    case "KA":
                        this.Language.Set(LUndefinedEnum.ENUM_KA);
                        break;

                    case "KK":
                        this.Language.Set(LUndefinedEnum.ENUM_KK);
                        break;

                    case "KL":
                        this.Language.Set(LUndefinedEnum.ENUM_KL);
                        break;

                    case "KM":
                        this.Language.Set(LUndefinedEnum.ENUM_KM);
                        break;

                    case "KN":
                        this.Language.Set(LUndefinedEnum.ENUM_KN);
                        break;

                    case "KO":
                        this.Language.Set(LUndefinedEnum.ENUM_KO);
                        break;

                    case "KS":
                        this.Language.Set(LUndefinedEnum.ENUM_KS);
                        break;

                    case "KU":
                        this.Language.Set(LUndefinedEnum.ENUM_KU);
                        break;

                    case "KY":
                        this.Language.Set(LUndefinedEnum.ENUM_KY);
                        break;

                    case "LA":
                        this.Language.Set(LUndefinedEnum.ENUM_LA);
                        break;

                    case "LN":
                        this.Language.Set(LUndefinedEnum.ENUM_LN);
                        break;

                    case "LO":
                        this.Language.Set(LUndefinedEnum.ENUM_LO);
                        break;

                    case "LT":
                        this.Language.Set(LUndefinedEnum.ENUM_LT);
                        break;

                    case "LV":
                        this.Language.Set(LUndefinedEnum.ENUM_LV);
                        break;

                    case "MG":
                        this.Language.Set(LUndefinedEnum.ENUM_MG);
                        break;

                    case "MI":
                        this.Language.Set(LUndefinedEnum.ENUM_MI);
                        break;

                    case "MK":
                        this.Language.Set(LUndefinedEnum.ENUM_MK);
                        break;

                    case "ML":
                        this.Language.Set(LUndefinedEnum.ENUM_ML);
                        break;

                    case "MN":
                        this.Language.Set(LUndefinedEnum.ENUM_MN);
                        break;

                    case "MO":
                        this.Language.Set(LUndefinedEnum.ENUM_MO);
                        break;

                    case "MR":
                        this.Language.Set(LUndefinedEnum.ENUM_MR);
                        break;

                    case "MS":
                        this.Language.Set(LUndefinedEnum.ENUM_MS);
                        break;

                    case "MT":
                        this.Language.Set(LUndefinedEnum.ENUM_MT);
                        break;

                    case "MY":
                        this.Language.Set(LUndefinedEnum.ENUM_MY);
                        break;

                    case "NA":
                        this.Language.Set(LUndefinedEnum.ENUM_NA);
                        break;

                    case "NE":
                        this.Language.Set(LUndefinedEnum.ENUM_NE);
                        break;

                    case "NL":
                        this.Language.Set(LUndefinedEnum.ENUM_NL);
                        break;

                    case "NO":
                        this.Language.Set(LUndefinedEnum.ENUM_NO);
                        break;

                    case "OC":
                        this.Language.Set(LUndefinedEnum.ENUM_OC);
                        break;

                    case "OM":
                        this.Language.Set(LUndefinedEnum.ENUM_OM);
                        break;

                    case "OR":
                        this.Language.Set(LUndefinedEnum.ENUM_OR);
                        break;

                    case "PA":
                        this.Language.Set(LUndefinedEnum.ENUM_PA);
                        break;

                    case "PL":
                        this.Language.Set(LUndefinedEnum.ENUM_PL);
                        break;

                    case "PS":
                        this.Language.Set(LUndefinedEnum.ENUM_PS);
                        break;

                    case "PT":
                        this.Language.Set(LUndefinedEnum.ENUM_PT);
                        break;

                    case "QU":
                        this.Language.Set(LUndefinedEnum.ENUM_QU);
                        break;

                    case "RM":
                        this.Language.Set(LUndefinedEnum.ENUM_RM);
                        break;

                    case "RN":
                        this.Language.Set(LUndefinedEnum.ENUM_RN);
                        break;

                    case "RO":
                        this.Language.Set(LUndefinedEnum.ENUM_RO);
                        break;

                    case "RU":
                        this.Language.Set(LUndefinedEnum.ENUM_RU);
                        break;

                    case "RW":
                        this.Language.Set(LUndefinedEnum.ENUM_RW);
                        break;

                    case "SA":
                        this.Language.Set(LUndefinedEnum.ENUM_SA);
                        break;

                    case "SD":
                        this.Language.Set(LUndefinedEnum.ENUM_SD);
                        break;

                    case "SG":
                        this.Language.Set(LUndefinedEnum.ENUM_SG);
                        break;

                    case "SH":
                        this.Language.Set(LUndefinedEnum.ENUM_SH);
                        break;

                    case "SI":
                        this.Language.Set(LUndefinedEnum.ENUM_SI);
                        break;

                    case "SK":
                        this.Language.Set(LUndefinedEnum.ENUM_SK);
                        break;

                    case "SL":
                        this.Language.Set(LUndefinedEnum.ENUM_SL);
                        break;

                    case "SM":
                        this.Language.Set(LUndefinedEnum.ENUM_SM);
                        break;

                    case "SN":
                        this.Language.Set(LUndefinedEnum.ENUM_SN);
                        break;

                    case "SO":
                        this.Language.Set(LUndefinedEnum.ENUM_SO);
                        break;

                    case "SQ":
                        this.Language.Set(LUndefinedEnum.ENUM_SQ);
                        break;

                    case "SR":
                        this.Language.Set(LUndefinedEnum.ENUM_SR);
                        break;

                    case "SS":
                        this.Language.Set(LUndefinedEnum.ENUM_SS);
                        break;

                    case "ST":
                        this.Language.Set(LUndefinedEnum.ENUM_ST);
                        break;

                    case "SU":
                        this.Language.Set(LUndefinedEnum.ENUM_SU);
                        break;

                    case "SV":
                        this.Language.Set(LUndefinedEnum.ENUM_SV);
                        break;

                    case "SW":
                        this.Language.Set(LUndefinedEnum.ENUM_SW);
                        break;

                    case "TA":
                        this.Language.Set(LUndefinedEnum.ENUM_TA);
                        break;

                    case "TE":
                        this.Language.Set(LUndefinedEnum.ENUM_TE);
                        break;

                    case "TG":
                        this.Language.Set(LUndefinedEnum.ENUM_TG);
                        break;

                    case "TH":
                        this.Language.Set(LUndefinedEnum.ENUM_TH);
                        break;

                    case "TI":
                        this.Language.Set(LUndefinedEnum.ENUM_TI);
                        break;

                    case "TK":
                        this.Language.Set(LUndefinedEnum.ENUM_TK);
                        break;

                    case "TL":
                        this.Language.Set(LUndefinedEnum.ENUM_TL);
                        break;

                    case "TN":
                        this.Language.Set(LUndefinedEnum.ENUM_TN);
                        break;

                    case "TO":
                        this.Language.Set(LUndefinedEnum.ENUM_TO);
                        break;

                    case "TR":
                        this.Language.Set(LUndefinedEnum.ENUM_TR);
                        break;

                    case "TS":
                        this.Language.Set(LUndefinedEnum.ENUM_TS);
                        break;

                    case "TT":
                        this.Language.Set(LUndefinedEnum.ENUM_TT);
                        break;

                    case "TW":
                        this.Language.Set(LUndefinedEnum.ENUM_TW);
                        break;

                    case "UK":
                        this.Language.Set(LUndefinedEnum.ENUM_UK);
                        break;

                    case "UR":
                        this.Language.Set(LUndefinedEnum.ENUM_UR);
                        break;

                    case "UZ":
                        this.Language.Set(LUndefinedEnum.ENUM_UZ);
                        break;

                    case "VI":
                        this.Language.Set(LUndefinedEnum.ENUM_VI);
                        break;

                    case "VO":
                        this.Language.Set(LUndefinedEnum.ENUM_VO);
                        break;

                    case "WO":
                        this.Language.Set(LUndefinedEnum.ENUM_WO);
                        break;

                    case "XH":
                        this.Language.Set(LUndefinedEnum.ENUM_XH);
                        break;

                    case "YO":
                        this.Language.Set(LUndefinedEnum.ENUM_YO);
                        break;

                    case "ZH":
                        this.Language.Set(LUndefinedEnum.ENUM_ZH);
                        break;

                    case "ZU":
                        this.Language.Set(LUndefinedEnum.ENUM_ZU);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Language.Set(LUndefinedEnum.EMPTY);
            }

            if ((element = node.Element(node.Name.Namespace + "USED-LANGUAGES")) != null)
            {
                if (this.UsedLanguages.Value == null)
                {
                    this.UsedLanguages.SetNew(false);
                }

                ((ARObject)this.UsedLanguages.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.UsedLanguages.Value != null)
            {
                this.UsedLanguages.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "DOC-REVISIONS")) != null)
            {
                index = clearNonSplits ? 0 : this.DocRevisions.Count;
                foreach (XElement child in element.Elements(element.Name.Namespace + "DOC-REVISION"))
                {
                    if (this.DocRevisions.Count == index)
                    {
                        ((ARObject)this.DocRevisions.AddNew(false)).ReadFromXml(child, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)this.DocRevisions.ElementAt(index)).ReadFromXml(child, ref atElement, protocol, true);
                    }

                    index++;
                }
            }

            if (clearNonSplits && this.DocRevisions.Count > index)
            {
                do
                {
                    this.DocRevisions.Last().Delete();
                }
                while (this.DocRevisions.Count > index);
            }

            if ((element = node.Element(node.Name.Namespace + "SDGS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable(this.Sdgs);
                int secondIndex = 0;
                foreach (XElement child in element.Elements(element.Name.Namespace + "SDG"))
                {
                    ARObject existingElement = referrablesDictionary.TryGetByKey(Sdg.ParseSplitKey(this, child), out int existingElementOrder);
                    if (existingElement == null)
                    {
                        existingElement = (ARObject)this.Sdgs.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)existingElement);
                    }

                    existingElement.TouchedByXmlRead = true;
                    existingElement.ReadFromXml(child, ref atElement, protocol, true);
                    if (!this.Sdgs.IsDefaultSorting && secondIndex != existingElementOrder)
                    {
                        if ((bool)this.Sdgs.TryMove((Sdg)existingElement, secondIndex))
                        {
                            referrablesDictionary.Move(existingElementOrder, secondIndex);
                        }
                    }

                    secondIndex++;
                }
            }

            if (protocol.ImportMode() || !this.IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(this.Sdgs, true);
            }
        }

        /// <summary>
        /// Method to write this element to xml.
        /// </summary>
        /// <param name="writer">
        /// The xml writer to write from.
        /// </param>
        /// <param name="autosarProjectFile">
        /// Current ARXML target file.
        /// </param>
        /// <param name="writeNonSplits">
        /// Value determining whether to write non splits or not
        /// </param>
        /// <param name="splitKeyList">
        /// where sub-element current values are kept in
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (this.Language.Value)
                {
                    case LUndefinedEnum.ENUM_AA:
                        writer.WriteElementString("LANGUAGE", "AA");
                        break;

                    case LUndefinedEnum.ENUM_AB:
                        writer.WriteElementString("LANGUAGE", "AB");
                        break;

                    case LUndefinedEnum.ENUM_AF:
                        writer.WriteElementString("LANGUAGE", "AF");
                        break;

                    case LUndefinedEnum.ENUM_AM:
                        writer.WriteElementString("LANGUAGE", "AM");
                        break;

                    case LUndefinedEnum.ENUM_AR:
                        writer.WriteElementString("LANGUAGE", "AR");
                        break;

                    case LUndefinedEnum.ENUM_AS:
                        writer.WriteElementString("LANGUAGE", "AS");
                        break;

                    case LUndefinedEnum.ENUM_AY:
                        writer.WriteElementString("LANGUAGE", "AY");
                        break;

                    case LUndefinedEnum.ENUM_AZ:
                        writer.WriteElementString("LANGUAGE", "AZ");
                        break;

                    case LUndefinedEnum.ENUM_BA:
                        writer.WriteElementString("LANGUAGE", "BA");
                        break;

                    case LUndefinedEnum.ENUM_BE:
                        writer.WriteElementString("LANGUAGE", "BE");
                        break;

                    case LUndefinedEnum.ENUM_BG:
                        writer.WriteElementString("LANGUAGE", "BG");
                        break;

                    case LUndefinedEnum.ENUM_BH:
                        writer.WriteElementString("LANGUAGE", "BH");
                        break;

                    case LUndefinedEnum.ENUM_BI:
                        writer.WriteElementString("LANGUAGE", "BI");
                        break;

                    case LUndefinedEnum.ENUM_BN:
                        writer.WriteElementString("LANGUAGE", "BN");
                        break;

                    case LUndefinedEnum.ENUM_BO:
                        writer.WriteElementString("LANGUAGE", "BO");
                        break;

                    case LUndefinedEnum.ENUM_BR:
                        writer.WriteElementString("LANGUAGE", "BR");
                        break;

                    case LUndefinedEnum.ENUM_CA:
                        writer.WriteElementString("LANGUAGE", "CA");
                        break;

                    case LUndefinedEnum.ENUM_CO:
                        writer.WriteElementString("LANGUAGE", "CO");
                        break;

                    case LUndefinedEnum.ENUM_CS:
                        writer.WriteElementString("LANGUAGE", "CS");
                        break;

                    case LUndefinedEnum.ENUM_CY:
                        writer.WriteElementString("LANGUAGE", "CY");
                        break;

                    case LUndefinedEnum.ENUM_DA:
                        writer.WriteElementString("LANGUAGE", "DA");
                        break;

                    case LUndefinedEnum.ENUM_DE:
                        writer.WriteElementString("LANGUAGE", "DE");
                        break;

                    case LUndefinedEnum.ENUM_DZ:
                        writer.WriteElementString("LANGUAGE", "DZ");
                        break;

                    case LUndefinedEnum.ENUM_EL:
                        writer.WriteElementString("LANGUAGE", "EL");
                        break;

                    case LUndefinedEnum.ENUM_EN:
                        writer.WriteElementString("LANGUAGE", "EN");
                        break;

                    case LUndefinedEnum.ENUM_EO:
                        writer.WriteElementString("LANGUAGE", "EO");
                        break;

                    case LUndefinedEnum.ENUM_ES:
                        writer.WriteElementString("LANGUAGE", "ES");
                        break;

                    case LUndefinedEnum.ENUM_ET:
                        writer.WriteElementString("LANGUAGE", "ET");
                        break;

                    case LUndefinedEnum.ENUM_EU:
                        writer.WriteElementString("LANGUAGE", "EU");
                        break;

                    case LUndefinedEnum.ENUM_FA:
                        writer.WriteElementString("LANGUAGE", "FA");
                        break;

                    case LUndefinedEnum.ENUM_FI:
                        writer.WriteElementString("LANGUAGE", "FI");
                        break;

                    case LUndefinedEnum.ENUM_FJ:
                        writer.WriteElementString("LANGUAGE", "FJ");
                        break;

                    case LUndefinedEnum.ENUM_FO:
                        writer.WriteElementString("LANGUAGE", "FO");
                        break;

                    case LUndefinedEnum.ENUM_FOR_ALL:
                        writer.WriteElementString("LANGUAGE", "FOR-ALL");
                        break;

                    case LUndefinedEnum.ENUM_FR:
                        writer.WriteElementString("LANGUAGE", "FR");
                        break;

                    case LUndefinedEnum.ENUM_FY:
                        writer.WriteElementString("LANGUAGE", "FY");
                        break;

                    case LUndefinedEnum.ENUM_GA:
                        writer.WriteElementString("LANGUAGE", "GA");
                        break;

                    case LUndefinedEnum.ENUM_GD:
                        writer.WriteElementString("LANGUAGE", "GD");
                        break;

                    case LUndefinedEnum.ENUM_GL:
                        writer.WriteElementString("LANGUAGE", "GL");
                        break;

                    case LUndefinedEnum.ENUM_GN:
                        writer.WriteElementString("LANGUAGE", "GN");
                        break;

                    case LUndefinedEnum.ENUM_GU:
                        writer.WriteElementString("LANGUAGE", "GU");
                        break;

                    case LUndefinedEnum.ENUM_HA:
                        writer.WriteElementString("LANGUAGE", "HA");
                        break;

                    case LUndefinedEnum.ENUM_HI:
                        writer.WriteElementString("LANGUAGE", "HI");
                        break;

                    case LUndefinedEnum.ENUM_HR:
                        writer.WriteElementString("LANGUAGE", "HR");
                        break;

                    case LUndefinedEnum.ENUM_HU:
                        writer.WriteElementString("LANGUAGE", "HU");
                        break;

                    case LUndefinedEnum.ENUM_HY:
                        writer.WriteElementString("LANGUAGE", "HY");
                        break;

                    case LUndefinedEnum.ENUM_IA:
                        writer.WriteElementString("LANGUAGE", "IA");
                        break;

                    case LUndefinedEnum.ENUM_IE:
                        writer.WriteElementString("LANGUAGE", "IE");
                        break;

                    case LUndefinedEnum.ENUM_IK:
                        writer.WriteElementString("LANGUAGE", "IK");
                        break;

                    case LUndefinedEnum.ENUM_IN:
                        writer.WriteElementString("LANGUAGE", "IN");
                        break;

                    case LUndefinedEnum.ENUM_IS:
                        writer.WriteElementString("LANGUAGE", "IS");
                        break;

                    case LUndefinedEnum.ENUM_IT:
                        writer.WriteElementString("LANGUAGE", "IT");
                        break;

                    case LUndefinedEnum.ENUM_IW:
                        writer.WriteElementString("LANGUAGE", "IW");
                        break;

                    case LUndefinedEnum.ENUM_JA:
                        writer.WriteElementString("LANGUAGE", "JA");
                        break;

                    case LUndefinedEnum.ENUM_JI:
                        writer.WriteElementString("LANGUAGE", "JI");
                        break;

                    case LUndefinedEnum.ENUM_JW:
                        writer.WriteElementString("LANGUAGE", "JW");
                        break;

                    case LUndefinedEnum.ENUM_KA:
                        writer.WriteElementString("LANGUAGE", "KA");
                        break;

                    case LUndefinedEnum.ENUM_KK:
                        writer.WriteElementString("LANGUAGE", "KK");
                        break;

                    case LUndefinedEnum.ENUM_KL:
                        writer.WriteElementString("LANGUAGE", "KL");
                        break;

                    case LUndefinedEnum.ENUM_KM:
                        writer.WriteElementString("LANGUAGE", "KM");
                        break;

                    case LUndefinedEnum.ENUM_KN:
                        writer.WriteElementString("LANGUAGE", "KN");
                        break;

                    case LUndefinedEnum.ENUM_KO:
                        writer.WriteElementString("LANGUAGE", "KO");
                        break;

                    case LUndefinedEnum.ENUM_KS:
                        writer.WriteElementString("LANGUAGE", "KS");
                        break;

                    case LUndefinedEnum.ENUM_KU:
                        writer.WriteElementString("LANGUAGE", "KU");
                        break;

                    case LUndefinedEnum.ENUM_KY:
                        writer.WriteElementString("LANGUAGE", "KY");
                        break;

                    case LUndefinedEnum.ENUM_LA:
                        writer.WriteElementString("LANGUAGE", "LA");
                        break;

                    case LUndefinedEnum.ENUM_LN:
                        writer.WriteElementString("LANGUAGE", "LN");
                        break;

                    case LUndefinedEnum.ENUM_LO:
                        writer.WriteElementString("LANGUAGE", "LO");
                        break;

                    case LUndefinedEnum.ENUM_LT:
                        writer.WriteElementString("LANGUAGE", "LT");
                        break;

                    case LUndefinedEnum.ENUM_LV:
                        writer.WriteElementString("LANGUAGE", "LV");
                        break;

                    case LUndefinedEnum.ENUM_MG:
                        writer.WriteElementString("LANGUAGE", "MG");
                        break;

                    case LUndefinedEnum.ENUM_MI:
                        writer.WriteElementString("LANGUAGE", "MI");
                        break;

                    case LUndefinedEnum.ENUM_MK:
                        writer.WriteElementString("LANGUAGE", "MK");
                        break;

                    case LUndefinedEnum.ENUM_ML:
                        writer.WriteElementString("LANGUAGE", "ML");
                        break;

                    case LUndefinedEnum.ENUM_MN:
                        writer.WriteElementString("LANGUAGE", "MN");
                        break;

                    case LUndefinedEnum.ENUM_MO:
                        writer.WriteElementString("LANGUAGE", "MO");
                        break;

                    case LUndefinedEnum.ENUM_MR:
                        writer.WriteElementString("LANGUAGE", "MR");
                        break;

                    case LUndefinedEnum.ENUM_MS:
                        writer.WriteElementString("LANGUAGE", "MS");
                        break;

                    case LUndefinedEnum.ENUM_MT:
                        writer.WriteElementString("LANGUAGE", "MT");
                        break;

                    case LUndefinedEnum.ENUM_MY:
                        writer.WriteElementString("LANGUAGE", "MY");
                        break;

                    case LUndefinedEnum.ENUM_NA:
                        writer.WriteElementString("LANGUAGE", "NA");
                        break;

                    case LUndefinedEnum.ENUM_NE:
                        writer.WriteElementString("LANGUAGE", "NE");
                        break;

                    case LUndefinedEnum.ENUM_NL:
                        writer.WriteElementString("LANGUAGE", "NL");
                        break;

                    case LUndefinedEnum.ENUM_NO:
                        writer.WriteElementString("LANGUAGE", "NO");
                        break;

                    case LUndefinedEnum.ENUM_OC:
                        writer.WriteElementString("LANGUAGE", "OC");
                        break;

                    case LUndefinedEnum.ENUM_OM:
                        writer.WriteElementString("LANGUAGE", "OM");
                        break;

                    case LUndefinedEnum.ENUM_OR:
                        writer.WriteElementString("LANGUAGE", "OR");
                        break;

                    case LUndefinedEnum.ENUM_PA:
                        writer.WriteElementString("LANGUAGE", "PA");
                        break;

                    case LUndefinedEnum.ENUM_PL:
                        writer.WriteElementString("LANGUAGE", "PL");
                        break;

                    case LUndefinedEnum.ENUM_PS:
                        writer.WriteElementString("LANGUAGE", "PS");
                        break;

                    case LUndefinedEnum.ENUM_PT:
                        writer.WriteElementString("LANGUAGE", "PT");
                        break;

                    case LUndefinedEnum.ENUM_QU:
                        writer.WriteElementString("LANGUAGE", "QU");
                        break;

                    case LUndefinedEnum.ENUM_RM:
                        writer.WriteElementString("LANGUAGE", "RM");
                        break;

                    case LUndefinedEnum.ENUM_RN:
                        writer.WriteElementString("LANGUAGE", "RN");
                        break;

                    case LUndefinedEnum.ENUM_RO:
                        writer.WriteElementString("LANGUAGE", "RO");
                        break;

                    case LUndefinedEnum.ENUM_RU:
                        writer.WriteElementString("LANGUAGE", "RU");
                        break;

                    case LUndefinedEnum.ENUM_RW:
                        writer.WriteElementString("LANGUAGE", "RW");
                        break;

                    case LUndefinedEnum.ENUM_SA:
                        writer.WriteElementString("LANGUAGE", "SA");
                        break;

                    case LUndefinedEnum.ENUM_SD:
                        writer.WriteElementString("LANGUAGE", "SD");
                        break;

                    case LUndefinedEnum.ENUM_SG:
                        writer.WriteElementString("LANGUAGE", "SG");
                        break;

                    case LUndefinedEnum.ENUM_SH:
                        writer.WriteElementString("LANGUAGE", "SH");
                        break;

                    case LUndefinedEnum.ENUM_SI:
                        writer.WriteElementString("LANGUAGE", "SI");
                        break;

                    case LUndefinedEnum.ENUM_SK:
                        writer.WriteElementString("LANGUAGE", "SK");
                        break;

                    case LUndefinedEnum.ENUM_SL:
                        writer.WriteElementString("LANGUAGE", "SL");
                        break;

                    case LUndefinedEnum.ENUM_SM:
                        writer.WriteElementString("LANGUAGE", "SM");
                        break;

                    case LUndefinedEnum.ENUM_SN:
                        writer.WriteElementString("LANGUAGE", "SN");
                        break;

                    case LUndefinedEnum.ENUM_SO:
                        writer.WriteElementString("LANGUAGE", "SO");
                        break;

                    case LUndefinedEnum.ENUM_SQ:
                        writer.WriteElementString("LANGUAGE", "SQ");
                        break;

                    case LUndefinedEnum.ENUM_SR:
                        writer.WriteElementString("LANGUAGE", "SR");
                        break;

                    case LUndefinedEnum.ENUM_SS:
                        writer.WriteElementString("LANGUAGE", "SS");
                        break;

                    case LUndefinedEnum.ENUM_ST:
                        writer.WriteElementString("LANGUAGE", "ST");
                        break;

                    case LUndefinedEnum.ENUM_SU:
                        writer.WriteElementString("LANGUAGE", "SU");
                        break;

                    case LUndefinedEnum.ENUM_SV:
                        writer.WriteElementString("LANGUAGE", "SV");
                        break;

                    case LUndefinedEnum.ENUM_SW:
                        writer.WriteElementString("LANGUAGE", "SW");
                        break;

                    case LUndefinedEnum.ENUM_TA:
                        writer.WriteElementString("LANGUAGE", "TA");
                        break;

                    case LUndefinedEnum.ENUM_TE:
                        writer.WriteElementString("LANGUAGE", "TE");
                        break;

                    case LUndefinedEnum.ENUM_TG:
                        writer.WriteElementString("LANGUAGE", "TG");
                        break;

                    case LUndefinedEnum.ENUM_TH:
                        writer.WriteElementString("LANGUAGE", "TH");
                        break;

                    case LUndefinedEnum.ENUM_TI:
                        writer.WriteElementString("LANGUAGE", "TI");
                        break;

                    case LUndefinedEnum.ENUM_TK:
                        writer.WriteElementString("LANGUAGE", "TK");
                        break;

                    case LUndefinedEnum.ENUM_TL:
                        writer.WriteElementString("LANGUAGE", "TL");
                        break;

                    case LUndefinedEnum.ENUM_TN:
                        writer.WriteElementString("LANGUAGE", "TN");
                        break;

                    case LUndefinedEnum.ENUM_TO:
                        writer.WriteElementString("LANGUAGE", "TO");
                        break;

                    case LUndefinedEnum.ENUM_TR:
                        writer.WriteElementString("LANGUAGE", "TR");
                        break;

                    case LUndefinedEnum.ENUM_TS:
                        writer.WriteElementString("LANGUAGE", "TS");
                        break;

                    case LUndefinedEnum.ENUM_TT:
                        writer.WriteElementString("LANGUAGE", "TT");
                        break;

                    case LUndefinedEnum.ENUM_TW:
                        writer.WriteElementString("LANGUAGE", "TW");
                        break;

                    case LUndefinedEnum.ENUM_UK:
                        writer.WriteElementString("LANGUAGE", "UK");
                        break;

                    case LUndefinedEnum.ENUM_UR:
                        writer.WriteElementString("LANGUAGE", "UR");
                        break;

                    case LUndefinedEnum.ENUM_UZ:
                        writer.WriteElementString("LANGUAGE", "UZ");
                        break;

                    case LUndefinedEnum.ENUM_VI:
                        writer.WriteElementString("LANGUAGE", "VI");
                        break;

                    case LUndefinedEnum.ENUM_VO:
                        writer.WriteElementString("LANGUAGE", "VO");
                        break;

                    case LUndefinedEnum.ENUM_WO:
                        writer.WriteElementString("LANGUAGE", "WO");
                        break;

                    case LUndefinedEnum.ENUM_XH:
                        writer.WriteElementString("LANGUAGE", "XH");
                        break;

                    case LUndefinedEnum.ENUM_YO:
                        writer.WriteElementString("LANGUAGE", "YO");
                        break;

                    case LUndefinedEnum.ENUM_ZH:
                        writer.WriteElementString("LANGUAGE", "ZH");
                        break;

                    case LUndefinedEnum.ENUM_ZU:
                        writer.WriteElementString("LANGUAGE", "ZU");
                        break;
                }
            }

            if (this.UsedLanguages.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UsedLanguages)))
                {
                    writer.WriteStartElement("USED-LANGUAGES");
                    ((IARObject)this.UsedLanguages.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.DocRevisions.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("DOC-REVISIONS");
                foreach (IDocRevision docRevision in this.DocRevisions)
                {
                    writer.WriteStartElement("DOC-REVISION");
                    ((IARObject)docRevision).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.Sdgs.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.Sdgs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("SDGS");
                    foreach (ISdg sdg in this.Sdgs)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || sdg.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("SDG");
                            ((IARObject)sdg).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Method to react on changes in the contained collection.
        /// </summary>
        /// <param name="descriptor">
        /// descriptor identifying the property of the owner element that is set affected by this notification
        /// </param>
        /// <param name="action">
        /// The notification's action.
        /// </param>
        /// <param name="item">
        /// Object that is the notification's subject.
        /// </param>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset && descriptor == this.Sdgs)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
        #endregion
        #region Interface IOwned
        #endregion
        #region Interface IAutosar
        /// <summary>
        /// Gets the <i>AUTOSAR-PROJECT-FILE-REFS</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>AUTOSAR-PROJECT-FILE-REFS</i> add-on property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return AdminDataStatic.AutosarProjectFileRefs = AdminDataStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
            }
        }

        /// <summary>
        /// Gets the <i>ACTIVE-SPLIT-CARRIER-REF</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                }

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>ACTIVE-SPLIT-CARRIER-REF</i> add-on property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return AdminDataStatic.ActiveSplitCarrierRef = AdminDataStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
        }

        /// <summary>
        /// Gets the <i>MAIN-SPLIT-CARRIER-REF</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>MAIN-SPLIT-CARRIER-REF</i> add-on property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return AdminDataStatic.MainSplitCarrierRef = AdminDataStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
            }
        }

        /// <summary>
        /// Gets the <i>ReadableSplitKey</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }

                return this.readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>ReadableSplitKey</i> add-on property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return AdminDataStatic.ReadableSplitKey = AdminDataStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }

        /// <summary>
        /// Gets the <i>UniqueAutosarProjectFileAssignment</i> add-on property descriptor.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the static side of the <i>UniqueAutosarProjectFileAssignment</i> add-on property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }

        /// <summary>
        /// Gets the <see cref="IAutosarProjectFile"/> files the element is assigned to.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs.Any() || !this.IsSplitable ? this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Checks if the <see cref="IAutosarProjectFile"/> has unique assignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Checks whether an element is assigned to a given <paramref name="file"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves the existing split from <paramref name="source"/> to <paramref name="target"/>
        /// <see cref="IAutosarProjectFile"/>.
        /// If there is no split for <paramref name="source"/> nothing happens.
        /// If a split exists for <paramref name="source"/> and <paramref name="target"/> the split of
        /// <paramref name="source"/> is merged.
        /// If checks fail, an ArgumentException is thrown.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        /// <summary>
        /// Checks whether an existing split for the <paramref name="source"/> can be merged into <paramref name="target"/>
        /// <see cref="IAutosarProjectFile"/>.
        /// If result is success, nothing is done.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        /// <summary>
        /// Moves the existing split(s) of others to given
        /// <see cref="IAutosarProjectFile"/>. If no split for <paramref name="target"/> exists, a new one is created.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
        }

        /// <summary>
        /// Checks whether an existing split for <paramref name="target"/> can be merged into this split
        /// <see cref="IAutosarProjectFile"/>.
        /// If result is success, nothing is done.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        /// <summary>
        /// Creates new split for the given
        /// <see cref="IAutosarProjectFile"/>, if not already existing.
        /// If checks fail, an ArgumentException is thrown.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
        }

        /// <summary>
        /// Checks whether a new split can be created for the given
        /// <see cref="IAutosarProjectFile"/>.
        /// If result is success, nothing is done.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
        }

        /// <summary>
        /// Returns the <see cref="IAutosarProjectFile"/> that should be used if a new <see cref="ISplittable"/> in this
        /// carrier is created.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Gets the <see cref="ISplitCarrier" /> this element is contained in.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return this.Owner as ISplitCarrier; }
        }

        /// <summary>
        /// Internally used to set a reference without any checks.
        /// It is used for merging and carrier operations.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Internally used to just reset a reference without any checks.
        /// It is used for merging and carrier operations.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Internally used to get List of AutosarProjectFiles without
        /// running any functions, because they might depend on the same list.
        /// Used for merging SplitCarriers.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Sets or unsets the element as part of AUTOSAR project files or elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Deletes the element and all elements directly contained by it.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile autosarProjectFile in this.GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>
        /// Overloaded.
        /// Initialisation process after a deep copy operation
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Changes the owner element without knowing the old one and without loosing the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // we are moved (not from a copy process) we have to remember us.
            // We need to do this, because if we are moved, the split keys of all parents (owners) change.
            // Therefore we need to do this before the move, so all dictionaries are still consistent
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fires a notification events that tells the owning <see cref="AutosarProjectFile"/> that the structure has
        /// changed.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// Deletes the non split data of this element
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Language))
            {
                this.Language.Set(LUndefinedEnum.EMPTY);
            }

            if (!splitKeyList.Contains(this.UsedLanguages))
            {
                this.UsedLanguages.Clear();
            }

            if (!splitKeyList.Contains(this.DocRevisions))
            {
                this.DocRevisions.Clear();
            }
        }

        /// <summary>
        /// Checks if an xml element has non split content
        /// </summary>
        /// <param name = "node">XElement to be checked</param>
        /// <param name = "splitKeyList">HashSet containing all elements that do not belong to non splits</param>
        /// <returns><see langword="true"/> if non splits found, <see langword="false"/> otherwise</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            else if (splitKeyList.Contains("LANGUAGE") || node.Element(node.Name.Namespace + "LANGUAGE") == null)
            {
                if (splitKeyList.Contains("USED-LANGUAGES") || node.Element(node.Name.Namespace + "USED-LANGUAGES") == null)
                {
                    return (!splitKeyList.Contains("DOC-REVISIONS")) && !((node.Element(node.Name.Namespace + "DOC-REVISIONS")?.IsEmpty) ?? true);
                }
            }

            return true;
        }

        /// <summary>
        /// Indicates wheteher this element includes any non-splittable elements
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            else if (splitKeyList.Contains(this.Language) || this.Language.Value == LUndefinedEnum.EMPTY)
            {
                if (splitKeyList.Contains(this.UsedLanguages) || this.UsedLanguages.Value == null)
                {
                    return (!splitKeyList.Contains(this.DocRevisions)) && this.DocRevisions.Any();
                }
            }

            return true;
        }
        #endregion
        #region Splitting
        /// <summary>
        /// Identifies, whether the element is splittable according to the AUTOSAR Meta Model.
        /// If this method is called before the element is added to the <see cref="AutosarProjectFile"/> hierarchy, it's unclear
        /// which <see cref="AutosarProjectFile"/> is the expected owner.
        /// In this case the responsible <see cref="AutosarProjectFile"/> is the first <see cref="AutosarProjectFile"/> in the
        /// owner hierarchy, see <see cref="BaseElementExtensions.GetActiveProjectFile"/>.
        /// </summary>
        /// <returns></returns>
        public override bool IsSplitable
        {
            get
            {
                if (this.Owner != null)
                {
                    if ((this.Owner is IIdentifiable) || (this.Owner is IDescribable))
                    {
                        // you can not assign a-p-r to a identifiable or describable child element, so simply check on the parent
                        return ((BaseElement)this.Owner).IsSplitable;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns a splitkey parsed from XML.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return "AdminData";
        }

        /// <summary>
        /// Returns a splitkey.
        /// </summary>
        public override string SplitKey()
        {
            return "AdminData";
        }

        /// <summary>
        /// Gets all direct list descriptors which are splittables.
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor baseDescriptor in base.SplittableListDescriptors)
                {
                    yield return baseDescriptor;
                }

                yield return this.Sdgs;
            }
        }
        #endregion
        #endregion
    }
}
