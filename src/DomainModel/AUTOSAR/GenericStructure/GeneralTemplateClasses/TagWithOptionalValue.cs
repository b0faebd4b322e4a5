using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Machine;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Fibex.Fibex4Ethernet;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
   /// <summary>
   ///This element represents any tag including an optional value (string). Such structure is used i.e. in UserDefinedIdentifiers and for some splittable properties in AdaptivePlatform to have AR package granularity for them. 
   ///
   ///Tags with value semantic Identifier (EAxxx) are defining a kind of enumeration, which is described via an XML schema file (v_identifier.xsd).
   ///
   ///For some tags (e.g. in AdaptivePlatform AR package context) instead non-optional values are needed for the tags. Here no constrained associated with identifier and enumeration content are applicable.
   ///
   ///Tags with value semantic Verbatim (EBxxx), which is the default case where no value semantic is applicable for a given tag, can have any string. 
   ///This is also valid for the keys of such enumeration tags, as long the limitations regarding naming alias (and short name) are taken 
   ///
   /// </summary>

   [ContextID(101, 100, 939)]
   [DataContract(IsReference = true)]
   public class TagWithOptionalValue : ARObject, ITagWithOptionalValue
   {
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<string> keyDescriptor;
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<int?> sequenceOffsetDescriptor;
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<string> valueDescriptor;
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
      [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
      [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
      [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

      /// <summary>
      /// Initializes a new instance of the <see cref="TagWithOptionalValue"/> class.
      ///</summary>
      /// <param name="owner"></param>
      [GeneratedCode("AR", "")]
      public TagWithOptionalValue(BaseElement owner) : base(owner)
      {
      }

      /// <summary>
      /// Initializes in copy constructor a new instance of the <see cref="TagWithOptionalValue"/> class.
      /// Copies the source element into newOwner.
      /// </summary>
      /// <param name="source">The source.
      /// <param name="newOwner">The new owner of the new element.
      /// <param name="copyProtocol">The copy protocol.
      [GeneratedCode("AR", "")]
      protected TagWithOptionalValue(TagWithOptionalValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }

      ///<summary>
      ///This element represents the identifier of the identifiable/category of the value. To be handled with care. This element is used to store additional attributes of an entity.
      ///</summary>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> Key
      {
         get
         {
            keyDescriptor = keyDescriptor ?? new PrimitiveDescriptor<string>();
            if (!keyDescriptor.IsInitialized)
            {
               keyDescriptor.Initialize(this, KeyStatic, true, false, null);
            }
            return keyDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic KeyStatic
      {
         get
         {
            if (TagWithOptionalValueStatic.Key == null)
            {
               TagWithOptionalValueStatic.Key = new PrimitiveDescriptorStatic("Key");
            }
            return TagWithOptionalValueStatic.Key;
         }
      }

      ///<summary>
      ///Optional element representing a sequence offset that is relevant for this tag, for example if it is part of a sequence,before or after other tags. Any applicable XML schema file can enforce exemptions and inclusions regarding the semantic of the sequence offset. 
      ///
      ///This element is used to store additional attributes of an entity.
      ///</summary>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<int?> SequenceOffset
      {
         get
         {
            sequenceOffsetDescriptor = sequenceOffsetDescriptor ?? new PrimitiveDescriptor<int?>();
            if (!sequenceOffsetDescriptor.IsInitialized)
            {
               sequenceOffsetDescriptor.Initialize(this, SequenceOffsetStatic, true, false, null);
            }
            return sequenceOffsetDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic SequenceOffsetStatic
      {
         get
         {
            if (TagWithOptionalValueStatic.SequenceOffset == null)
            {
               TagWithOptionalValueStatic.SequenceOffset = new PrimitiveDescriptorStatic("SequenceOffset");
            }
            return TagWithOptionalValueStatic.SequenceOffset;
         }
      }

      ///<summary>
      ///This optional element represents the value as a string. To be handled with care. This element is used to store additional attributes of an entity.
      ///</summary>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> Value
      {
         get
         {
            valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<string>();
            if (!valueDescriptor.IsInitialized)
            {
               valueDescriptor.Initialize(this, ValueStatic, true, false, null);
            }
            return valueDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ValueStatic
      {
         get
         {
            if (TagWithOptionalValueStatic.Value == null)
            {
               TagWithOptionalValueStatic.Value = new PrimitiveDescriptorStatic("Value");
            }
            return TagWithOptionalValueStatic.Value;
         }
      }

      ///<summary>
      ///This element is used to store additional attributes of an entity.
      ///</summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
      {
         get
         {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized)
            {
               variationPointDescriptor.Initialize(this, VariationPointStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
            }
            return variationPointDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic VariationPointStatic
      {
         get
         {
            if (TagWithOptionalValueStatic.VariationPoint == null)
            {
               TagWithOptionalValueStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint");
            }
            return TagWithOptionalValueStatic.VariationPoint;
         }
      }


      ///<summary>
      ///Erzeugt das ELement für einen DeepCopy
      ///of this Element
      ///</summary>
      /// <param name="newOwner">The new owner of the new element.
      /// <param name="copyProtocol">copyProtocol
      ///
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new TagWithOptionalValue(this, newOwner, copyProtocol);
      }

      /// <summary>
      /// Liest die Daten vom XML
      /// </summary>
      /// <param name="node">The node.
      /// <param name="atElement"></param>
      /// <param name="protocol">The protocol.
      /// <param name="clearNonSplits">if set to <c>true</c> [clear non splits].
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement subNode;
         //SWS_CommonStructure_00324
         if ((subNode = node.Element(node.Name.Namespace + "KEY")) != null)
         {
            Key.Set(subNode.Value == string.Empty ? null : subNode.Value);
         }
         else if (clearNonSplits)
         {
            Key.Set(null);
         }
         //SWS_CommonStructure_00329
         if ((subNode = node.Element(node.Name.Namespace + "SEQUENCE-OFFSET")) != null)
         {
            SequenceOffset.Set(XmlReaderHelper.ReadCustomInt(subNode, this));
         }
         else if (clearNonSplits)
         {
            SequenceOffset.Set(null);
         }
         //SWS_CommonStructure_00508
         if ((subNode = node.Element(node.Name.Namespace + "VALUE")) != null)
         {
            Value.Set(subNode.Value == string.Empty ? null : subNode.Value);
         }
         else if (clearNonSplits)
         {
            Value.Set(null);
         }
         //SWS_CommonStructure_91053
         if ((subNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
         {
            if (VariationPoint.Value == null)
               VariationPoint.SetNew(false);
            VariationPoint.Value.ReadFromXml(subNode, ref atElement, protocol, true);
         }
         else if (clearNonSplits && VariationPoint.Value != null)
         {
            VariationPoint.Clear();
         }

      }

      /// <summary>
      /// Schreibt die Daten zum XML
      /// </summary>
      /// <param name="writer">The writer.
      ///<param name = "autosarProjectFile">The AUTOSAR project file. If not null, write only the split corresponding to this file.</param>
      ///<param name  = "writeNonSplits">If all non split shall be written to the XML file.</param>
      ///
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         splitKeyList = new HashSet<IBaseDescriptor>();
         FillSplitKeyList(splitKeyList);

         // Der XML-Name wird aus der "aufgerufenen" torneTec.ZalmeRa.DomainModel.AUTOSAR-Schnittstelle generiert.
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (!string.IsNullOrEmpty(Key.Value))
         {
            // SWS_CommonStructure_00324
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Key)))
            {
               writer.WriteElementString("KEY", Key.Value);
            }
         }

         if (SequenceOffset.Value != null && writeNonSplits)
         {
            // SWS_CommonStructure_00329
            writer.WriteElementString("SEQUENCE-OFFSET", SequenceOffset.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
         }

         if (!string.IsNullOrEmpty(Value.Value))
         {
            // SWS_CommonStructure_00508
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Value)))
            {
               writer.WriteElementString("VALUE", Value.Value);
            }
         }

         if (VariationPoint.Value != null)
         {
            // SWS_CommonStructure_91053
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
            {
               var subNode = VariationPoint.Value;
               writer.WriteStartElement("VARIATION-POINT");
               subNode.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();

            }
         }

      }
      
      ///<summary>
      ///Contains cross references for items which are no AUTOSAR objects (e.g. XML text node elements, custom properties).
      ///</summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
      {
         get
         {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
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
         get
         {
            if (TagWithOptionalValueStatic.AutosarProjectFileRefs == null)
            {
               TagWithOptionalValueStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs");
            }
            return TagWithOptionalValueStatic.AutosarProjectFileRefs;
         }
      }

      ///<summary>
      ///The active split carrier
      ///</summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
      {
         get
         {
            activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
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
         get
         {
            if (TagWithOptionalValueStatic.ActiveSplitCarrierRef == null)
            {
               TagWithOptionalValueStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
            return TagWithOptionalValueStatic.ActiveSplitCarrierRef;
         }
      }

      ///<summary>
      ///The main split carrier
      ///</summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
      {
         get
         {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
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
         get
         {
            if (TagWithOptionalValueStatic.MainSplitCarrierRef == null)
            {
               TagWithOptionalValueStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef");
            }
            return TagWithOptionalValueStatic.MainSplitCarrierRef;
         }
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
         get
         {
            if (TagWithOptionalValueStatic.ReadableSplitKey == null)
            {
               TagWithOptionalValueStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
            return TagWithOptionalValueStatic.ReadableSplitKey;
         }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
      {
         get
         {
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
               uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
         }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
      {
         get
         {
            if (CollectableElementStatic.UniqueAutosarProjectFileAssignment == null)
            {
               CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
            return CollectableElementStatic.UniqueAutosarProjectFileAssignment;
         }
      }


      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
         if (AutosarProjectFileRefs.Any() || !IsSplitable)
         {
            return AutosarProjectFileRefs;
         }
         return base.GetAutosarProjectFileRefs();
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
         return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
      {
         return GetAutosarProjectFileRefs().Contains(file);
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
         Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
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
            return Owner as ISplitCarrier;
         }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Add(target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Remove(target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
         return AutosarProjectFileRefs;
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
         if (IsSplitable)
         {
            Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
         }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
         foreach (var child in GetAutosarProjectFileRefs())
         {
            child.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
         }
         base.DeleteElement();
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
         base.InitializeAfterDeepCopy(copyProtocol);
         AutosarProjectFileRefs.Clear();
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
         {
            Splittables.FireStructureChangedToAutosarProjectFiles(this);
         }
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         // To handle external splits read only these splittable entities
         // - which are in the splitkeylist
         // - which are a splittable part of some deeper entity (e.g. InstanceRefImpl, CP-undefined)
         if (!splitKeyList.Contains(Key))
            Key.Set(null);
         if (!splitKeyList.Contains(SequenceOffset))
            SequenceOffset.Set(null);
         if (!splitKeyList.Contains(Value))
            Value.Set(null);
         if (!splitKeyList.Contains(VariationPoint))
            VariationPoint.Clear();
      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList) 
            || !splitKeyList.Contains("KEY") && node.Element(node.Name.Namespace + "KEY") != null 
            || !splitKeyList.Contains("SEQUENCE-OFFSET") && node.Element(node.Name.Namespace + "SEQUENCE-OFFSET") != null 
            || !splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null 
            || !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
            return true;
         return false;
      }
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList) 
            || !splitKeyList.Contains(Key) && Key.Value != null 
            || !splitKeyList.Contains(SequenceOffset) && SequenceOffset.Value != null 
            || !splitKeyList.Contains(Value) && Value.Value != null 
            || !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
            return true;
         return false;
      }

      ///<summary>
      ///Indicates, whether it is possible to save this element in several ARXMLs via the ZalmeRa GUI.
      ///</summary>
      public override bool IsSplitable
      {
         get
         {
            if (Owner != null && (Owner is IMachine || Owner is IAbstractServiceInstance))
            {
               return Owner.IsSplitable;
            }
            return false;
         }
      }

      //SWS_CommonStructure_91011
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(VariationPoint);
      }

      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         string ret = null;

         XElement subOwner = node.Element(node.Name.Namespace + "VARIATION-POINT");
         if (subOwner != null)
         {
            XElement subNode = subOwner.Element(node.Name.Namespace + "SHORT-LABEL");
            if (subNode != null)
            {
               ret = subNode.Value;
            }
         }

         return ret;
      }


      public override string SplitKey()
      {
         return (VariationPoint.Value !=null) ? VariationPoint.Value.ShortLabel.Value : null;
      }

      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
         VariationPoint.Value?.DeleteNonSplitProperties();
      }

      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if (VariationPoint.Value != null)
         {
            descriptors.Add(VariationPoint.Value.ShortLabel);
         }
         return descriptors;
      }
   }
}
