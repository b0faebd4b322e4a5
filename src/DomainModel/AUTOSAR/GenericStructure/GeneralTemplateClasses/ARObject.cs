using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.VEcu;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
  [DataContract(IsReference = true)]
  [ContextID(Context.AUTOSARTemplates, 100, 101)]
  public class ARObject : BaseElement, IARObject
  {
    #region MetaInfo
    [UntrackedField]
    [TransientField]
    bool touchedByXmlRead = false;

    #endregion

    #region Delegates 

    #endregion

    #region Attributes 
    #region Option 'S'
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    PrimitiveDescriptor<string> sDescriptor;
    #endregion

    #region Option 'T'
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    PrimitiveDescriptor<DateTime?> tDescriptor;
    #endregion

    #endregion

    #region Constructors

    [GeneratedCode("AR", "")]
    public ARObject(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected ARObject(ARObject source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Attribute Properties
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> S
    {
      get
      {
        this.sDescriptor = this.sDescriptor ?? new PrimitiveDescriptor<string>();

        if (!this.sDescriptor.IsInitialized)
        {
          this.sDescriptor.Initialize(this, SStatic, true, false, null);
        }

        return this.sDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SStatic
    {
      get
      {
        var argStatic = ARObjectStatic.S;

        if (argStatic == null)
        {
          argStatic = new PrimitiveDescriptorStatic("S");
          ARObjectStatic.S = argStatic;
        }

        return argStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<DateTime?> T
    {
      get
      {
        this.tDescriptor = this.tDescriptor ?? new PrimitiveDescriptor<DateTime?>();

        if (!this.tDescriptor.IsInitialized)
        {
          this.tDescriptor.Initialize(this, TStatic, true, false, null);
        }

        return this.tDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TStatic
    {
      get
      {
        var argStatic = ARObjectStatic.T;

        if (argStatic == null)
        {
          argStatic = new PrimitiveDescriptorStatic("T");
          ARObjectStatic.T = argStatic;
        }

        return argStatic;
      }
    }

    #endregion

    #region Element Properties
    #pragma warning disable 618

    [Obsolete("No more Necessary in SD40 - use OwnedEntities.OfType<IReferrable>() if you need named elements")]
    public IEnumerable<IReferrable> OwnedMembers
    {
      get
      {
        return this.OwnedEntities.OfType<IReferrable>();
      }
    }

    #pragma warning restore 618

    public virtual IARPackage OwningPackage
    {
      get
      {
        IARObject owner = this.Owner as IARObject;

        if (owner is IARPackage)
        {
          return (IARPackage) owner;
        }

        return owner != null ? owner.OwningPackage : null;
      }
    }

    public virtual IAutosar RootAutosar
    {
      get
      {
        IAutosar root;

        var rootOwner = this.Owner as IARObject;
        root = rootOwner != null ? rootOwner.RootAutosar : null;

        if (root == null)
        {
          var ephemeralFile = this.Owner as IAutosarProjectFile;
          
          if (ephemeralFile == null)
            return null;
          
          root = ephemeralFile.RootAutosar;
        }

        return root;
      }
    }

    public virtual string SplitKeyPathName
    {
      get
      {
        var root = Owner as IAutosar;

        if (root != null)
          return root.SplitKeyPathName + SplitKey();

        var owner = Owner as IARObject;

        if (owner != null)
          return owner.SplitKeyPathName + "/" + SplitKey();

        return string.Empty;
      }
    }
    #endregion

    #region Static Methods

    public static ElementCheckResult AreAutosarRootsSuitable(IARObject source, IARObject target)
    {

      DoAssert.IfArgumentNull(source, "source");
      DoAssert.IfArgumentNull(target, "target");

      var result = ElementCheckResult.Empty;
      var targetRoot = target.RootAutosar;
      if (targetRoot == source.RootAutosar)
      {
         return result;
      }

      if (!targetRoot.IsAUTOSAR ||

        // Exceptional case: May have to move a simulation platform element into a temporary
        // AUTOSAR file to export it. Cannot then move it back to project, so make an exception.
        (source.RootAutosar is IVEcu && !(source is IAdaptiveVEcu) || //ECU element move in VEcu should not be allowed
        (source.RootAutosar) is ITempAutosar))
      {
        return new ElementCheckResult(
          () => EntityFoundationMessages.AUTOSARRootNotSuitableForElementMessage(
            targetRoot.GetType().ToString(), source is IReferrable ? ((IReferrable)source).ShortName.Value : source.GetType().ToString()),
          () => new AUTOSARRootNotSuitableForElementException(
            targetRoot.GetType().ToString(),source is IReferrable?((IReferrable)source).ShortName.Value:source.GetType().ToString()));
      }

      return result;
    }

    public static ElementCheckResult CheckMoveBetweenAutosarRoots(IARObject source, IARObject target)
    {

      DoAssert.IfArgumentNull(source, "source");
      DoAssert.IfArgumentNull(target, "target");

      if (target.RootAutosar != source.RootAutosar)
      {
        return new ElementCheckResult(
          () => EntityFoundationMessages.MoveNotSupportedMessage(source, target),
          () => new MoveNotSupportedException(source, target));
      }

      return ElementCheckResult.Empty;
    }
    #endregion

    #region Element Methods

    public string AutosarType
    {
      get
      {
        return AUTOSARMapper.Dest(GetType());
      }
    }

    public virtual void ImportFromXml(XElement reader, ref uint index,
      HashSet<uint> selectedIndexes, List<IARObject> addedElements, List<IARObject> updatedElements,
      ref uint replacedElementCount)
    {
      throw new InvalidOperationException(); // we must not call this in here but ARElement must implement this
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ARObject(this, newOwner, copyProtocol);
    }

    #endregion

    #region ClearTouchedByXmlRead

    /// <summary>
    /// Flag indicating whether XmlRead function has read the element
    /// </summary>
    public bool TouchedByXmlRead
    {
      get { return touchedByXmlRead; }
      set { touchedByXmlRead = value; }
    }

    public override void ClearTouchedByXmlRead()
    {
      base.ClearTouchedByXmlRead();

      TouchedByXmlRead = false;
    }

    #endregion

    #region Splittable methods

    public virtual IEnumerable<ISplittable> GetSplittables()
    {
      yield break;
    }

    public virtual IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
    {
      yield break;
    }

    public virtual IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      return (Owner == null) ? Enumerable.Empty<IAutosarProjectFile>() : ((ARObject)Owner).GetAutosarProjectFileRefs();
    }

    public virtual string InternalReadableSplitKey()
    {
      return SplitKey();
    }

    public virtual string SplitKey()
    {
      return string.Empty;
    }

    protected virtual IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var splitKeyList = new HashSet<IBaseDescriptor>();

      FillSplitKeyList(splitKeyList);

      return splitKeyList;
    }

    public void DeleteNonSplitProperties()
    {
      var splitKeyList = new HashSet<IBaseDescriptor>();

      FillSplitKeyList(splitKeyList);

      InternalDeleteNonSplitProperties(splitKeyList);
      DeleteNonSplitPropertiesSpecialHandling();
    }

    protected virtual void DeleteNonSplitPropertiesSpecialHandling()
    {
    }

    protected virtual void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
    }

    protected virtual void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (!splitKeyList.Contains((IBaseDescriptor) S))
        S.Set(null);

      if (!splitKeyList.Contains((IBaseDescriptor) T))
        T.Set(null);
    }

    protected virtual bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      return (!splitKeyList.Contains("S") && node.Attribute("S") != null)
        || (!splitKeyList.Contains("T") && node.Attribute("T") != null);
    }

    protected virtual bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (!splitKeyList.Contains((IBaseDescriptor) S) && S.Value != null)
        return true;

      return !splitKeyList.Contains((IBaseDescriptor) T) && T.Value.HasValue;
    }

    public bool BareInternalHasNonSplits()
    {
      var splitKeyList = new HashSet<IBaseDescriptor>();

      FillSplitKeyList(splitKeyList);

      return HasNonSplits(splitKeyList);
    }

    public bool BareInternalHasNonSplits(XElement node)
    {
      var splitKeyList = new HashSet<IBaseDescriptor>();

      FillSplitKeyList(splitKeyList);
      var splitKeyStringList = new HashSet<string>();

      foreach (var splittable in splitKeyList)
      {
        splitKeyStringList.Add(Splittables.PropertyToXmlName(splittable.PropertyName));
      }

      return HasNonSplits(node, splitKeyStringList);
    }

#pragma warning disable 618
    protected EntityFoundation.Core.ElementCheckResult CheckSetMainSplitCarrierRef(IAutosarProjectFile file)
    {
      if (file != null)
      {
        // Search the owning AUTOSAR root. Owner must not be this one
        var myRoot = Owner;
        while (!(myRoot is IAutosar))
          myRoot = myRoot.Owner;
        if (file.Owner != myRoot)
          return new EntityFoundation.Core.ElementCheckResult(
            EntityFoundationMessages.AutosarProjectFilesReferenceOwnerErrorMessage,
            () => new DomainModel.Exceptions.EntityFoundationException(
            EntityFoundationMessages.AutosarProjectFilesReferenceOwnerErrorMessage()));
        if (!GetAutosarProjectFileRefs().Contains(file))
          return new EntityFoundation.Core.ElementCheckResult(
            EntityFoundationMessages.AutosarProjectFilesReferenceAssignmentErrorMessage,
            () => new DomainModel.Exceptions.EntityFoundationException(
            EntityFoundationMessages.AutosarProjectFilesReferenceAssignmentErrorMessage()));
      }
      // MainSplit is never null, except when this element is being deleted.
      else if(!IsInDeletion)
      {
        return new EntityFoundation.Core.ElementCheckResult(
          EntityFoundationMessages.MainSplitCarrierRefNotNull,
          () => new DomainModel.Exceptions.EntityFoundationException(
            EntityFoundationMessages.MainSplitCarrierRefNotNull()));
      }

      return EntityFoundation.Core.ElementCheckResult.Empty;
    }

    protected virtual EntityFoundation.Core.ElementCheckResult CheckSetActiveSplitCarrierRef(IAutosarProjectFile file)
    {
      if (file != null)
      {
        // Search the owning AUTOSAR root. Owner must not be this one
        var myRoot = Owner;
        while (!(myRoot is IAutosar))
          myRoot = myRoot.Owner;
        if (file.Owner != myRoot)
          return new EntityFoundation.Core.ElementCheckResult(
            EntityFoundationMessages.AutosarProjectFilesReferenceOwnerErrorMessage,
            () => new DomainModel.Exceptions.EntityFoundationException(
            EntityFoundationMessages.AutosarProjectFilesReferenceOwnerErrorMessage()));
        if (!GetAutosarProjectFileRefs().Contains(file))
          return new EntityFoundation.Core.ElementCheckResult(
            EntityFoundationMessages.AutosarProjectFilesReferenceAssignmentErrorMessage,
            () => new DomainModel.Exceptions.EntityFoundationException(
            EntityFoundationMessages.AutosarProjectFilesReferenceAssignmentErrorMessage()));
      }

      return EntityFoundation.Core.ElementCheckResult.Empty;
    }
#pragma warning restore 618

    public virtual void InternalFireStructureChangedToAutosarProjectFiles()
    {
    }
    #endregion

    #region XmlRead

    public virtual void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      XAttribute attribute;

      if ((attribute = node.Attribute("S")) != null)
        S.Set(attribute.Value);
      else if (clearNonSplits)
        S.Set(null);

      if ((attribute = node.Attribute("T")) != null)
        T.Set(XmlReaderHelper.TryReadCustomDateTime(attribute.Value));
      else if (clearNonSplits)
        T.Set(null);
    }

    /// <summary>
    /// This function reads the absolute reference path from the node to extract the value.
    /// </summary>
    /// <param name="node"> XElement that contains the AUTOSAR xml node.</param>
    /// <returns>The absolute reference path for the node or null if it's empty</returns>
    public string ParseAbsoluteReferencePath(XElement node)
    {
      if (node == null)
        return null;

      string referencePath;
      string dest;
      string baseName;
      uint? index;
      string blueprintValue;

      referencePath = XmlReaderHelper.ReadObjectReferenceContent(node, out dest,
        out baseName, out index, out blueprintValue);

      var resolvedPath = AUTOSARPathHelper.GetAbsoluteAUTOSARPath(this, referencePath, baseName);

      if (string.IsNullOrEmpty(resolvedPath))
      {
        resolvedPath = referencePath;
      }

      return resolvedPath;
    }
    #endregion

    #region XmlWrite

    [GeneratedCode("ARXML", "")]
    public virtual void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      if (writeNonSplits)
      {
        WriteAttributesToXml(writer);
      }
    }

    [GeneratedCode("ARXML", "")]
    protected virtual void WriteAttributesToXml(XmlWriter writer)
    {
      if (!string.IsNullOrEmpty(S.Value))
      {
        writer.WriteAttributeString("S", S.Value);
      }

      if (T.Value.HasValue)
      {
        writer.WriteAttributeString("T", T.Value.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
      }
    }

    #endregion
  }
}
