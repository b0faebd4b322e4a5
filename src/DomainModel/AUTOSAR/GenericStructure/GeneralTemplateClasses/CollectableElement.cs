using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    #region Entity-Definition

    /// <code>
    /// &lt;&lt;atpAbstract&gt;&gt;
    /// &lt;&lt;atpVariation&gt;&gt;
    /// CollectableElement
    /// splittable, ref
    /// +activeSplitCarrierRef: AutosarProjectFile [0..1]
    /// +mainSplitCarrierRef: AutosarProjectFile [0..1]
    /// +readableSplitKey: string [1]
    /// +uniqueAutosarProjectFileAssignment: boolean [1]
    /// </code>
    [DataContract(IsReference = true), ContextID(101, 100, 120)]
    public abstract partial class CollectableElement
        : Identifiable, ICollectableElement, ISplitCarrier
    {

        #region FieldDefinition

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor = null;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor = null;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor = null;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor = null;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor = null;

        #endregion

        #region Constructor

        [GeneratedCode("AR", "")]
        public CollectableElement(BaseElement owner) : this((owner.CreateNewDefaultName(DefaultName)), owner)
        { }

        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "CollectableElement"; } }

        [GeneratedCode("AR", "")]
        public CollectableElement(string name, BaseElement owner) : base(name, owner)
        { }

        [GeneratedCode("AR", "")]
        protected CollectableElement(CollectableElement source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        { }
        #endregion

        #region DescriptorExposure

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>(); ;
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get { return (CollectableElementStatic.AutosarProjectFileRefs = CollectableElementStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs")); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); ;
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                }
                return activeSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get { return (CollectableElementStatic.ActiveSplitCarrierRef = CollectableElementStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); ;
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get { return (CollectableElementStatic.MainSplitCarrierRef = CollectableElementStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef")); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get { return (CollectableElementStatic.ReadableSplitKey = CollectableElementStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, UniqueAutosarProjectFileAssignmentStatic,
                        () =>
                        {
                            return HasUniqueAutosarProjectFile();
                        }
                        , false, null);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get { return (CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
        }
        #endregion

        #region Methods
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            else
            {
                return base.GetAutosarProjectFileRefs();
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile element in this.GetAutosarProjectFileRefs())
            {
                element.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }
        public override bool IsSplitable
        {
            get
            {
                return (Owner != null && ((BaseElement)Owner).IsSplitable);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
        }
        #endregion
    }

    #endregion

}
