using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A packageable element defines an element, which can directly by owned by an ARPackage.
    /// </summary>
    [DataContract(IsReference = true), ContextID(101, 100, 119)]
    public abstract class PackageableElement :
        CollectableElement,
        IPackageableElement,
        IObjectReferedObserver,
        IObjectRefs,
        ILcObjectRef,
        IUseInsteadRefs,
        IFirstElementRefs,
        ISecondElementRefs,
        ISdxRef,
        ReferrableRefConditionalSubtypes.IReferrableRef,
        IValueRef,
        ISplitCarrier,
        ISplittable,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
        CollectionSubtypes.IElementRefs,
        CollectionSubtypes.ISourceElementRefs,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
        IRepresentedModelElementRef,
        IEvaluatedElementRefs
    {
        [TransientField]
        private ReadOnlyListDescriptor<IImportExportFile> importExportFileRefsDescriptor;

        [TransientField]
        private DialogEvents dialogNotifyModified = null;

       [TransientField]
        private EventHandler notifyModified = null;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Returns the references to all instances of ImportExportFile
        /// referring to this element.
        /// </summary>
        public IReadOnlyListDescriptor<IImportExportFile> ImportExportFileRefs
        {
            get
            {
                importExportFileRefsDescriptor = importExportFileRefsDescriptor ?? new ReadOnlyListDescriptor<IImportExportFile>();
                if (!importExportFileRefsDescriptor.IsInitialized)
                {
                    importExportFileRefsDescriptor.Initialize(this, ImportExportFileRefsStatic, ImportExportFileRefsListGetter);
                }
                return importExportFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Return the static info object of the ImportExportFileRefs property.
        /// </summary>
        public static IReadOnlyListDescriptorStatic ImportExportFileRefsStatic
        {
            get
            {
                var result = PackageableElementStatic.ImportExportFileRefs ?? new ReadOnlyListDescriptorStatic("ImportExportFileRefs");
                PackageableElementStatic.ImportExportFileRefs = result;
                return result;
            }
        }

        private IEnumerable<IImportExportFile> ImportExportFileRefsListGetter()
        {
            return this.GetProject().ImportExportFiles.Where(
                file =>
                {
                    return file.PackageableElementRefs.Contains(this);
                });
        }

        /// <metatype-generated>
        /// Callback method to notify a reference creation.
        /// </metatype-generated>
        public virtual void NotifyReferenceCreated(BaseElement refOwner)
        {
            {
                var elem = refOwner as IImportExportFile;
                if (elem != null)
                {
                    this.NotifyCollectionChanged(this.ImportExportFileRefs, NotifyCollectionChangedAction.Add, elem, true);
                }
            }
        }

        /// <metatype-generated>
        /// Callback method to notify a reference deletion.
        /// </metatype-generated>
        public virtual void NotifyReferenceDeleted(BaseElement refOwner)
        {
            if (IsDeleted)
            {
                return;
            }
            {
                var elem = refOwner as IImportExportFile;
                if (elem != null)
                {
                    this.NotifyCollectionChanged(this.ImportExportFileRefs, NotifyCollectionChangedAction.Remove, elem, true);
                }
            }
        }
        public override void CloseDialog(IDialogContainer container)
    {
      base.CloseDialog(container);
      if (this.dialogNotifyModified != null)
      {
        this.dialogNotifyModified.CloseDialogEvents(container);
        if (!this.dialogNotifyModified.IsNeeded)
          this.dialogNotifyModified = null;
      }
    }

       public event EventHandler NotifyModified
    {
      add
      {
        if (BaseElement.IsDialogOpen() && this.dialogNotifyModified == null)
          this.dialogNotifyModified = new DialogEvents(this);
        if (BaseElement.IsDialogOpen())
        {
          this.dialogNotifyModified.Notify += value;
        }
        else
        {
                    if (!(notifyModified != null && notifyModified.GetInvocationList().Contains(value)))
                      notifyModified += value;
        }
      }
      remove
      {
        if (BaseElement.IsDialogOpen())
        {
          if (this.dialogNotifyModified == null)
            return;

          this.dialogNotifyModified.Notify -= value;
        }
        else
                {
                    notifyModified -= value;
                }
      }
    }
    
        protected override void PropagateModified(IPropagateChangedEventArgs e)
  {
    if (BaseElement.IsDialogOpen())
    {
      var f = this.dialogNotifyModified?.GetNotifyDeletedEventHandler();
            if (f != null)
                f(this, e as EventArgs);
    }
    else
    {
            if (notifyModified != null)
                notifyModified.Invoke(this, e as EventArgs);
        }
    this.NotifyModifiedObservers(e);
    base.PropagateModified(e);
  }
  

        /// <metatype-generated>
        /// Returns the owning package of this instance
        /// or null if the Owner is not a package.
        /// </metatype-generated>
        public override IARPackage OwningPackage
        {
            get
            {
                return this.Owner as IARPackage;
            }
        }

        public override void ClearTouchedByXmlRead()
        {
            if (TouchedByXmlRead)
            {
                base.ClearTouchedByXmlRead();
            }
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        [GeneratedCode("AR", "")]
        public PackageableElement(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "PackageableElement";
            }
        }

        [GeneratedCode("AR", "")]
        public PackageableElement(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PackageableElement(PackageableElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PackageableElementStatic.VariationPoint;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("VariationPoint");
                    PackageableElementStatic.VariationPoint = result;
                }
                return result;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement variationPointNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (variationPointNode != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }
                ((ARObject)this.VariationPoint.Value).ReadFromXml(variationPointNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.VariationPoint.Value != null
                && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint))))
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null;
        }
    }
}
