#nullable disable
#pragma warning disable 618

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General
{
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 654)]
    public abstract class UploadableDesignElement : UploadablePackageElement, IUploadableDesignElement
    {
        #region Constructors

        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public UploadableDesignElement(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "UploadableDesignElement"; }
        }

        /// <param name="name">Name of the new element</param>
        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public UploadableDesignElement(String name, BaseElement owner)
            : base(name, owner)
        { }

        [GeneratedCode("AR", "")]
        protected UploadableDesignElement(UploadableDesignElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }


        #endregion

    }

    [DataContract(IsReference = true)]
    [ContextID(101, 100, 114)]
    public abstract class UploadablePackageElement : ARElement, IUploadablePackageElement
    {
        #region Constructors

        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public UploadablePackageElement(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "UploadablePackageElement"; }
        }

        /// <param name="name">Name of the new element</param>
        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public UploadablePackageElement(String name, BaseElement owner)
            : base(name, owner)
        { }

        [GeneratedCode("AR", "")]
        protected UploadablePackageElement(UploadablePackageElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }


        #endregion

    }
}
