using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using SerializationAttributes = System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;

// ReSharper disable RedundantUsingDirective
// ReSharper disable UnusedMember.Global

// Add own usings after this line:
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
	[SerializationAttributes.DataContract(IsReference = true)]
	[ContextID(0x0065, 0x0064, 0x03B0)] 
	public abstract partial class BuildActionEntity : Identifiable, IBuildActionEntity, 
			torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
			IObjectRefs,
			ILcObjectRef,
			IUseInsteadRefs,
			IFirstElementRefs,
			ISecondElementRefs,
			ISdxRef,
			torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
			IValueRef,
			ISplitCarrier,
			ISplittable,
			IElementRefs,
			ISourceElementRefs,
			IDerivedFromBlueprintRefs,
			torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
			torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
			IBlueprintRef,
			IDerivedObjectRef,
			IRepresentedModelElementRef
			
	{
		[GeneratedCode("AR", "")]
		[SerializationAttributes.DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject> deliveryArtifactsDescriptor;

		[GeneratedCode("AR", "")]
		[SerializationAttributes.DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IBuildActionInvocator, BuildActionInvocator> invocationDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[SerializationAttributes.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[SerializationAttributes.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[SerializationAttributes.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get { return "BuildActionEntity"; }
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionEntity"/>.
		/// </summary>
		/// <param name="owner">The owner of the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionEntity"/>.</param>
		[GeneratedCode("AR", "")]
		public BuildActionEntity(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionEntity"/>.
		/// </summary>
		/// <param name="name">The name of the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionEntity"/>.</param>
		/// <param name="owner">The owner of the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionEntity"/>.</param>
		[GeneratedCode("AR", "")]
		public BuildActionEntity(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance as a copy of <paramref name="source"/> owned by <paramref name="newOwner"/>.
		/// </summary>
		[GeneratedCode("AR", "")]
		protected BuildActionEntity(BuildActionEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Descriptor used to access the list of engineering objects that this Build Action Entity is consuming or producing.
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IAutosarEngineeringObject> DeliveryArtifacts
		{
			get
			{
				deliveryArtifactsDescriptor = deliveryArtifactsDescriptor ?? new CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>();
				if (!deliveryArtifactsDescriptor.IsInitialized)
				{
					deliveryArtifactsDescriptor.Initialize(this, DeliveryArtifactsStatic, () => new AutosarEngineeringObject(this), true, 0, 0xFF);
				}
				return deliveryArtifactsDescriptor;
			}
		}

		/// <summary>
		/// Instance that provides static (introspective) meta data for the list "DeliveryArtifacts".
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic DeliveryArtifactsStatic
		{
			get
			{
				return BuildActionEntityStatic.DeliveryArtifacts ?? (BuildActionEntityStatic.DeliveryArtifacts = new ListDescriptorStatic("DeliveryArtifacts"));
			}
		}

		/// <summary>
		/// Descriptor used to access the attribute "Build Action Invocator". This attribute describes how to invoke the Build Action. 
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IBuildActionInvocator> Invocation
		{
			get
			{
				invocationDescriptor = invocationDescriptor ?? new CreateablePropertyDescriptor<IBuildActionInvocator, BuildActionInvocator>();
				if (!invocationDescriptor.IsInitialized)
				{
					invocationDescriptor.Initialize(this, InvocationStatic, () => new BuildActionInvocator(this), true);
				}
				return invocationDescriptor;
			}
		}

		/// <summary>
		/// Instance that provides static (introspective) meta data for the attribute "Build Action Invocator". This attribute describes how to invoke the Build Action. 
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic InvocationStatic
		{
			get
			{
				return BuildActionEntityStatic.Invocation ?? (BuildActionEntityStatic.Invocation = new PropertyDescriptorStatic("Invocation"));
			}
		}

		/// <summary>
		/// Sets the element's properties from a specially prepared XElement node.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="atElement">Position within the ARXML file counted by elements skipping whitespaces and comments.</param>
		/// <param name="protocol">The protocol for message and share data collection</param>
		/// <param name="clearNonSplits">Clear set values for properties of type Attribute/Reference, NameChoice/NameChoiceRef, DynamicChoice/DynamicChoiceRef, Role/RoleRef and Relation/RelationRef, whose values are not in the node file. If false, set values for properties are retained.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			int index = 0;
			XElement container;
				container = node.Element(node.Name.Namespace + "DELIVERY-ARTIFACTS");
				if (container != null)
				{
					index = clearNonSplits ? 0 : DeliveryArtifacts.Count;
					foreach (XElement item in container.Elements(container.Name.Namespace + "AUTOSAR-ENGINEERING-OBJECT"))
					{
						if (DeliveryArtifacts.Count == index)
						{
							((ARObject)DeliveryArtifacts.AddNew()).ReadFromXml(item, ref atElement, protocol);
						}
						else
						{
							((ARObject)DeliveryArtifacts.ElementAt(index)).ReadFromXml(item, ref atElement, protocol);
						}
						index++;
					}
				}
				while (clearNonSplits && DeliveryArtifacts.Count > index)
				{
					DeliveryArtifacts.Last().Delete();
				}
				container = node.Element(node.Name.Namespace + "INVOCATION");
				if (container != null)
				{
					if (Invocation.Value == null)
					{
						Invocation.SetNew();
					}

					((ARObject)Invocation.Value).ReadFromXml(container, ref atElement, protocol);
				}
				else if (clearNonSplits)
				{
					if (Invocation.Value != null)
					{
						Invocation.Clear();
					}
				}

		}

		/// <summary>
		/// Writes what is returned by XmlMethod into a Xml-stream, even if this means what is returned has to be split.
		/// </summary>
		/// <param name="writer">The Xml-writer.</param>
		/// <param name="autosarProjectFile">The <see cref="AutosarRoot"/> file for which this entity is written into.</param>
		/// <param name="writeNonSplits">Write data of non-splits or only of splits.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
					if (DeliveryArtifacts.Count > 0 && writeNonSplits)
					{
						writer.WriteStartElement("DELIVERY-ARTIFACTS");
						foreach (IAutosarEngineeringObject item in DeliveryArtifacts)
						{
							writer.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT");
							((ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
						writer.WriteEndElement();
					}
					if (Invocation.Value != null)
					{
						if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Invocation)))
						{
							writer.WriteStartElement("INVOCATION");
							((ARObject)Invocation.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
		}

		/// <summary>
		/// Descriptor used to access the list "Autosar Project Files".
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
				}
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// Static element to access the list "Autosar Project Files".
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				return BuildActionEntityStatic.AutosarProjectFileRefs ?? (BuildActionEntityStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
			}
		}


		/// <summary>
		/// Descriptor used to access the property "Active Split Carrier Ref".
		/// </summary>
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

		/// <summary>
		/// Static element to access the property "Active Split Carrier Ref".
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				return BuildActionEntityStatic.ActiveSplitCarrierRef ?? (BuildActionEntityStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
			}
		}

		/// <summary>
		/// Descriptor used to access the property "Main Split Carrier Ref".
		/// </summary>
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

		/// <summary>
		/// Static element to access the property "Main Split Carrier Ref".
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				return BuildActionEntityStatic.MainSplitCarrierRef ?? (BuildActionEntityStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
			}
		}

		/// <summary>
		/// Readable value containing a combined key of all IDs of this element. That key helps to identify the element in ZalmeRa only using the XML-file. It is useful for searching purpose.
		/// </summary>
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		/// <summary>
		/// The descriptor to access the readableSplitKey value.
		/// </summary>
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

		/// <summary>
		/// Static element to access the property "Readable Split Key".
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				return BuildActionEntityStatic.ReadableSplitKey ?? (BuildActionEntityStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
					if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
					{
						uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
					}
					return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Static element to access the property "Unique Autosar Project File Assignment".
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
			}
		}

		#region Utilities

		/// <summary>
		/// Returns the AUTOSAR project files this element is assigned to.
		/// If none are assigned and the element is splittable, the base assignment is returned.
		/// </summary>
		/// <returns>An <see cref="IEnumerable{IAutosarProjectFile}"/> of AUTOSAR project files</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			return (AutosarProjectFileRefs.Any() || !IsSplitable) ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
		}

		/// <summary>
		/// Determines whether this instance has a unique <see cref="AutosarProjectFile"/> - means it is assigned to exactly one AutosarProjectFile.
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance is unique; otherwise, <c>false</c>.
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		#endregion

		#region Splittable Utilities

		/// <summary>
		/// Returns if this element belongs to the given <see cref="AutosarProjectFile"/> file.
		/// </summary>
		/// <param name="file">The file.</param>
		/// <returns> True if this element belongs to the file, false otherwise.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves the element <paramref name="source"/> from one <see cref="AutosarProjectFile"/> to another <see cref="AutosarProjectFile"/> (<paramref name="target"/>). This move does not care about the split structure, means inside splitted elements no subelements are splitted or connected to the given <paramref name="target"/>
		/// </summary>
		/// <param name="source">The AUTOSAR project file from which the element should be moved (the file must be assigned to the element already).</param>
		/// <param name="target">The AUTOSAR project file to which the element should be moved.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			 Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Checks this instance to be moved to AUTOSAR project file.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves this element to the given <see cref="AutosarProjectFile"/> only.
		/// </summary>
		/// <param name="target">The AUTOSAR project file to which the element should be moved.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Checks this instance to be moved to this AUTOSAR project file only.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
		}

		/// <summary>
		/// Adds this element as split to another <see cref="AutosarProjectFile"/>. From this point of the split, the element will be saved in two files, first in the original file, second in the new file. You get the same element in both files.
		/// </summary>
		/// <param name="target">The AUTOSAR project file to which the element should be moved.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Checks this instance to be added to AUTOSAR project file.
		/// </summary>
		/// <returns>The result of the check.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Returns the AutosarProjectFile to which this element would be added if it is enabled. 
		/// </summary>
		/// <returns> AutosarProject</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		#endregion Splittable Utilities

		/// <summary>
		/// Returns the split carrier that owns this element or null if splittable does not have a carrier as owner
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get { return Owner as ISplitCarrier; }
		}

		#region ISplitCarrier members

		/// <summary>
		/// Bare target to add an <see cref="AutosarProjectFile"/>. Only to be used from specialized operations.
		/// </summary>
		/// <param name="target">target for the operation</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// Bare target to remove an <see cref="AutosarProjectFile"/>. Only to be used from specialized operations.
		/// </summary>
		/// <param name="target">target for the operation</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// Returns the assigned AUTOSAR project files.
		/// </summary>
		/// <returns>An <see cref="IEnumerable{IAutosarProjectFile}"/> of Autosar project files.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		#endregion  ISplitCarrier members

		#region ISplitCarrier/ISplittable implementations

		/// <summary>
		/// When overridden in derived class, initializes the project file for a split.
		/// </summary>
		/// <param name="suppressEvent">The suppress event.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// Deletes this instance.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
			}

			base.DeleteElement();
		}

		/// <summary>
		/// Initializes after a deep copy. Used to initialize an element after a deep copy.
		/// </summary>
		/// <param name="copyProtocol">The copy protocol.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Sets the owner; a splittable element with an existing owner is stored for the move first.
		/// </summary>
		/// <param name="value">The new owner.</param>
		/// <returns>ElementCheckResult</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && (IsSplitable))
			{
				Splittables.StoreForMove(this);
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// Fires the AUTOSAR project file of the split.
		/// </summary>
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
			if (!splitKeyList.Contains(DeliveryArtifacts))
			{
				DeliveryArtifacts.Clear();
			}
			if (!splitKeyList.Contains(Invocation))
			{
				Invocation.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("DELIVERY-ARTIFACTS"))
			{
				var element = node.Element(node.Name.Namespace + "DELIVERY-ARTIFACTS");
				if (element != null && !element.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("INVOCATION"))
			{
				if (node.Element(node.Name.Namespace + "INVOCATION") != null)
				{
					return true;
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
			if (!splitKeyList.Contains(DeliveryArtifacts) && DeliveryArtifacts.Any())
			{
				return true;
			}
			if (!splitKeyList.Contains(Invocation))
			{
				if (Invocation.Value != null)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Determines whether this instance is splitable.
		/// </summary>
		/// <returns>
		///		<c>true</c> if this instance is splitable; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsSplitable
		{
			get { return Owner != null && ((BaseElement)Owner).IsSplitable; }
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
		}

		#endregion 
	}
}
